/*
 * Covers the part configuration tab providers and settings objects. This includes tab image paths
 * under the assembly's pack resource root, hover swaps of those images, the image folder chosen
 * from host and material, CNC tab tags, sheet size checks and flipping, split position rules, and
 * localized display attributes. Image folders depend on GLOBAL_STATE, so the class is in the
 * GlobalState collection and each test sets the host and material it needs.
 */
using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.DB.Structure;
using GalviRa.Revit.FramingExtensions4D;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using Xunit;
using static GalviRa.Revit.FramingExtensions4D.GLOBAL_SETTINGS;

namespace GalviRa.Tests.FramingExtensions4D
{
    [Collection("GlobalState")]
    public class PartConfigurationTabsTests
    {
        /// <summary>
        /// Pack URI root of the resources inside the framing extensions assembly; each expected
        /// path appends backslash-separated folders to it.
        /// </summary>
        const string Root = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// Writes both static values that a tab provider reads when it is built.
        /// </summary>
        static void SetHost(FRAME_LOCATIN_TYPE host, StructuralMaterialType material)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL = material;
        }

        [Fact]
        public void HoverSwapsTabImagesAndLeaveRestoresThem()
        {
            SetHost(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Wood);
            var tab = new LInnerCornerOuterTabProvider();
            string path = Root + @"Images\Tabs\L\Inner-Corner-Outer-Sheating\LConnectionTree_Tab4";
            // Default images are the base name plus "_2D.png" for the inner image and "_3D.png"
            // for the outer one.
            Assert.Equal(path + "_2D.png", tab.TabInnerImage);
            Assert.Equal(path + "_3D.png", tab.TabOutterImage);
            var changed = new List<string>();
            tab.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // The caption's DisplayImage "2" is appended to the inner image name, giving
            // "..._2D_2.png". The whitespace-only secondary image leaves the outer image as it
            // was.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "2", DisplayImageSecondary = " " });
            Assert.Equal(path + "_2D_2.png", tab.TabInnerImage);
            Assert.Equal(path + "_3D.png", tab.TabOutterImage);
            // Both properties are notified, in this order, even though the outer image's value did
            // not change.
            Assert.Equal(new[] { "TabInnerImage", "TabOutterImage" }, changed);

            // A parameter that is not a UiGroupCaption leaves the images untouched.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(path + "_2D_2.png", tab.TabInnerImage);

            // Leave needs no parameter and goes back to the default images.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(path + "_2D.png", tab.TabInnerImage);
        }

