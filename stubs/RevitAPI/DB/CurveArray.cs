// Stand-in for the CAD host's API type Autodesk.Revit.DB.CurveArray.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CurveArray : IEnumerable
    {
        private readonly List<Curve> _curves = new List<Curve>();

        public int Size => _curves.Count;

        public void Append(Curve item) => _curves.Add(item);

        public Curve get_Item(int index) => _curves[index];

        public IEnumerator GetEnumerator() => _curves.GetEnumerator();
    }
}
