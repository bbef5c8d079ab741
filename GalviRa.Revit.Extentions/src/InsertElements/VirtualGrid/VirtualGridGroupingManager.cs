/*
 * Implements IGroupingManager by passing each request for a space's grouped family instances
 * straight to RvtGroup, and keeps no state of its own.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;
using GalviRa.Revit.Extentions.InsertElements.Grouping;
using GalviRa.Revit.Extentions;
using GalviRa.Utilities;
using GalviRa.Geometry;
using GalviRa.Revit.Extentions.InsertElements.VirtualGrid.Grouping;

namespace GalviRa.Revit.Extentions.InsertElements.VirtualGrid
{
    public class VirtualGridGroupingManager : IGroupingManager
    {
        /// <summary>
        /// Returns whatever RvtGroup.GetGroupElementsVG gives for the same space and groupID,
        /// unchanged.
        /// </summary>
        public List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            return RvtGroup.GetGroupElementsVG(space, groupID);
        }
    }
}
