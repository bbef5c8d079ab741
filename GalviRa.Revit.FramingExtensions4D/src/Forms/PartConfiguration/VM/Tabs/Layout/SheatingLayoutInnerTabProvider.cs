/*
 * Sets up a tab tagged "SheathingLayoutTab" that shows the Sheathing_LayoutTree_Tab1 images from
 * the SheathingLayout images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingLayoutInnerTabProvider()
        {
            // The outer layout provider uses this same tag and differs only in its caption key and
            // in the Tab2 image name.
            TAG = "SheathingLayoutTab";

            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionInnerSheating" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = @"Sheathing_LayoutTree_Tab1";


            SetDefaultImages( );
        }
        public void RefreshTabImages( SheathingConfigurationVM settings )
        {

        }
    }
}
