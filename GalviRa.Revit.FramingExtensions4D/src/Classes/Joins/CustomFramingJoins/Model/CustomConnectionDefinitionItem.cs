using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionDefinitionItem
    {
        public SerializedType TypeDefinition { get; set; }
    }
}
