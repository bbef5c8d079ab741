/*
 * Sets up a tab with the fixed tag "CncNailingTab" that uses the CNC_Nailing_Tab1 images.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {

        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            // The caption and the group box title come from the same localization key, so they
            // always show the same text.
            DisplayName = FramingLocalizationUtils.GetString( "globalCaptionSheathingCncNailing" );
            GroupBoxDisplayName = FramingLocalizationUtils.GetString( "globalCaptionSheathingCncNailing" );


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Nailing_Tab1";


            SetDefaultImages( );
        }

    }
}
