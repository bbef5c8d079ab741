namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class HmCommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public HmCommonDimensioningInViewTabProvider()
        {
            // Set after the base constructor, and differs from the Hd tab, which has the same
            // caption and outer image.
            TAG = "HmCommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        /// <summary>
        /// Adds F, S and B in that order for each view that VisibilityConcreteDetails shows.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // Any exception, such as a null VisibilityConcreteDetails, leaves TabInnerImage as it
            // was.
            try
            {
                // For example, Side alone gives CommonDimensioningS.png and all three give
                // CommonDimensioningFSB.png.
                string rez = "CommonDimensioning";
                if (settings.VisibilityConcreteDetails.Front)
                {
                    rez += "F";
                }
                if (settings.VisibilityConcreteDetails.Side)
                {
                    rez += "S";
                }
                if (settings.VisibilityConcreteDetails.Back)
                {
                    rez += "B";
                }

                rez += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + rez;
            }
            catch { }
        }
    }
}
