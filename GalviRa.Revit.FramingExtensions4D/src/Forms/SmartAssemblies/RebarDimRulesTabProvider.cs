/*
 * Shows the dimensioning-rules tab, whose inner picture follows the rebar positioning settings.
 * The constructor fixes the side picture from TAG, and RefreshTabImages builds the inner picture
 * name from TAG plus suffixes taken from the current settings.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarDimRulesTabProvider : TreeViewTabProviderBase
    {
        public RebarDimRulesTabProvider()
        {
            TAG = "DimRebarsRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + TAG + @"Side.png";
        }

        /// <summary>
        /// For example, BottomRight with UseMaxDistance gives "DimRebarsRulesBRE.png"; a rule other
        /// than the three tested adds no rule suffix.
        /// </summary>
        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                try
                {
                    string tag = TAG;
                    if (settings.RebarSettings.CommonDimensioningInView.PositioningRule == RebarDimensionPositioningRules.BottomRight)
                        tag += @"BR";
                    if (settings.RebarSettings.CommonDimensioningInView.PositioningRule == RebarDimensionPositioningRules.NoLimits)
                        tag += @"NL";
                    if (settings.RebarSettings.CommonDimensioningInView.PositioningRule == RebarDimensionPositioningRules.TopLeftRule)
                        tag += @"TL";
                    // The "E" suffix always follows the rule suffix, so the image files must be
                    // named in that order.
                    if (settings.RebarSettings.CommonDimensioningInView.UseMaxDistance)
                        tag += @"E";
                    tag += ".png";

                    // The image is assigned only after the whole name is built, so any exception
                    // leaves the previous TabInnerImage in place.
                    TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + tag;
                }
                catch { }
            }
            catch
            { }
        }
    }
}
