/*
 * Provides a view model that inherits all its behavior from the text note settings wrapper and
 * only forwards its constructor arguments.
 */
#region Namespaces


using Ac.Mui;

using GalviRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;
using GalviRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
using GalviRa.WorkshopDrawings;

#endregion

namespace GalviRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes {
	public class TextNoteGeneralSettingsViewModel : TextNoteGeneralSettingsWrapper {
		/// <summary>
		/// Both arguments pass unchanged to the base constructor, which handles the model and the
		/// display flag.
		/// </summary>
		public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting) : base(
			model, displayFullTextNoteSetting) {
		}
	}
}
