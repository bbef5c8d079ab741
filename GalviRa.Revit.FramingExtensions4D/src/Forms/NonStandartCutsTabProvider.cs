/*
 * Sets the non-standard-cuts tab's inner image from the positioning rule and the join-cuts flag,
 * each adding a suffix to a base name in a fixed order.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string rez = "NonStandartCuts";

                // The rule code comes first and the join letter last, so TopLeftRule with
                // JoinNonStandartCuts set gives NonStandartCutsTLJ.png, while another rule without
                // joining gives NonStandartCuts.png.
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.TopLeftRule)
                {
                    rez += "TL";
                }
                else
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.NoRule)
                {
                    rez += "NS";
                }

                // The join letter is added whatever the rule, so NoRule plus joining gives
                // NonStandartCutsNSJ.png.
                if (settings.JoinNonStandartCuts)
                {
                    rez += "J";
                }

                rez += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + rez;
            }
            catch { }
        }
    }
}
