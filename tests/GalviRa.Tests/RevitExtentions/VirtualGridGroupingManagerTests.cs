/*
 * Checks that GetGroupElementsVG returns only the family instances that lie in the given space and
 * carry the requested group id parameter value.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using GalviRa.Revit.Extentions.InsertElements.VirtualGrid;
using GalviRa.Revit.Extentions.InsertElements.VirtualGrid.Grouping;
using Xunit;

namespace GalviRa.Tests.RevitExtentions
{
    public class VirtualGridGroupingManagerTests
    {
        [Fact]
        public void GroupElementsAreTheInstancesInTheSpaceCarryingTheGroupId()
        {
            var doc = new Document();
            Space space = doc.Add(new Space()), other = doc.Add(new Space());
            // Places a family instance in a space and gives it the group id parameter, so each of
            // the two extra instances below differs from the member in only one of space or group
            // id.
            FamilyInstance Place(Space s, string groupId)
            {
                var instance = doc.Add(new FamilyInstance { Space = s });
                instance.Parameters.Insert(new Parameter(RvtGroup.GroupIdParameterName, groupId));
                return instance;
            }
            var member = Place(space, "g1");
            Place(space, "g2");
            Place(other, "g1");
            Assert.Equal(new[] { member }, new VirtualGridGroupingManager().GetGroupElementsVG(space, "g1"));
        }
    }
}
