// Stand-in for the CAD host's API type Autodesk.Revit.DB.Parameter: a named text value held by an element.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private readonly string _value;

        public Parameter(string name, string value = null)
        {
            Definition = new Definition(name);
            _value = value;
        }

        public Definition Definition { get; }

        public string AsString() => _value;
    }
}
