namespace GalviRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab shown for a tree node; Data is the settings object the tab edits.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; set; }
        string DisplayName { get; set; }
        object Data { get; set; }
        bool IsVisible { get; set; }
    }
}
