/*
 * A WPF dialog window that calls PreloadHack.Load before building its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using IxveDex.Wpf.Hack;

namespace IxveDex.Revit.Extentions.Common.Forms {
	/// <summary>
	/// Interaction logic for ShowDataView.xaml.
	/// </summary>
	public partial class ShowDataView : Window {
		public ShowDataView() {
			PreloadHack.Load();
			InitializeComponent();
		}

		private void buttonOKClick(object sender, RoutedEventArgs e) {
			// The OK button sets a true dialog result, so a ShowDialog caller receives true.
			DialogResult = true;
			Close();
		}
	}
}
