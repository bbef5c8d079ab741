using System.Collections.Generic;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionDefinition
    {
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public List<CustomConnectionDefinitionItem> Items { get; set; } = new();
    }
}
