/*
 * Sets up a tab with the same tag, caption and images as ElementIdNameConfigTab; only the
 * RefreshTabImages parameter type, AdvancedConfigVM, differs.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {

        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionElementIdentification", "Element Identification" );


            // A WPF pack URI pointing into this assembly's resources; BaseImageName is combined
            // with it.
            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Mark_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
