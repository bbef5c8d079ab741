/*
 * Lists beams by unique id; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class BracingGroup
    {
        public List<string> BeamUniqueIds { get; set; } = new();
    }
}
