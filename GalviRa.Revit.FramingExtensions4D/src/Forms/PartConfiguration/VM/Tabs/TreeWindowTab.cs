/*
 * A minimal tree tab that sets only a tag and a caption, with no images or hover commands.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName,string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
