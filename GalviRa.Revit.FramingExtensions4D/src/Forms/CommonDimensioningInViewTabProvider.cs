/*
 * Picks the inner tab image for the common-dimensioning tab from the main-element priority flags:
 * each of the Front, Side and Back checks that returns true adds one letter to a fixed base name,
 * and the result becomes a relative image path.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }


        /// <summary>
        /// Letters always come in F, S, B order, so Front and Back true gives
        /// CommonDimensioningFB.png, and with none true the bare CommonDimensioning.png is used;
        /// any exception leaves TabInnerImage as it was.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string rez = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                {
                    rez += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    rez += "S";
                }
                if (settings.MainElementPriorities.Back())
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
