/*
 * Shows the dimensioning-categories tab with a side picture and an inner picture, both fixed in
 * the constructor.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;


namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarDimensionCategoriesTabProvider : TreeViewTabProviderBase
    {
        public RebarDimensionCategoriesTabProvider()
        {
            TAG = "RebarReinforcementCategories";
            DisplayName = "Dimensioning";

            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensioningSide.png";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\Dimensioning.png";
        }

        /// <summary>
        /// Does nothing, so this tab's pictures never follow the settings; the empty body only
        /// gives it the same refresh call as the other providers.
        /// </summary>
        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {}
    }
}