        /// <summary>
        /// Wall hosts keep "Images" for wood and switch to "ImagesM" for steel. Floor and roof
        /// hosts switch to "ImagesFloorWood" or "ImagesFloorMetal" by material. The same rule
        /// applies inside the NonSheathingParts folder.
        /// </summary>
        [Theory]
        [InlineData(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Wood, @"Images\", @"Images\")]
        [InlineData(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Steel, @"Images\", @"ImagesM\")]
        [InlineData(FRAME_LOCATIN_TYPE.Floor_Frame, StructuralMaterialType.Wood, @"Images\", @"ImagesFloorWood\")]
        [InlineData(FRAME_LOCATIN_TYPE.Roof_Frame, StructuralMaterialType.Steel, @"Images\", @"ImagesFloorMetal\")]
        [InlineData(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Steel, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesM\")]
        [InlineData(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Wood, @"NonSheathingParts\Images\", @"NonSheathingParts\Images\")]
        [InlineData(FRAME_LOCATIN_TYPE.Floor_Frame, StructuralMaterialType.Wood, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesFloorWood\")]
        [InlineData(FRAME_LOCATIN_TYPE.Floor_Frame, StructuralMaterialType.Steel, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesFloorMetal\")]
        public void ImageFolderFollowsHostAndSteel(FRAME_LOCATIN_TYPE host, StructuralMaterialType material, string folder, string expectedFolder)
        {
            SetHost(host, material);
            var tab = new GenericMouseMoveChangeImageTabProviderBase("T", "Name", Root + folder + @"Tabs\", "Img");
            // The host is reset after construction and the paths stay as built, so the folder is
            // fixed when the tab is created, not when the image is read.
            SetHost(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Wood);
            Assert.Equal(Root + expectedFolder + @"Tabs\Img_2D.png", tab.TabInnerImage);
            Assert.Equal(Root + expectedFolder + @"Tabs\Img_3D.png", tab.TabOutterImage);
        }

        [Fact]
        public void CncTabsHaveTagsCaptionsAndDefaultImages()
        {
            SetHost(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Wood);
            string cnc = Root + @"Images\Tabs\CNC\";
            // Each entry pairs a tab with its expected TAG and the base name of its images in the
            // CNC folder.
            var tabs = new (MouseMoveChangeImageTabBase tab, string tag, string image)[]
            {
                (new FrameMarkingConfigTabProvider("FrameTag", "Frame"), "FrameTag", "CNC_Mark_Tab"),
                (new StudsMarkingConfigTabProvider("StudsTag", "Studs"), "StudsTag", "MembraneNailing_Tab"),
                (new CncNailingTab(), "CncNailingTab", "CNC_Nailing_Tab1"),
                (new ElementIdNameConfigTab(), "ElementIdNameConfigTab", "CNC_Mark_Tab"),
                (new ElementNamingConfigTab(), "ElementIdNameConfigTab", "CNC_Mark_Tab"),
                (new MembraneNailingConfigTab(), "MembraneNailingConfigTab", "MembraneNailing_Tab"),
                (new NailersMarkingConfigTabProvider(), "NailersMarkingConfigTab", "NailersMarking_Tab"),
                (new PadsNailingConfigTab(), "PadsNailingConfigTab", "PadsNailing_Tab"),
                (new SheetingTrimmingConfigTab(), "SheetingTrimmingConfigTab", "SheathingTrimming_Tab"),
                (new SidingNailingConfigTab(), "SidingNailingConfigTab", "SidingNailing_Tab"),
                (new SidingTrimmingConfigTab(), "SidingTrimmingConfigTab", "SidingTrimming_Tab"),
            };
            foreach (var (tab, tag, image) in tabs)
            {
                Assert.Equal(tag, tab.TAG);
                Assert.Equal(cnc + image + "_2D.png", tab.TabInnerImage);
                Assert.Equal(cnc + image + "_3D.png", tab.TabOutterImage);
            }
            Assert.Equal("Studs", tabs[1].tab.DisplayName);

            // The localization keys are not found, so the captions shown are the texts passed next
            // to them.
            var exterior = new ExteriorSheatingNailingTab("noSuchCaptionKey", "Exterior", "noSuchGroupKey", "Outer nailing");
            Assert.Equal("ExteriorSheatingNailingTab", exterior.TAG);
            Assert.Equal("Exterior", exterior.DisplayName);
            Assert.Equal("Outer nailing", exterior.GroupBoxDisplayName);
        }

        [Fact]
        public void SheetAcceptsPiecesInEitherOrientationAndFlipSwapsSides()
        {
            var sheet = new SheetDimensions { Width = 1200, Length = 2400 };
            // A piece fits if it fits in either orientation. 2400 x 1000 fits along the 2400
            // length, 1000 x 2400 fits once turned, and 2400 x 1200 fits exactly, so the limits
            // are inclusive.
            Assert.True(sheet.AllowsDimensions(2400, 1000));
            Assert.True(sheet.AllowsDimensions(1000, 2400));
            Assert.True(sheet.AllowsDimensions(2400, 1200));
            Assert.False(sheet.AllowsDimensions(2500, 1000));
            // 1300 x 1300 is wider than 1200 whichever way it is turned.
            Assert.False(sheet.AllowsDimensions(1300, 1300));

            // Flip(true) swaps the reported width and length.
            sheet.Flip(true);
            Assert.Equal(2400, sheet.Width);
            Assert.Equal(1200, sheet.Length);
            // While flipped, setting Width changes what Length reports, and after Flip(false) that
            // value is reported as Width again. So the setter writes the stored, unflipped width.
            sheet.Width = 1000;
            Assert.Equal(1000, sheet.Length);
            sheet.Flip(false);
            Assert.Equal(1000, sheet.Width);
        }

        [Fact]
        public void StudNumberWinsOverEndOffset()
        {
            var settings = new PartConnectionSettings { SplitWithOffsetFromEnd = 50 };
            var changed = new List<string>();
            settings.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // An offset from the end of 50 counts as a predefined split position and enables that
            // option.
            Assert.True(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.True(settings.IsSplitWithOffsetFromEndEnabled);

            // Any non-zero stud number, -1 included, counts as a predefined split by stud and
            // takes precedence over the offset. The only property change raised is
            // IsSplitWithOffsetFromEndEnabled.
            settings.SplitAtStudPossition = -1;
            Assert.Equal(new[] { "IsSplitWithOffsetFromEndEnabled" }, changed);
            Assert.True(settings.HasPreDefinedSplitPositionByStudNumber());
            Assert.False(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.False(settings.IsSplitWithOffsetFromEndEnabled);
            Assert.True(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());

            settings.SplitAtStudPossition = 0;
            settings.SplitWithOffsetFromEnd = 0;
            // With both values at zero, no predefined split position remains.
            Assert.False(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());
        }

        [Fact]
        public void DisplayAttributesNameAndPictureEachGroup()
        {
            var dimensions = new SheatingDimensions();
            // With false, the horizontal group's caption comes from
            // globalCaptionHorizontalSheating; with true, it comes from globalCaptionHorizontal.
            dimensions.InitDisplayAttributes(false);
            Assert.Equal(Localization.GetString("globalCaptionHorizontalSheating"), dimensions.Horizontal.DisplayName);
            dimensions.InitDisplayAttributes(true);
            Assert.Equal(Localization.GetString("globalCaptionHorizontal"), dimensions.Horizontal.DisplayName);
            Assert.Equal(Localization.GetString("globalCaptionVertical"), dimensions.Vertical.DisplayName);
            // The horizontal group gets image "2" and the vertical group image "1", with an empty
            // secondary image.
            Assert.Equal(("2", "1", ""), (dimensions.Horizontal.DisplayImage, dimensions.Vertical.DisplayImage, dimensions.Vertical.DisplayImageSecondary));

            var tSet = new TConnectionSet();
            // The T connection's two layer settings each get their own caption, with images "T1"
            // and "T2".
            tSet.InitDisplayAttributes();
            Assert.Equal(Localization.GetString("globalCaptionTConnectedWall"), tSet.Settings.LConnectionFirstLayerSettings.DisplayName);
            Assert.Equal(Localization.GetString("globalCaptionTConnectedWallSecondLayer"), tSet.Settings.LConnectionSecondLayerSettings.DisplayName);
            Assert.Equal("T1", tSet.Settings.LConnectionFirstLayerSettings.DisplayImage);
            Assert.Equal("T2", tSet.Settings.LConnectionSecondLayerSettings.DisplayImage);
        }
    }
}
