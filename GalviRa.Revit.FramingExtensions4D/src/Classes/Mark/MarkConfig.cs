using System.Collections.ObjectModel;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkConfig
    {
        /// <summary>
        /// Starts empty, and a bound view sees items added later.
        /// </summary>
        public ObservableCollection<StudMarkParameter> StudsMarkParameters { get; set; } = new ObservableCollection<StudMarkParameter>();
    }

    public class StudMarkParameter
    {
    }
}
