/*
 * Sets up a tab tagged "NailersMarkingConfigTab" that shows the NailersMarking_Tab images from the
 * CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {

        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            // The key is passed together with the plain-English caption "Position Marking", which
            // is what the tab shows when that text is used.
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionNailersMarking", "Position Marking" );

            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"NailersMarking_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
