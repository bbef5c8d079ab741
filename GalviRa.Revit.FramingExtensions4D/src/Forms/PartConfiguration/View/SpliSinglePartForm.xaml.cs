using System.Windows;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    public partial class SpliSinglePartForm : Window
    {
        public SpliSinglePartForm()
        {
            InitializeComponent();
        }
    }
}
