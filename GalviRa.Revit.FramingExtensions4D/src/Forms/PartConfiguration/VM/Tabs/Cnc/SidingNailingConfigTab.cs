/*
 * Sets up a tab with the fixed tag "SidingNailingConfigTab" that shows the SidingNailing_Tab
 * images from the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingNailingConfigTab : MouseMoveChangeImageTabBase
    {

        public SidingNailingConfigTab()
        {
            TAG = "SidingNailingConfigTab";
            // The key is passed together with the plain-English caption "Siding Nailing".
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionSidingNailingConfig", "Siding Nailing" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"SidingNailing_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
