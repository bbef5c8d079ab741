using GalviRa.Revit.WPFStyles.ObservableCollections;

namespace GalviRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a settings window that shows its nodes as a tree.
    /// </summary>
    public class TreeWindowVM
    {
        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
