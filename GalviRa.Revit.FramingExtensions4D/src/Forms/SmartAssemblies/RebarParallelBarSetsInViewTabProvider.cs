/*
 * Shows the parallel-bar-sets tab, choosing its inner picture from the ParallelBarSetsInView
 * settings. The side picture comes from TAG in the constructor, and RefreshTabImages appends
 * option suffixes to TAG.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarParallelBarSetsInViewTabProvider : TreeViewTabProviderBase
    {
        public RebarParallelBarSetsInViewTabProvider()
        {
            TAG = "DimRebarsParallelSet";
            DisplayName = "Parallel Bar Sets";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + TAG + @"Side.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string tag = TAG;
                // "HVD" always comes before "E", so with both options on the name is
                // "DimRebarsParallelSetHVDE.png" and with none "DimRebarsParallelSet.png".
                if (settings.RebarSettings.ParallelBarSetsInView.DistancesBetweenRebars)
                    tag += @"HVD";
                if (settings.RebarSettings.ParallelBarSetsInView.IncludeHostElementFaces)
                    tag += @"E";
                tag += @".png";

                // Set only once the name is complete; a failure keeps the old picture.
                TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + tag;
            }
            catch
            { }
        }
    }
}
