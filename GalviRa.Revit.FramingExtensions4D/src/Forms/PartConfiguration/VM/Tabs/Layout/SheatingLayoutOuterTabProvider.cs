/*
 * Sets up a tab tagged "SheathingLayoutTab" that shows the Sheathing_LayoutTree_Tab2 images from
 * the SheathingLayout images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingLayoutOuterTabProvider()
        {
            TAG = "SheathingLayoutTab";

            // Only the key is passed here, with no default text.
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionOuterSheating" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = @"Sheathing_LayoutTree_Tab2";


            SetDefaultImages( );
        }
        public void RefreshTabImages( SheathingConfigurationVM settings )
        {

        }
    }
}
