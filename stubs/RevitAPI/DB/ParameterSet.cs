// Stand-in for the CAD host's API type Autodesk.Revit.DB.ParameterSet.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ParameterSet : IEnumerable
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();

        public int Size => _parameters.Count;

        public bool Insert(Parameter item)
        {
            _parameters.Add(item);
            return true;
        }

        public IEnumerator GetEnumerator() => _parameters.GetEnumerator();
    }
}
