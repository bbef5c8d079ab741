/*
 * Sets up a tab tagged "ExteriorSheatingNailingTab" that shows the CNC_Nailing_Tab1 images. Its
 * caption and group box title are localized from keys and default texts that the caller passes in.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {

        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            // Each pair is passed through as key and then default text, so the same class can
            // label the tab and its group box differently for each use.
            DisplayName = FramingLocalizationUtils.GetString( displayNameMlCode, displayNameDefault );
            GroupBoxDisplayName = FramingLocalizationUtils.GetString( groupBoxNameMlCode, groupBoxNameDefault );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Nailing_Tab1";


            SetDefaultImages( );
        }
        public void RefreshTabImages( AdvancedConfigVM settings )
        {

        }
    }
}
