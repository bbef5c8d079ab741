/*
 * Sets up a tab with the fixed tag "MembraneNailingConfigTab" that shows the MembraneNailing_Tab
 * images from the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {

        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            // The key is passed together with the plain-English caption "Membrane Nailing".
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionMembraneNailing", "Membrane Nailing" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"MembraneNailing_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
