using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Split settings of single-layer parts, kept in the split parts configuration folder.
    /// </summary>
    public class PartConfigurationVM : XmlConfigurationVM<PartConfigurationVM>
    {
        /// <summary>
        /// Every setting starts as its own new instance, so none is null until reassigned.
        /// </summary>
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();

        public SheathingLayoutSettings SheatingLayoutSettings { get; set; } = new SheathingLayoutSettings();

        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();

        public SheathingMarkSettings SheatingMarkSettings { get; set; } = new SheathingMarkSettings();

        public AdditionalOpeningOffsetSettings AdditionalOpeningOffsets { get; set; } = new AdditionalOpeningOffsetSettings();

        /// <summary>
        /// L and V share one set type; only the flag passed to InitDisplayAttributes tells them
        /// apart.
        /// </summary>
        public PartCornerConnectionSet LConnectionSettings { get; set; } = new PartCornerConnectionSet();

        public PartCornerConnectionSet VConnectionSettings { get; set; } = new PartCornerConnectionSet();

        public PartFreeEndConnectionSet FreeEndConnectionSettings { get; set; } = new PartFreeEndConnectionSet();

        public TConnectionSet TConnectionSettings { get; set; } = new TConnectionSet();

        public CncNailingSettings CncNailingSettings { get; set; } = new CncNailingSettings();

        /// <summary>
        /// Part captions for the dimensions; L and V corners get their own hover image keys.
        /// </summary>
        public void InitDisplayAttributes()
        {
            // The flag is true for sheathing dimensions and V corners, and false for L corners and
            // the free-end start/end settings.
            SheatingDimensionSettings.InitDisplayAttributes(true);
            LConnectionSettings.InitDisplayAttributes(false);
            VConnectionSettings.InitDisplayAttributes(true);
            // Only the start/end settings of free ends are initialised here; the two
            // PartConnectionSettings are not touched.
            FreeEndConnectionSettings.StartEndConnectionSheatingSettings.InitDisplayAttributes(false);
            TConnectionSettings.InitDisplayAttributes();
        }

        protected override string GetConfigurationsFolder()
        {
            // The folder comes from GLOBAL_PARAMETERS, so every split-part configuration shares
            // it.
            return GLOBAL_PARAMETERS.GetSplitPartsConfigPath();
        }
    }

    public class PartCornerConnectionSet
    {
        public CornerConnectionSettings OuterCorner { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCorner { get; set; } = new CornerConnectionSettings();

        /// <summary>
        /// Passes the same flag to both the outer and inner corners.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            OuterCorner.InitDisplayAttributes(isVConnection);
            InnerCorner.InitDisplayAttributes(isVConnection);
        }
    }

    public class PartFreeEndConnectionSet
    {
        /// <summary>
        /// Start/end uses corner settings, while both free-end entries use PartConnectionSettings.
        /// </summary>
        public CornerConnectionSettings StartEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        public PartConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();
    }
}
