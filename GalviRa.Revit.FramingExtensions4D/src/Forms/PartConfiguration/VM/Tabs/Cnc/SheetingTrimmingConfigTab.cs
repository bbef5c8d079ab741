/*
 * Sets up a tab with the fixed tag "SheetingTrimmingConfigTab" that shows the
 * SheathingTrimming_Tab images from the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheetingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {

        public SheetingTrimmingConfigTab()
        {
            TAG = "SheetingTrimmingConfigTab";
            // The key is passed together with the plain-English caption "Sheathing Trimming".
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionSheetingTrimming", "Sheathing Trimming" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"SheathingTrimming_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
