/*
 * Defines three tab providers for free-end and start-end connection sheathing. Each constructor
 * sets a tag, a localized caption, an image folder and a base image name, in that order, then
 * calls SetDefaultImages, which builds the default 2D and 3D image URIs from those values.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // All three providers share this tag, so the tag alone does not tell them apart.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            // The path contains the Resources\Images prefix, so the base class can swap it for the
            // floor or steel image folders.
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Must follow the path and name assignments, because it builds the URIs from them;
            // called earlier, it would use empty strings.
            SetDefaultImages();
        }
        /// <summary>
        /// Has an empty body, so calling it leaves the tab images unchanged.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
