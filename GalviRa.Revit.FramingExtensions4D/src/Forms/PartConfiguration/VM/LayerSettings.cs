using System.Collections.Generic;
using System.Xml.Serialization;
using Ac.Mui;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Layout of one sheathing layer or part, with the division profile that splits it.
    /// </summary>
    public class SheathingLayoutSettings : UiGroupCaption
    {
        public SerializedType DivisionProfile { get; set; }

        /// <summary>
        /// The choices for DivisionProfile, filled from the open document after reading.
        /// </summary>
        [XmlIgnore]
        public List<SerializedType> AvailableDivisionProfiles { get; set; } = new List<SerializedType>();
    }

    public class SheathingMarkSettings : UiGroupCaption
    {
    }

    public class AdditionalOpeningOffsetSettings : UiGroupCaption
    {
    }

    public class CncNailingSettings
    {
    }

    public class PartSplitSettings
    {
        public SplitExtentions.SplitSettings SplitS { get; set; }
    }

    /// <summary>
    /// One settings object for the inner and one for the outer sheathing layer.
    /// </summary>
    public class InnerOuterSheathingSettings<T> where T : UiGroupCaption, new()
    {
        public T InnerSheathing { get; set; } = new T();

        public T OuterSheathing { get; set; } = new T();

        public void InitDisplayAttributes()
        {
            InnerSheathing.DisplayName = Localization.GetString("globalCaptionInnerSheating");
            OuterSheathing.DisplayName = Localization.GetString("globalCaptionOuterSheating");
        }
    }
}
