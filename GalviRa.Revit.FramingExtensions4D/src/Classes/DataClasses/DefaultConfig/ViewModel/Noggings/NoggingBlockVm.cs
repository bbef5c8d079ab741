/*
 * Stores the constructor's arguments, among them the document, event aggregator, parent collection
 * and horizontal-element settings, in get-only properties and does no work with them here. Index
 * is the only mutable state, and GetIndexString turns it into a decimal suffix, unlike
 * NoggingInfoVM, which spells its number in Roman numerals.
 */
using Autodesk.Revit.DB;
using GalviRa.CommonControls.Filtering.Implementations.Persistance;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// View model of one nogging block; its number (from 1) tells several blocks apart.
    /// </summary>
    public class NoggingBlockVm : RuleParameterProviderBase
    {
        /// <summary>
        /// Arguments are stored exactly as given, with no null checks. C1, C2, the parent
        /// collection and the fake group settings are typed as object, so the compiler does not
        /// check what kind of object a caller passes for them.
        /// </summary>
        public NoggingBlockVm(object c1, object c2, CustomConnectionBase block, bool extendEndsEnabled,
            StudType stud, ConfigurationType configurationType, bool showUntchAnotherVmHostWarning,
            TypesFilter typesFilter, Document document, TypeOfNogging typeOfNogging,
            IEventAggregator eventAggregator, object parentCollectionVm,
            HorAdditionalElementVM addButtonSettingsVm, object fakeBlockGroupSettings)
        {
            C1 = c1;
            C2 = c2;
            Block = block;
            ExtendEndsEnabled = extendEndsEnabled;
            // StudsType is not declared in this class, so this line sets a property inherited from
            // RuleParameterProviderBase.
            StudsType = stud;
            ConfigurationType = configurationType;
            ShowUntchAnotherVmHostWarning = showUntchAnotherVmHostWarning;
            TypesFilter = typesFilter;
            Document = document;
            TypeOfNogging = typeOfNogging;
            EventAggregator = eventAggregator;
            ParentCollectionVm = parentCollectionVm;
            AddButtonSettingsVm = addButtonSettingsVm;
            FakeBlockGroupSettings = fakeBlockGroupSettings;
        }

        public object C1 { get; }

        public object C2 { get; }

        public CustomConnectionBase Block { get; }

        public bool ExtendEndsEnabled { get; }

        public ConfigurationType ConfigurationType { get; }

        public bool ShowUntchAnotherVmHostWarning { get; }

        public TypesFilter TypesFilter { get; }

        public Document Document { get; }

        public TypeOfNogging TypeOfNogging { get; }

        public IEventAggregator EventAggregator { get; }

        public object ParentCollectionVm { get; }

        public HorAdditionalElementVM AddButtonSettingsVm { get; }

        public object FakeBlockGroupSettings { get; }

        /// <summary>
        /// Starts at 0, so GetIndexString returns an empty string until a number of 1 or more is
        /// assigned.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// " 2" for 2; blank for an index below 1.
        /// </summary>
        public string GetIndexString()
        {
            // The leading space lets the suffix follow a name directly: a name with Index 3
            // becomes the name followed by " 3", while Index 0 or -2 adds nothing.
            return Index < 1 ? "" : " " + Index;
        }
    }
}
