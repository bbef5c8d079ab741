using System.Collections.Generic;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Settings of the smart assemblies tree; each group notifies its own changes.
    /// </summary>
    public class SmartAssembliesSettingsVM : ObservableObject
    {
        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;

        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => Set(ref _positioningRule, value); }

        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => Set(ref _joinNonStandartCuts, value); }

        public ViewPriorities MainElementPriorities { get; set; } = new ViewPriorities();

        public ViewVisibilitySettings VisibilityMainElement { get; set; } = new ViewVisibilitySettings();

        public ViewVisibilitySettings VisibilitySteelDetails { get; set; } = new ViewVisibilitySettings();

        public ViewVisibilitySettings VisibilityConcreteDetails { get; set; } = new ViewVisibilitySettings();

        public SplitOnEqualitySettings MainElementSplitOnEquality { get; set; } = new SplitOnEqualitySettings();

        public SplitOnEqualitySettings HostedSteelSplitOnEquality { get; set; } = new SplitOnEqualitySettings();

        public SplitOnEqualitySettings HostedConcreteSplitOnEquality { get; set; } = new SplitOnEqualitySettings();

        public SplitOnEqualitySettings RebarsSplitOnEquality { get; set; } = new SplitOnEqualitySettings();

        public RebarDimensioningSettings RebarSettings { get; set; } = new RebarDimensioningSettings();

        public DimensionPrioritySettings DimesnionPrioritys { get; set; } = new DimensionPrioritySettings();
    }

    public enum ViewDirection
    {
        Front,
        Side,
        Back
    }

    /// <summary>
    /// The views of the main element in priority order, each switched on or off.
    /// </summary>
    public class ViewPriorities
    {
        public GalviRa.Revit.WPFStyles.ObservableCollections.ObservableCollectionWithItemChangeEvent<PriorityItemOnOff<ViewDirection>> Priorities { get; set; }
            = new GalviRa.Revit.WPFStyles.ObservableCollections.ObservableCollectionWithItemChangeEvent<PriorityItemOnOff<ViewDirection>>();

        public bool Front() => IsOn(ViewDirection.Front);

        public bool Side() => IsOn(ViewDirection.Side);

        public bool Back() => IsOn(ViewDirection.Back);

        private bool IsOn(ViewDirection direction)
        {
            foreach (var priority in Priorities)
            {
                if (priority.Item == direction && priority.IsOn)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class ViewVisibilitySettings : ObservableObject
    {
        private bool _front;
        private bool _side;
        private bool _back;

        public bool Front { get => _front; set => Set(ref _front, value); }

        public bool Side { get => _side; set => Set(ref _side, value); }

        public bool Back { get => _back; set => Set(ref _back, value); }
    }

    public class SplitOnEqualitySettings : ObservableObject
    {
        private bool _splitOnEquality;

        public bool SplitOnEquality { get => _splitOnEquality; set => Set(ref _splitOnEquality, value); }
    }

    public class RebarDimensioningSettings
    {
        public RebarDimensionSettings ParallelToViewPlane { get; set; } = new RebarDimensionSettings();

        public RebarDimensionSettings PerpendicularToViewPlane { get; set; } = new RebarDimensionSettings();

        public RebarDimensionSettings ParallelBarSetsInView { get; set; } = new RebarDimensionSettings();

        public RebarDimensionSettings SingleBarInView { get; set; } = new RebarDimensionSettings();

        public RebarCommonDimensioningSettings CommonDimensioningInView { get; set; } = new RebarCommonDimensioningSettings();
    }

    public class RebarDimensionSettings : ObservableObject
    {
        private bool _distancesBetweenRebars;
        private bool _includeHostElementFaces;
        private bool _putDimensionOnStraigthBarOutsideHostFaces;

        public bool DistancesBetweenRebars { get => _distancesBetweenRebars; set => Set(ref _distancesBetweenRebars, value); }

        public bool IncludeHostElementFaces { get => _includeHostElementFaces; set => Set(ref _includeHostElementFaces, value); }

        public bool PutDimensionOnStraigthBarOutsideHostFaces { get => _putDimensionOnStraigthBarOutsideHostFaces; set => Set(ref _putDimensionOnStraigthBarOutsideHostFaces, value); }
    }

    public class RebarCommonDimensioningSettings : ObservableObject
    {
        private RebarDimensionPositioningRules _positioningRule;
        private bool _useMaxDistance;

        public RebarDimensionPositioningRules PositioningRule { get => _positioningRule; set => Set(ref _positioningRule, value); }

        public bool UseMaxDistance { get => _useMaxDistance; set => Set(ref _useMaxDistance, value); }
    }

    public class DimensionPrioritySettings
    {
        public List<PriorityItemOnOff<DimensionableItemType>> Priority { get; set; } = new List<PriorityItemOnOff<DimensionableItemType>>();

        public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
    }

    public class NotePositioningSettings : ObservableObject
    {
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => Set(ref _putNoteUnderlines, value); }

        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => Set(ref _noteUnderlineTop, value); }

        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => Set(ref _noteUnderlineBottom, value); }

        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => Set(ref _noteUnderlineLeft, value); }

        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => Set(ref _noteUnderlineRight, value); }

        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => Set(ref _joinDimensionCorners, value); }
    }
}
