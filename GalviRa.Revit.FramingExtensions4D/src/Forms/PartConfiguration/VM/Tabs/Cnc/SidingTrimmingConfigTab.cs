/*
 * Sets up a tab with the fixed tag "SidingTrimmingConfigTab" that shows the SidingTrimming_Tab
 * images from the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {

        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";
            // The key is passed together with the plain-English caption "Siding Trimming".
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionSidingTrimming", "Siding Trimming" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"SidingTrimming_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
