/*
 * Sets up a tab tagged "SheatingMarkTab" that shows the same caption key and
 * Sheathing_LayoutTree_Tab1 images as the inner layout tab.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            // Only the key is passed here, with no default text.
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
