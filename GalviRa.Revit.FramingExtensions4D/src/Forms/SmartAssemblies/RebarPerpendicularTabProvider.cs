/*
 * Shows the perpendicular-to-view-plane tab. It shares its side picture with the combined
 * dimensioning tab, and RefreshTabImages builds the same "DimRebars" parallel_perpendicular
 * picture name as that tab, so these tabs show one image for the same settings.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarPerpendicularTabProvider : TreeViewTabProviderBase
    {
        public RebarPerpendicularTabProvider()
        {
            TAG = "RebarPerpendicular";
            DisplayName = "Perpendicular to View Plane";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimRebarsSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                try
                {
                    // The prefix is a literal rather than TAG, which is "RebarPerpendicular" and
                    // names no image here.
                    string tag = @"DimRebars";
                    if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars)
                        tag += @"HVD";
                    if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces)
                        tag += @"E";
                    // Parallel flags precede the underscore and perpendicular flags follow it;
                    // with all four options on the name is "DimRebarsHVDE_HVDE.png".
                    tag += @"_";
                    if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars)
                        tag += @"HVD";
                    if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces)
                        tag += @"E";
                    tag += @".png";

                    // Nothing is assigned if building the name throws, so the old picture remains.
                    TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + tag;
                }
                catch
                { }
            }
            catch
            { }
        }
    }
}
