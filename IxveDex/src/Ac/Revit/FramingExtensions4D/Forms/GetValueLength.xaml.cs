/*
 * A modal WPF window that exposes a length value and a Revit Document as plain properties for its
 * XAML bindings. The OK and Cancel buttons only set DialogResult and close, so the caller sees the
 * outcome as the return value of ShowDialog. No value is checked or converted here.
 */
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using IxveDex.CommonControls.HelperClasses;
using IxveDex.CommonControls.Resources;

namespace Ac.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for GetValueLength.xaml
    /// </summary>
    public partial class GetValueLength : Window
    {
        public GetValueLength()
        {
            IxveDex.Wpf.Hack.PreloadHack.Load();
            InitializeComponent();
            // Binding paths in the XAML resolve against this window's own properties, such as
            // ApiLengthValue and Doc.
            this.DataContext = this;
        }

        private double _apiLengthValue;
        private Document _doc;
        public double ApiLengthValue
        {
            get => _apiLengthValue;
            set => _apiLengthValue = value;
        }

        public Document Doc
        {
            get => _doc;
            set => _doc = value;
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // When the window was opened with ShowDialog, this becomes the value ShowDialog
            // returns.
            DialogResult = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        } 

    }
}
