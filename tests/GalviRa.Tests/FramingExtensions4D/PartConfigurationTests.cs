/*
 * Checks the part and sheathing configuration trees and the repository that edits a single
 * configuration. The tree view model builds the same ten tagged nodes for a part or a sheathing
 * configuration and binds node and tab data to that configuration's settings objects. Images and
 * visibility follow host, material and OPEN_ALL_TREE, and each tab is refreshed with the
 * configuration when settings change. The repository wraps one configuration and saves "Instance"
 * copies back into the stored original. For sheathing, it keeps only division profiles that the
 * static document has.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using GalviRa.Revit.FramingExtensions4D;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using GalviRa.Utilities.AppDomainUtils;
using Xunit;
using static GalviRa.Revit.FramingExtensions4D.GLOBAL_SETTINGS;

namespace GalviRa.Tests.FramingExtensions4D
{
    [Collection("GlobalState")]
    public class PartConfigurationTests : IDisposable
    {
        /// <summary>
        /// App-domain configuration key for the full library path. The constructor points it at a
        /// unique temporary folder per test instance, and Dispose deletes that folder with its
        /// contents.
        /// </summary>
        private const string LibraryKey = "PelreLiaRevitBidExtentionsD5.LibraryPathFull";
        private readonly string _library = Path.Combine(Path.GetTempPath(), "PartConfigurationTests" + Guid.NewGuid().ToString("N"));

        public PartConfigurationTests()
        {
            ConfigAppDomain.SetValue(LibraryKey, _library);
            GLOBAL_STATE.FRAME_HOST_TYPE = FRAME_LOCATIN_TYPE.Wall_Frame;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            // Runs before each test: wall host, wood material, and the tree not fully opened.
            OPEN_ALL_TREE = false;
        }

        public void Dispose()
        {
            ConfigAppDomain.SetValue(LibraryKey, "");
            // Clears the static document that the division profile test sets.
            SetStaticDocument(null);
            if (Directory.Exists(_library)) Directory.Delete(_library, true);
        }

        [Fact]
        public void TreesShowThePartAndTheSheathingConfiguration()
        {
            var part = new PartConfigurationVM();
            var partTree = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(part);

            // Nodes 5 and 6 both carry the "LOutterCornerInner" tag.
            Assert.Equal(new[] { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening", "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection", "SheathingCncNailing" },
                partTree.TreeNodes.Select(x => x.TAG));
            var layout = partTree.TreeNodes[1];
            Assert.Same(part.SheatingLayoutSettings, layout.Data);
            // The split settings are the data of the layout node's second tab and are created with
            // their SplitS value.
            Assert.Same(part.SplitSettings, layout.TabsProvider[1].Data);
            Assert.NotNull(part.SplitSettings.SplitS);
            Assert.Same(part.LConnectionSettings.InnerCorner, partTree.TreeNodes[5].TabsProvider[0].Data);
            // Part tree images come from the NonSheathingParts folder, while sheathing tree images
            // come from the resources' own Images folder, as the later check shows.
            Assert.EndsWith("NonSheathingParts\\Images\\Tree\\SheathingLayoutTree.png", layout.ImageResourceName);

            var sheathing = new SheathingConfigurationVM();
            var sheathingTree = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(sheathing);

            Assert.Equal(partTree.TreeNodes.Select(x => x.TAG), sheathingTree.TreeNodes.Select(x => x.TAG));
            // For sheathing, the layout node has one tab per side, inner first, each bound to that
            // side's settings.
            Assert.Equal(new object[] { sheathing.SheatingLayoutSettings.InnerSheathing, sheathing.SheatingLayoutSettings.OuterSheathing },
                sheathingTree.TreeNodes[1].TabsProvider.Select(x => x.Data));
            Assert.Same(sheathing.TConnectionSettings.Settings, sheathingTree.TreeNodes[8].TabsProvider[0].Data);
            Assert.EndsWith("PartConfiguration\\Resources\\Images\\Tree\\SheathingLayoutTree.png", sheathingTree.TreeNodes[1].ImageResourceName);
        }

        /// <summary>
        /// Wall plus steel keeps the connection nodes visible with ImagesM images. Floor plus wood
        /// hides them. Roof plus steel keeps them visible only because OPEN_ALL_TREE is set.
        /// </summary>
        [Theory]
        [InlineData(FRAME_LOCATIN_TYPE.Wall_Frame, StructuralMaterialType.Steel, false, "ImagesM", true)]
        [InlineData(FRAME_LOCATIN_TYPE.Floor_Frame, StructuralMaterialType.Wood, false, "ImagesFloorWood", false)]
        [InlineData(FRAME_LOCATIN_TYPE.Roof_Frame, StructuralMaterialType.Steel, true, "ImagesFloorMetal", true)]
        public void OffWallHostsHideTheConnectionsUnlessAllTreeIsOpen(FRAME_LOCATIN_TYPE host, StructuralMaterialType material, bool openAll, string folder, bool visible)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL = material;
            OPEN_ALL_TREE = openAll;

            var part = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM()).TreeNodes;
            var sheathing = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM()).TreeNodes;

            Assert.EndsWith("NonSheathingParts\\" + folder + "\\Tree\\LConnectionTree.png", part[5].ImageResourceName);
            Assert.EndsWith("Resources\\" + folder + "\\Tree\\LConnectionTree.png", sheathing[5].ImageResourceName);
            Assert.All(new[] { part[5], part[6], part[8], sheathing[5], sheathing[6], sheathing[8] }, x => Assert.Equal(visible, x.IsVisible));
            // The F connection node itself stays visible; only its first tab follows the host for
            // parts, and its first two tabs for sheathing.
            Assert.Equal(new[] { visible, true, true }, part[7].TabsProvider.Select(x => x.IsVisible));
            Assert.Equal(new[] { visible, visible, true, true }, sheathing[7].TabsProvider.Select(x => x.IsVisible));
            Assert.True(part[7].IsVisible);
            // The CNC nailing node shows only when the whole tree is opened.
            Assert.Equal(openAll, part[9].IsVisible);
        }

        /// <summary>
        /// Test tab that records the configuration passed to RefreshTabImages.
        /// </summary>
        private class RecordingTab : MouseMoveChangeImageTabBase
        {
            public SheathingConfigurationVM Refreshed;
            public void RefreshTabImages(SheathingConfigurationVM settings) => Refreshed = settings;
        }

        [Fact]
        public void SettingsChangeHandsTheSettingsToEachTabsRefresh()
        {
            var sheathing = new SheathingConfigurationVM();
            var tree = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(sheathing);
            var tab = new RecordingTab();
            tree.TreeNodes[0].TabsProvider.Add(tab);

            // The sender and event arguments are not needed; the tree hands its own configuration
            // to each tab.
            tree.SettingsChangeed(null, null);

            Assert.Same(sheathing, tab.Refreshed);
        }

        [Fact]
        public void TreeWithoutSettingsIsEmpty()
        {
            // Built without a configuration, the tree has no nodes.
            Assert.Empty(new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>().TreeNodes);
        }

        [Fact]
        public void SingleConfigurationRepositorySavesInstancesIntoTheOriginal()
        {
            var config = new PartConfigurationVM { ConfigurationName = "Walls", GUID = "ab12" };
            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<PartConfigurationVM>(new PartOrSheathingConfiguration { PanelingConfiguration = config });

            Assert.Same(config, repository.Configurations.Single().Item);
            Assert.Equal("Walls", repository.DefaultConfigInfo.ConfigurationName);
            // A part configuration repository works in the split parts configuration folder.
            Assert.Equal(GLOBAL_PARAMETERS.GetSplitPartsConfigPath(), repository.GetPath());

            var before = repository.Configurations;
            // Insert assigns a new collection, so the reference taken before still holds one item.
            Assert.True(repository.InsertToConfigurationsPartOrSheathing(new PartConfigurationVM()));
            Assert.Single(before);
            Assert.Equal(2, repository.Configurations.Count);

            var instance = config.Copy();
            // Saving a copy marks its GUID with "Instance", so "ab12" becomes "ab12Instance".
            Assert.True(repository.SaveConfigurationWithInstanceLogic(instance));
            Assert.Equal("ab12Instance", instance.GUID);
            instance.ConfigurationName = "Edited";
            Assert.True(repository.SaveConfigurationWithInstanceLogic(instance));

            var saved = repository.Configurations[0].Item;
            Assert.NotSame(instance, saved);
            // The stored item is a separate object that keeps the original GUID and name, even
            // though the copy was renamed. The file is written as "Walls.xml", after that name.
            Assert.Equal(new[] { "ab12", "Walls" }, new[] { saved.GUID, saved.ConfigurationName });
            Assert.True(File.Exists(Path.Combine(repository.GetPath(), "Walls.xml")));
        }

        [Fact]
        public void OnlyInstancesWithAStoredOriginalAreSaved()
        {
            var config = new PartConfigurationVM { GUID = "ab12" };
            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<PartConfigurationVM>(new PartOrSheathingConfiguration { PanelingConfiguration = config });

            // Passing true with the original itself is refused and leaves its GUID unmarked.
            Assert.False(repository.SaveConfigurationWithInstanceLogic(config, true));
            Assert.Equal("ab12", config.GUID);
            // "cd34Instance" has no stored original "cd34", so nothing is saved and no folder is
            // created.
            Assert.False(repository.SaveConfigurationWithInstanceLogic(new PartConfigurationVM { GUID = "cd34Instance" }));
            Assert.False(Directory.Exists(repository.GetPath()));
        }

        [Fact]
        public void SheathingRepositoryKeepsOnlyDivisionProfilesTheProjectHas()
        {
            var doc = new Document();
            var divisionProfiles = doc.Settings.Categories.Add(BuiltInCategory.OST_DivisionProfile, "Division Profiles");
            var profile = doc.Add(new FamilySymbol { Name = "Groove", Category = divisionProfiles });
            // A family symbol outside the division profile category, which must not be offered as
            // a profile.
            doc.Add(new FamilySymbol { Name = "Stud" });
            // The repository reads the project's division profiles from this static document.
            SetStaticDocument(doc);
            var config = new SheathingConfigurationVM();
            config.SheatingLayoutSettings.InnerSheathing.DivisionProfile = new SerializedType { TypeUID = profile.UniqueId };
            config.SheatingLayoutSettings.OuterSheathing.DivisionProfile = new SerializedType { TypeUID = "deleted" };

            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>(new PartOrSheathingConfiguration { SheathingConfiguration = config });

            Assert.Equal(GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath(), repository.GetPath());
            var inner = config.SheatingLayoutSettings.InnerSheathing;
            // The available profiles are the project's division profiles followed by an entry with
            // TypeUID "-1", and the known profile stays selected.
            Assert.Equal(new[] { profile.UniqueId, "-1" }, inner.AvailableDivisionProfiles.Select(x => x.TypeUID));
            Assert.Equal(profile.UniqueId, inner.DivisionProfile.TypeUID);
            // A profile whose UID the document lacks is replaced by the "-- None --" entry.
            Assert.Equal("-- None --", config.SheatingLayoutSettings.OuterSheathing.DivisionProfile.TypeName);
        }
    }
}
