namespace GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A user-defined connection: a set of beams described by its definition.
    /// </summary>
    public class CustomConnectionBase
    {
        public CustomConnectionDefinition Definition { get; set; }
    }
}
