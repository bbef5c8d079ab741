using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Split settings of two-layer (inner and outer) sheathing, kept in the split sheathing parts
    /// configuration folder.
    /// </summary>
    public class SheathingConfigurationVM : XmlConfigurationVM<SheathingConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();

        public InnerOuterSheathingSettings<SheathingLayoutSettings> SheatingLayoutSettings { get; set; } = new InnerOuterSheathingSettings<SheathingLayoutSettings>();

        public InnerOuterSheathingSettings<SheathingMarkSettings> SheatingMarkSettings { get; set; } = new InnerOuterSheathingSettings<SheathingMarkSettings>();

        public InnerOuterSheathingSettings<AdditionalOpeningOffsetSettings> AdditionalOpeningOffsets { get; set; } = new InnerOuterSheathingSettings<AdditionalOpeningOffsetSettings>();

        public SheathingCornerConnectionSet LConnectionSettings { get; set; } = new SheathingCornerConnectionSet();

        public SheathingCornerConnectionSet VConnectionSettings { get; set; } = new SheathingCornerConnectionSet();

        public SheathingFreeEndConnectionSet FreeEndConnectionSettings { get; set; } = new SheathingFreeEndConnectionSet();

        public TConnectionSet TConnectionSettings { get; set; } = new TConnectionSet();

        public CncNailingSettings CncNailingSettings { get; set; } = new CncNailingSettings();

        protected override string GetConfigurationsFolder()
        {
            return GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath();
        }
    }

    public class SheathingCornerConnectionSet
    {
        public CornerConnectionSettings OuterCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings OuterCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public void InitDisplayAttributes(bool isVConnection)
        {
            OuterCornerInnerSheatingSettings.InitDisplayAttributes(isVConnection);
            OuterCornerOuterSheatingSettings.InitDisplayAttributes(isVConnection);
            InnerCornerInnerSheatingSettings.InitDisplayAttributes(isVConnection);
            InnerCornerOuterSheatingSettings.InitDisplayAttributes(isVConnection);
        }
    }

    public class SheathingFreeEndConnectionSet
    {
        public CornerConnectionSettings StartEndConnectionInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings StartEndConnectionOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        public void InitDisplayAttributes()
        {
            StartEndConnectionInnerSheatingSettings.InitDisplayAttributes(false);
            StartEndConnectionOuterSheatingSettings.InitDisplayAttributes(false);
            FreeEndConnectionSheatingSettings.InitDisplayAttributes(false);
            FreeEndEndConnectionSheatingSettings.InitDisplayAttributes(false);
        }
    }
}
