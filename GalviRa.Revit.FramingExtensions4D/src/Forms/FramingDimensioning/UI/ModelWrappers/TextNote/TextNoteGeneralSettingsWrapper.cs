using GalviRa.WorkshopDrawings;

namespace GalviRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote
{
    public class TextNoteGeneralSettingsWrapper
    {
        /// <summary>
        /// Both values are fixed after construction.
        /// </summary>
        public TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
        {
            Model = model;
            DisplayFullTextNoteSetting = displayFullTextNoteSetting;
        }

        public TextNoteGeneralSettings Model { get; }

        public bool DisplayFullTextNoteSetting { get; }
    }
}
