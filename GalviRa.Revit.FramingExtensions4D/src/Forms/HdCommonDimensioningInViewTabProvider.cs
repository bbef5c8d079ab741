namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class HdCommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public HdCommonDimensioningInViewTabProvider()
        {
            TAG = "HdCommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            // The outer image is a pack URI into this assembly, while RefreshTabImages sets a
            // relative path.
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        /// <summary>
        /// Adds F, S and B in that order for each view that VisibilitySteelDetails shows.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // Any exception, such as a null VisibilitySteelDetails, leaves TabInnerImage as it
            // was.
            try
            {
                // For example, Front and Back give CommonDimensioningFB.png and no views give
                // CommonDimensioning.png, so each of the eight combinations needs its own file.
                string rez = "CommonDimensioning";
                if (settings.VisibilitySteelDetails.Front)
                {
                    rez += "F";
                }
                if (settings.VisibilitySteelDetails.Side)
                {
                    rez += "S";
                }
                if (settings.VisibilitySteelDetails.Back)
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
