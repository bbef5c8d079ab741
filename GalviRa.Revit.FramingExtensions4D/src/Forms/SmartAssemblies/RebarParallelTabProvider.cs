/*
 * Shows the parallel-to-view-plane tab. Because TAG is "DimRebars", RefreshTabImages yields the
 * same inner picture name as RebarParallelAndPerpendicularTabProvider for the same settings,
 * covering both parallel and perpendicular options.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarParallelTabProvider : TreeViewTabProviderBase
    {
        public RebarParallelTabProvider()
        {
            TAG = "DimRebars";
            DisplayName = "Parallel to View Plane";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + TAG + @"Side.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string tag = TAG;
                if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars)
                    tag += @"HVD";
                if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces)
                    tag += @"E";
                // Always added, so the perpendicular suffixes stay separated from the parallel
                // ones even when the parallel options are off, for example "DimRebars_E.png".
                tag += @"_";
                if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars)
                    tag += @"HVD";
                if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces)
                    tag += @"E";
                tag += @".png";

                // Any exception reading the settings leaves the previous picture unchanged.
                TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component/Forms/Resources/Images/SM/Tabs/" + tag;
            }
            catch
            { }
        }
    }
}
