/*
 * Defines inner and outer tab providers for two groups: additional opening offsets and division
 * profiles. The groups use the same image folder, and within each group inner maps to Tab1 and
 * outer to Tab2. Corresponding inner or outer tabs therefore show identical images and differ only
 * in their tag. Captions fall back to English text passed to FramingLocalizationUtils.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // This tag groups the two opening-offset providers, separating them from the
            // division-profile pair that uses the same images.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "Inner");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            // The same base name as DivisionProfileInnerTabProvider, so both show the same default
            // images.
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "Outer");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider()
        {
            // The tag is the only setting that differs from
            // AdditionalOpeningOffsetInnerTabProvider.
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "Inner");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
            // Reuses the generic outer sheathing caption key, the same one used by
            // AdditionalOpeningOffsetOutterTabProvider.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "Outer");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }
        /// <summary>
        /// Empty body; calling it has no effect on the images.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
