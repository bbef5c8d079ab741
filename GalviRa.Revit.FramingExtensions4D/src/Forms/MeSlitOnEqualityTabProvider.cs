namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            // Only TAG tells this tab apart from the Hd and Hm ones, which share its caption and
            // outer image.
            TAG = "MeSlitOnEquality";
            DisplayName = "Split on Equality";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SlitOnEqualitySide.png";
        }

        /// <summary>
        /// SlitOnEqualityE.png when MainElementSplitOnEquality splits on equality, else SlitOnEquality.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // Any exception, such as a null MainElementSplitOnEquality, leaves TabInnerImage as it
            // was.
            try
            {
                string rez = "SlitOnEquality";
                if (settings.MainElementSplitOnEquality.SplitOnEquality)
                {
                    rez += "E";
                }
                rez += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + rez;
            }
            catch { }
        }
    }
}
