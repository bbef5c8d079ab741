/*
 * Stores a sheet's width and length, with a flip flag that swaps the two when they are read.
 * Height is excluded from XML serialization. AllowsDimensions tests whether a given size fits the
 * sheet in either orientation.
 */
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using GalviRa.Utilities;
using SmartControl = GalviRa.Common.UI;
using GalviRa.Revit.WPFStyles.Base;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using WindowsInput;
using WindowsInput.Native;
namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions
{
    public class SheetDimensions : UiGroupCaption
    {
        double width = 0, length = 0;
        bool dimensionsFliped = false;
        public SheetDimensions()
        {

        }
        /// <summary>
        /// While flipped, Width returns the stored length. The setters always write the raw fields,
        /// so setting Width while flipped changes what Length returns.
        /// </summary>
        public double Width { get => dimensionsFliped ? length : width; set { width = value; } }
        [XmlIgnore]
        public double Height { get; set; }
        public double Length { get => dimensionsFliped ? width : length; set { length = value; } }
        internal void Flip(bool flip)
        {
            dimensionsFliped = flip;
        }
        /// <summary>
        /// Example with Length 2500 and Width 1250: (1200, 2400) fails the first test but passes
        /// the rotated one, so it returns true. Equal sizes fit because the comparisons are
        /// less-or-equal.
        /// </summary>
        internal bool AllowsDimensions(double d1, double d2)
        {
            if (DoubleUtilities.IsLessOrEqual(d1, Length) && DoubleUtilities.IsLessOrEqual(d2, Width))
                return true;
            if (DoubleUtilities.IsLessOrEqual(d1, Width) && DoubleUtilities.IsLessOrEqual(d2, Length))
                return true;
            return false;
        }
    }
}
