/*
 * Shows the tag settings tab with only a side picture. No inner picture is set, and
 * RefreshTabImages leaves the tab unchanged whatever the settings.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Classes.WorkShop;
using GalviRa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using Ac.Mui;

using Autodesk.Revit.DB;


namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class TagSettingsTabProvider : TreeViewTabProviderBase
    {
        public TagSettingsTabProvider()
        {
            TAG = "TagSettingsTabProvider";
            DisplayName = "Tag Settings";
            
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\OpeningsSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {}
    }
}
