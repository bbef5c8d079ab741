/*
 * Sets up a tab with the fixed tag "PadsNailingConfigTab" that shows the PadsNailing_Tab images
 * from the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {

        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            // The caption is set after the image path here; the image name and the caption are
            // both set before SetDefaultImages runs.
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionPadsConfigTab", "Pads" );
            BaseImageName = @"PadsNailing_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
