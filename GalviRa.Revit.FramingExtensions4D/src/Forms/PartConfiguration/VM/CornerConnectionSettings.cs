using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// How the first and the second layer join at one corner or end.
    /// </summary>
    public class CornerConnectionSettings
    {
        public PartConnectionSettings LConnectionFirstLayerSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings LConnectionSecondLayerSettings { get; set; } = new PartConnectionSettings();

        /// <summary>
        /// The hover image keys are "L1" and "L2", or "V1" and "V2" for a V connection.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            string imagePrefix = isVConnection ? "V" : "L";
            LConnectionFirstLayerSettings.DisplayName = Localization.GetString("globalCaptionFirstLayer");
            LConnectionSecondLayerSettings.DisplayName = Localization.GetString("globalCaptionSecondLayer");
            LConnectionFirstLayerSettings.DisplayImage = imagePrefix + "1";
            LConnectionSecondLayerSettings.DisplayImage = imagePrefix + "2";
        }
    }
}
