// Stand-in for the CAD host's API type Autodesk.Revit.DB.Element.
namespace Autodesk.Revit.DB
{
    public class Element
    {
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public string UniqueId { get; internal set; } = string.Empty;

        public virtual string Name { get; set; } = string.Empty;

        /// <summary>
        /// Category and Location are settable here; the host's Element only reads them.
        /// </summary>
        public Category Category { get; set; }

        public Document Document { get; internal set; }

        public Location Location { get; set; }

        public ParameterSet Parameters { get; } = new ParameterSet();

        public Parameter LookupParameter(string name)
        {
            foreach (Parameter parameter in Parameters)
                if (parameter.Definition.Name == name) return parameter;
            return null;
        }
    }
}
