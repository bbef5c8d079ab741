/*
 * Sets up a tab tagged "SheatingMarkTab" that shows the same caption key and
 * Sheathing_LayoutTree_Tab2 images as the outer layout tab.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";

            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionOuterSheating" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = @"Sheathing_LayoutTree_Tab2";


            // Called after both image fields are assigned, so it works from this tab's values.
            SetDefaultImages( );
        }
        public void RefreshTabImages( SheathingConfigurationVM settings )
        {

        }
    }
}
