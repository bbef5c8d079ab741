namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class HmSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public HmSlitOnEqualityTabProvider()
        {
            // Only TAG tells this tab apart from the Hd and Me ones, which share its caption and
            // outer image.
            TAG = "HmSlitOnEquality";
            DisplayName = "Split on Equality";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SlitOnEqualitySide.png";
        }

        /// <summary>
        /// SlitOnEqualityE.png when HostedConcreteSplitOnEquality splits on equality, else SlitOnEquality.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // Any exception, such as a null HostedConcreteSplitOnEquality, leaves TabInnerImage as
            // it was.
            try
            {
                string rez = "SlitOnEquality";
                if (settings.HostedConcreteSplitOnEquality.SplitOnEquality)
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
