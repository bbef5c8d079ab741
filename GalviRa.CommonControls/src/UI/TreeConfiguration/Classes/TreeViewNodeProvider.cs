/*
 * Holds one settings-tree node. The constructor sets the caption, tag and tab list; the image
 * resource name and Data are assigned afterwards, and IsVisible starts true. None of these
 * properties raises a change notification, so a bound view does not see later changes to them.
 */
using GalviRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using GalviRa.Revit.WPFStyles.ObservableCollections;

namespace GalviRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One node of a settings tree with its caption, icon and tabs.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string caption, ObservableCollectionEx<ITreeViewTabProvider> tabs, string tag)
        {
            DisplayName = caption;
            TabsProvider = tabs;
            TAG = tag;
        }

        public string DisplayName { get; set; }
        public string TAG { get; set; }
        /// <summary>
        /// The tab collection itself reports adds and removes, unlike the node's own properties.
        /// </summary>
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; set; }
        public string ImageResourceName { get; set; }
        public object Data { get; set; }
        public bool IsVisible { get; set; } = true;
    }
}
