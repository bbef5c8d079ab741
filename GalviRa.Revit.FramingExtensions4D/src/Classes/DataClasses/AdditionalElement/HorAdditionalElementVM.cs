/*
 * Keeps everything passed to its constructor in get-only properties, without checks or copies. The
 * settings and type-filter objects are therefore shared with the caller, and edits made on either
 * side are seen by both.
 */
using GalviRa.CommonControls.Filtering.Implementations.Persistance;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// View model of a horizontal additional element.
    /// </summary>
    public class HorAdditionalElementVM
    {
        /// <summary>
        /// A public mutable field that the constructor never sets, so it holds the enum's default
        /// until assigned.
        /// </summary>
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter,
            bool enableCalcForWoodElements, ConfigurationType configurationType, TotalFrame frame)
        {
            Settings = settings;
            TypesFilter = typesFilter;
            EnableCalcForWoodElements = enableCalcForWoodElements;
            ConfigurationType = configurationType;
            Frame = frame;
        }

        public AdditionalElementCreateData Settings { get; }

        public TypesFilter TypesFilter { get; }

        public bool EnableCalcForWoodElements { get; }

        public ConfigurationType ConfigurationType { get; }

        public TotalFrame Frame { get; }
    }
}
