/*
 * Sets the dimensioning-rules tab's inner image from the current dimension positioning rule,
 * adding a two-letter code to a base name.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// PositioningRule equals at most one of the two compared values, so at most one code is
        /// added: TopLeftRule gives DimensioningRulesTL.png, NoRule gives DimensioningRulesNS.png,
        /// and any other rule gives DimensioningRules.png. Any exception leaves the previous image.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string rez = "DimensioningRules";
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.TopLeftRule)
                {
                    rez += "TL";
                }
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.NoRule)
                {
                    rez += "NS";
                }

                rez += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + rez;
            }
            catch { }
        }
    }
}
