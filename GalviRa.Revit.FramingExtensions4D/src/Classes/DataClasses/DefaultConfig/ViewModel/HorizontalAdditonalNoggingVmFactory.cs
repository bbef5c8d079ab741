/*
 * Builds the view model for one horizontal additional nogging block. A HorAdditionalElementVM host
 * is created from the settings, types filter and frame and given the form show reason. It is then
 * passed as the add-button settings view model of a NoggingBlockVm that uses the settings' nogging
 * block, the horizontal stud type and the Additional nogging type.
 */
using GalviRa.CommonControls.Filtering.Implementations.Persistance;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using Prism.Events;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class HorizontalAdditonalNoggingVmFactory
    {
        public static NoggingBlockVm CreateStandard(
            AdditionalElementCreateData settings,
            TotalFrame frame,
            TypesFilter typesFilter,
            bool extendEndsEnabled,
            Document doc,
            FormShowReason formShowReason,
            IEventAggregator eventAggregator)
        {
            // This factory always passes false for this warning to the NoggingBlockVm.
            bool showUntchAnotherVmHostWarning = false;
            // The wood-element formula switch comes from the frame's tool settings.
            var vmHost = new HorAdditionalElementVM(
                settings: settings,
                typesFilter: typesFilter,
                enableCalcForWoodElements: frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                configurationType: frame.GetConfigurationType(),
                frame: frame)
            {
                showReason = formShowReason
            };

            // Both configuration type arguments come from frame.GetConfigurationType(). c1, c2,
            // the parent collection and the fake block group settings are passed as null.
            return new NoggingBlockVm(
                c1: null,
                c2: null,
                block: settings.NoggingSettings.Block,
                extendEndsEnabled: extendEndsEnabled,
                stud: StudType.HorType,
                configurationType: frame.GetConfigurationType(),
                showUntchAnotherVmHostWarning: showUntchAnotherVmHostWarning,
                typesFilter: typesFilter,
                document: doc,
                typeOfNogging: TypeOfNogging.Additional,
                eventAggregator: eventAggregator,
                parentCollectionVm: null,
                addButtonSettingsVm: vmHost,
                fakeBlockGroupSettings: null);
        }
    }
}
