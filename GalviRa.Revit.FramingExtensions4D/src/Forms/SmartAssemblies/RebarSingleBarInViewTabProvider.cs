/*
 * Shows the single-bar dimensioning tab and picks its inner picture from the SingleBarInView
 * settings. RefreshTabImages appends a suffix for each enabled option to "DimRebarsSingle" in a
 * fixed order.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarSingleBarInViewTabProvider : TreeViewTabProviderBase
    {
        public RebarSingleBarInViewTabProvider()
        {
            TAG = "RebarSingle";
            DisplayName = "Put Dimensions for Single Bars";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimRebarsSingleSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string tag = @"DimRebarsSingle";
                if (settings.RebarSettings.SingleBarInView.DistancesBetweenRebars)
                    tag += @"HVD";
                if (settings.RebarSettings.SingleBarInView.PutDimensionOnStraigthBarOutsideHostFaces)
                    tag += @"_P";
                if (settings.RebarSettings.SingleBarInView.IncludeHostElementFaces)
                    tag += @"I";
                tag += @".png";

                // Exceptions are swallowed before this assignment, so the previous picture is
                // kept.
                TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + tag;
            }
            catch 
            { }
        }
    }
}
