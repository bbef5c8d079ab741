/*
 * Checks that SmartAssembliesTreeWindowVM builds its tree nodes and tabs from a
 * SmartAssembliesSettingsVM and keeps tab images in step with that settings object afterwards. The
 * settings are changed after the view model exists, so each passing image assertion shows the view
 * model reacted to a change rather than reading the settings once. Tabs are found by TAG through
 * the helper below.
 */
using System.Linq;
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Forms;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class SmartAssembliesTreeWindowVMTests
    {
        /// <summary>
        /// Searches the tabs of every tree node and returns the first with the given TAG; First
        /// throws when none matches, which fails the calling test.
        /// </summary>
        private static TreeViewTabProviderBase Tab(SmartAssembliesTreeWindowVM vm, string tag)
        {
            return vm.TreeNodes.SelectMany(n => n.TabsProvider).OfType<TreeViewTabProviderBase>().First(t => t.TAG == tag);
        }

        [Fact]
        public void TabsFollowTheSettings()
        {
            var sas = new SmartAssembliesSettingsVM();
            // Front is switched on and Back off, which is why the image below ends in F and, once
            // Back is turned on, in FB.
            sas.MainElementPriorities.Priorities.Add(new PriorityItemOnOff<ViewDirection>(ViewDirection.Front, true));
            sas.MainElementPriorities.Priorities.Add(new PriorityItemOnOff<ViewDirection>(ViewDirection.Back, false));
            var vm = new SmartAssembliesTreeWindowVM(sas);

            // DimPriority appears twice, so the tag list has seven entries for six distinct tags.
            Assert.Equal(new[] { "MainElementGeometry", "HostedNestedDetails", "HostedNestedMasses", "SmartDimensions", "Rebar", "DimPriority", "DimPriority" },
                vm.TreeNodes.Select(n => n.TAG));
            Assert.Equal(new[] { "CommonDimensioningInView", "DimensioningRules", "NonStandartCuts", "StandartCuts", "Openings", "MeSlitOnEquality" },
                vm.TreeNodes[0].TabsProvider.Select(t => t.TAG));
            Assert.EndsWith("CommonDimensioningF.png", Tab(vm, "CommonDimensioningInView").TabInnerImage);

            sas.MainElementPriorities.Priorities[1].IsOn = true;
            sas.PositioningRule = DimensionPositioningRules.NoRule;
            sas.VisibilityConcreteDetails.Side = true;
            sas.HostedSteelSplitOnEquality.SplitOnEquality = true;
            sas.RebarSettings.CommonDimensioningInView.UseMaxDistance = true;
            sas.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners = true;

            Assert.EndsWith("CommonDimensioningFB.png", Tab(vm, "CommonDimensioningInView").TabInnerImage);
            Assert.EndsWith("OpeningsNS.png", Tab(vm, "Openings").TabInnerImage);
            Assert.EndsWith("CommonDimensioningS.png", Tab(vm, "HmCommonDimensioningInView").TabInnerImage);
            Assert.EndsWith("SlitOnEqualityE.png", Tab(vm, "HdSlitOnEquality").TabInnerImage);
            Assert.EndsWith("SlitOnEquality.png", Tab(vm, "HmSlitOnEquality").TabInnerImage);
            Assert.EndsWith("DimRebarsRulesBRE.png", Tab(vm, "DimRebarsRules").TabInnerImage);
            Assert.EndsWith("NotePositioningC.png", Tab(vm, "NotesPositioning").TabInnerImage);
        }

        [Fact]
        public void VisibilityOfTheMainElementRefreshesTheTree()
        {
            var sas = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(sas);
            var tab = Tab(vm, "StandartCuts");
            sas.PositioningRule = DimensionPositioningRules.TopLeftRule;
            // Clearing the image after the positioning rule is set means the TL image at the end
            // can only come from the refresh triggered by the visibility change.
            tab.TabInnerImage = null;

            sas.VisibilityMainElement.Front = true;

            Assert.EndsWith("StandartCutsTL.png", tab.TabInnerImage);
        }

        [Fact]
        public void PrioritySideImageFollowsTheFirstSelectedItem()
        {
            var sas = new SmartAssembliesSettingsVM();
            // Both priority items start switched on but unselected; only IsSelected changes in
            // this test, and the outer image gets the RB suffix while the second item is selected
            // and drops it again once deselected.
            sas.DimesnionPrioritys.Priority.Add(new PriorityItemOnOff<DimensionableItemType>(DimensionableItemType.Openings, true));
            sas.DimesnionPrioritys.Priority.Add(new PriorityItemOnOff<DimensionableItemType>(DimensionableItemType.Rebar, true));
            var vm = new SmartAssembliesTreeWindowVM(sas);

            sas.DimesnionPrioritys.Priority[1].IsSelected = true;
            Assert.EndsWith("DimensionPrioritySideRB.png", Tab(vm, "DimensioningPriority").TabOutterImage);
            sas.DimesnionPrioritys.Priority[1].IsSelected = false;
            Assert.EndsWith("DimensionPrioritySide.png", Tab(vm, "DimensioningPriority").TabOutterImage);
        }
    }
}
