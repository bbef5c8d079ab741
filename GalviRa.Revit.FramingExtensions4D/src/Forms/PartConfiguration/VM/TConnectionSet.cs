/*
 * Wraps a CornerConnectionSettings for a T connection. InitDisplayAttributes reuses the corner
 * setup, then replaces the captions and image keys of the two L-connection layers with T-specific
 * ones.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class TConnectionSet
    {
        CornerConnectionSettings settings = new CornerConnectionSettings();

        public TConnectionSet()
        {

        }

        public CornerConnectionSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public void InitDisplayAttributes()
        {
            // Runs first so the four assignments below overwrite whatever it sets for those layer
            // captions and images.
            Settings.InitDisplayAttributes(false);
            Settings.LConnectionFirstLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectedWall");
            Settings.LConnectionSecondLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectedWallSecondLayer");
            // "T1" and "T2" become image-name suffixes when the mouse enters these layer groups.
            Settings.LConnectionFirstLayerSettings.DisplayImage = "T1";
            Settings.LConnectionSecondLayerSettings.DisplayImage = "T2";
        }
    }
}
