/*
 * Finds the family instances in a space that carry the given group id.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;

namespace GalviRa.Revit.Extentions.InsertElements.Grouping
{
    public interface IGroupingManager
    {
        List<FamilyInstance> GetGroupElementsVG(Space space, string groupID);
    }
}
