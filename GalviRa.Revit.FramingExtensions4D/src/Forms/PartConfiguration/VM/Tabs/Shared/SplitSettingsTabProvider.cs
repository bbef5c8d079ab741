/*
 * A tab provider for the special layout split settings. It reuses the sheathing layout folder and
 * the Tab2 image set of the outer layout providers, under its own tag.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            // The same base name as the outer opening-offset and division-profile providers, so
            // its default images are identical to theirs.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }
        /// <summary>
        /// Empty body; calling it changes nothing.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
