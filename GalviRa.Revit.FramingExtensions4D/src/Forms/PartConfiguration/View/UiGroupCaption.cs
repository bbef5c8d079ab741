using System.ComponentModel;
using System.Xml.Serialization;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of a settings group with the image keys its tab shows while the group is hovered;
    /// all three are set at display time and kept out of the XML.
    /// </summary>
    public class UiGroupCaption : INotifyPropertyChanged
    {
        [XmlIgnore]
        public string DisplayName { get; set; } = "";
        [XmlIgnore]
        public string DisplayImage { get; set; } = "";
        [XmlIgnore]
        public string DisplayImageSecondary { get; set; } = "";

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
