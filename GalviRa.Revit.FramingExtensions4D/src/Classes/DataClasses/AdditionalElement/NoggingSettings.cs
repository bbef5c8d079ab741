/*
 * Holds the connection used as the nogging block, which starts unset.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    public class NoggingSettings
    {
        public CustomConnectionBase Block { get; set; }
    }
}
