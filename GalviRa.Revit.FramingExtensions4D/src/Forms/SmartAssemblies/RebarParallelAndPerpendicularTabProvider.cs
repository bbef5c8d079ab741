/*
 * Shows the common in-view dimensioning tab, whose inner picture reflects both the parallel and
 * the perpendicular rebar settings. RefreshTabImages builds the name from the fixed prefix
 * "DimRebars", not from TAG.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarParallelAndPerpendicularTabProvider : TreeViewTabProviderBase
    {
        public RebarParallelAndPerpendicularTabProvider()
        {
            TAG = "RebarParallelAndPerpendicular";
            DisplayName = "Common Dimensioning In View";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimRebarsSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string tag = @"DimRebars";
                if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars)
                    tag += @"HVD";
                if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces)
                    tag += @"E";
                // The underscore is always added, so the parallel flags sit left of it and the
                // perpendicular flags right; with every option off the name is "DimRebars_.png".
                tag += @"_";
                // For example, parallel distances only and perpendicular distances with host faces
                // give "DimRebarsHVD_HVDE.png".
                if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars)
                    tag += @"HVD";
                if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces)
                    tag += @"E";
                tag += @".png";

                // Exceptions while reading settings are swallowed, leaving the previous picture.
                TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component/Forms/Resources/Images/SM/Tabs/" + tag;
            }
            catch
            { }
        }
    }
}
