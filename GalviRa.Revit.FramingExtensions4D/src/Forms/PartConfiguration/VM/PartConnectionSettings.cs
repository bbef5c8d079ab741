/*
 * Holds one part connection's settings: extension, gap, split position, and the build-in-place,
 * linked-wall and excluded flags. The settings are stored through XML serialization, and
 * DisplayName is left out of it. A split can be defined in two ways: by a nonzero stud number, or
 * by a positive offset from the end. The stud number takes precedence, and the offset field is
 * enabled only while no stud number is set.
 */
using System.Xml.Serialization;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GalviRa.Utilities;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class PartConnectionSettings : UiGroupCaption
    {
        int _splitAtStudPossition;

        [XmlIgnore]
        public string DisplayName { get; set; } = "";

        public PartConnectionSettings()
        {
        }

        public double PartExtension { get; set; }

        public int SplitAtStudPossition
        {
            get => _splitAtStudPossition;
            // Raises a change notification for IsSplitWithOffsetFromEndEnabled, because that
            // computed property is derived from this field and the UI must re-enable or disable
            // the offset input.
            set
            {
                _splitAtStudPossition = value;
                OnPropertyChanged("IsSplitWithOffsetFromEndEnabled");
            }
        }
        public double Gap { get; set; }
        public bool BuildInPlace { get; set; }
        public bool ConnectToLinkedWall { get; set; }
        public bool Excluded { get; set; }
        public double SplitWithOffsetFromEnd { get; set; }
        public bool IsSplitWithOffsetFromEndEnabled => !HasPreDefinedSplitPositionByStudNumber();

        public bool HasPreDefinedSplitPositionByStudNumberOrOffset()
        {
            return HasPreDefinedSplitPositionByStudNumber() || HasPreDefinedSplitPositionWithOffsetFromEnd();
        }
        public bool HasPreDefinedSplitPositionByStudNumber()
        {
            // Zero means no stud split; any other value, including a negative one, counts as a
            // predefined split.
            return SplitAtStudPossition != 0;
        }
        public bool HasPreDefinedSplitPositionWithOffsetFromEnd()
        {
            // Example: stud 0 with offset 150 gives true; stud 3 with offset 150 gives false,
            // because the stud split wins. An offset of 0 or less gives false.
            return !HasPreDefinedSplitPositionByStudNumber() && DoubleUtilities.IsMoreAndNotEqual(SplitWithOffsetFromEnd, 0d);
        }
    }
}
