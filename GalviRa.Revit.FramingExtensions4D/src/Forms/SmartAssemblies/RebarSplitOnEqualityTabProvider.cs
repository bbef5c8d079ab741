using GalviRa.CommonControls.UI.TreeConfiguration.Classes;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarSplitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public RebarSplitOnEqualityTabProvider()
        {
            TAG = "RebarSplitOnEquality";
            DisplayName = "Split on Equality";
            TabOutterImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + TAG + @"Side.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Splitting on equality gives "RebarSplitOnEqualityE.png", else "RebarSplitOnEquality.png".
                string tag = TAG;
                if (settings.RebarsSplitOnEquality.SplitOnEquality)
                    tag += @"E";
                tag += @".png";

                TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + tag;
            }
            catch
            { }
        }
    }
}
