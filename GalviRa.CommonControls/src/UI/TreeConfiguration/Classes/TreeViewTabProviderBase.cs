/*
 * Implements the tab contract with plain auto-properties, plus two image paths whose setters raise
 * PropertyChanged on every assignment, even when the value is unchanged. Subclasses can raise
 * notifications for their own properties through OnPropertyChanged.
 */
using System.ComponentModel;
using GalviRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace GalviRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Base of the tree tabs. The two images raise PropertyChanged, since hovering swaps them while
    /// the tab is shown.
    /// </summary>
    public abstract class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _tabInnerImage;
        private string _tabOutterImage;

        /// <summary>
        /// TAG, DisplayName, GroupBoxDisplayName and Data raise no notification, so a bound view
        /// keeps their old values after a change.
        /// </summary>
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public string GroupBoxDisplayName { get; set; }
        public object Data { get; set; }
        /// <summary>
        /// Tabs start visible until a caller sets this to false.
        /// </summary>
        public bool IsVisible { get; set; } = true;

        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set
            {
                _tabInnerImage = value;
                OnPropertyChanged(nameof(TabInnerImage));
            }
        }

        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set
            {
                _tabOutterImage = value;
                OnPropertyChanged(nameof(TabOutterImage));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The null-conditional call lets the image setters run before anything has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
