/*
 * Checks that HorizontalAdditonalNoggingVmFactory.CreateStandard builds an additional horizontal
 * nogging view model over the objects it is given. The block, document and event aggregator are
 * the same instances, not copies. The add-button settings view model points at the same settings,
 * frame and types filter. The configuration type and the wood formula flag are taken from the
 * frame.
 */
using Autodesk.Revit.DB;
using GalviRa.CommonControls.Filtering.Implementations.Persistance;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class HorizontalAdditonalNoggingVmFactoryTests
    {
        [Fact]
        public void BuildsAdditionalHorizontalBlockOverTheSharedSettings()
        {
            // The block is set inside the nogging settings, and the view model must expose that
            // same object.
            var settings = new AdditionalElementCreateData { NoggingSettings = { Block = new CustomConnectionBase() } };
            var frame = new TotalFrame { CommonWallFrameInfo = new CommonWallFrameInfo(), ConfigurationType = ConfigurationType.Siding };
            // Set before the call; it comes back as EnableCalcForWoodElements on the add-button
            // settings view model.
            frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements = true;
            var filter = new TypesFilter();
            var doc = new Document();
            var events = new EventAggregator();

            var vm = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, filter, true, doc, default, events);

            Assert.Same(settings.NoggingSettings.Block, vm.Block);
            Assert.Equal(StudType.HorType, vm.StudsType);
            Assert.Equal(TypeOfNogging.Additional, vm.TypeOfNogging);
            Assert.Equal(ConfigurationType.Siding, vm.ConfigurationType);
            Assert.True(vm.ExtendEndsEnabled);
            Assert.False(vm.ShowUntchAnotherVmHostWarning);
            Assert.Same(doc, vm.Document);
            Assert.Same(events, vm.EventAggregator);
            // The add-button view model shares the inputs rather than holding its own copies.
            var host = vm.AddButtonSettingsVm;
            Assert.Same(settings, host.Settings);
            Assert.Same(frame, host.Frame);
            Assert.Same(filter, host.TypesFilter);
            Assert.True(host.EnableCalcForWoodElements);
            Assert.Equal(ConfigurationType.Siding, host.ConfigurationType);
        }
    }
}
