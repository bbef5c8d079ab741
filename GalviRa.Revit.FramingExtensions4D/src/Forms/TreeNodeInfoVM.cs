/*
 * Holds display data for one tree node: a name, an image resource, a preview image resource, a tag
 * and a visibility flag, all settable after construction and raising no change notification.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{

    public class TreeNodeInfoVM
    {
        private string _displayName;
        private string _resourceImage;
        private string _previewResourceImage;


        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        /// <summary>
        /// Visible by default; the constructor does not set it.
        /// </summary>
        private bool _isVisible = true;

        public string TAG = "";

        /// <summary>
        /// Arguments run name, image, tag, preview, which differs from the field order, so callers
        /// must match this sequence.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource,string tag,string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }
}
