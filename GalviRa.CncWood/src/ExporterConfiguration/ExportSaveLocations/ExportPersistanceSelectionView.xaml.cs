/*
 * WPF user control whose code-behind only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace GalviRa.CncWood.ExporterConfiguration.ExportSaveLocations {
	/// <summary>
	/// Interaction logic for ExportPersistanceSelectionView.xaml
	/// </summary>
	public partial class ExportPersistanceSelection : UserControl {
		public ExportPersistanceSelection() {
			// Builds the XAML-declared elements, so they exist only after this call.
			this.InitializeComponent();
		}
	}
}
