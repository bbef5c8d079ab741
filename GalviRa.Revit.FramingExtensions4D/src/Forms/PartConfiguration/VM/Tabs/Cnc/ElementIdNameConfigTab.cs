/*
 * Sets up a tab with the fixed tag "ElementIdNameConfigTab" that shows the CNC_Mark_Tab images
 * from the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {

        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            // The key is passed together with the plain-English text "Element Identification".
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionElementIdentification", "Element Identification" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Mark_Tab";


            SetDefaultImages( );
        }
        public void RefreshTabImages( SheathingConfigurationVM settings )
        {

        }
    }
}
