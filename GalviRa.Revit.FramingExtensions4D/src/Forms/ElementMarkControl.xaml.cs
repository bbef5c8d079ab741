/*
 * WPF user control that lists a mark configuration's stud mark parameters in a data grid.
 */
using System.Windows;
using System.Windows.Controls;
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;


namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для ElementMarkControl.xaml
    /// </summary>
    public partial class ElementMarkControl : UserControl
    {
        public ElementMarkControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so dataGrid1 exists before it is
        /// bound.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this()
        {
            // A null markConf throws here.
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
