/*
 * Checks TreeNodesInfoVM: the resource and preview image names of its nodes, how preview names are
 * composed per host type and cladding kind, and how node settings are copied onto providers by
 * TAG. The tests change static values in GLOBAL_STATE and GLOBAL_SETTINGS, so they run in the
 * GlobalState collection and reset those values.
 */
using Autodesk.Revit.DB.Structure;
using GalviRa.Revit.FramingExtensions4D;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;
using GalviRa.Revit.FramingExtensions4D.Forms;
using GalviRa.Revit.WPFStyles.ObservableCollections;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    /// <summary>
    /// xUnit does not run tests of one collection in parallel, so tests sharing GlobalState cannot
    /// change each other's static settings mid-test.
    /// </summary>
    [Collection("GlobalState")]
    public class TreeNodesInfoVMTests
    {
        [Fact]
        public void FloorSteelTreeGoesOntoTheTabsByTag()
        {
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            var tn = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);

            Assert.EndsWith("FloorFrame\\Noging.png", tn.Nogging.ResourceImage);
            Assert.Equal("Bridging", tn.Nogging.PreviewResourceImage);
            Assert.Equal("FloorOpeningFrame", tn.WallFraming.PreviewResourceImage);
            // For a floor host the preview name is the tag prefixed with Floor and suffixed for
            // the stud type, here WindowFraming with SillStud giving FloorWindowFraming_Sill.
            Assert.Equal("FloorWindowFraming_Sill", tn.GetPreviewImage("WindowFraming", StudType.SillStud));

            var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming", IsVisible = true };
            var holes = new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" };
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging2" };
            // SetTo matches each provider to a node by TAG: the door provider ends up hidden
            // though it started visible, the holes provider takes the display name of
            // VertHolesElements and the Bridging2 provider the image of Nogging2.
            tn.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, holes, bridging });

            Assert.False(door.IsVisible);
            Assert.Equal(tn.VertHolesElements.DisplayName, holes.Name);
            Assert.Equal(tn.Nogging2.ResourceImage, bridging.ImageResourceName);
        }

        [Fact]
        public void CladdingFactoriesPickTheirPreviewPrefix()
        {
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            // Each factory adds its own prefix to the preview name, while the plain constructor in
            // the fourth assertion adds none.
            Assert.Equal("BattenDoorFraming_King_Studs", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("DoorFraming", StudType.KingStud));
            Assert.Equal("VerticalSidingWallFraming_Top_Plate", TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame).GetPreviewImage("Nogging", StudType.TopStud));
            Assert.Equal("LogNogging", TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame).GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("WallFraming_Bottom_Plate_Cut", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).DoorFraming.PreviewResourceImage);
            Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).TConnection.IsVisible);
        }

        [Fact]
        public void ConcreteToolHidesNodesUnlessTheWholeTreeIsOpen()
        {
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            try
            {
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
                Assert.False(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Brace.IsVisible);
                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                Assert.True(TreeNodesInfoVM.IsConcreteVisible());
            }
            finally
            {
                // Restores the values the other tests in this collection expect, even when an
                // assertion above fails.
                GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }
    }
}
