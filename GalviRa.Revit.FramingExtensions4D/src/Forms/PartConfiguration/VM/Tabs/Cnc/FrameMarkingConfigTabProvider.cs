/*
 * Sets up a tab whose tag and caption come from the caller and whose images use the CNC_Mark_Tab
 * name under the CNC tab images folder.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class FrameMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {

        public FrameMarkingConfigTabProvider(string tagName, string displayName)
        {
            TAG = tagName;
            DisplayName = displayName;


            BaseImagePath = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Mark_Tab";


            // Called after both image fields are assigned, so it works from this tab's values.
            SetDefaultImages( );
        }
        public void RefreshTabImages( MarkingConfigVM settings )
        {

        }
    }
}
