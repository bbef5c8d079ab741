using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    public class ElementIdAndName
    {
        public ElementIdAndName(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
