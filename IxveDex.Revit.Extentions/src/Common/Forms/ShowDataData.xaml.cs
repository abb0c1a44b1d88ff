/*
 * A WPF user control that builds its XAML layout on construction and can raise PropertyChanged for
 * a named property.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace IxveDex.Revit.Extentions.Common.Forms {
	/// <summary>
	/// Interaction logic for ShowDataData.xaml.
	/// </summary>
	public partial class ShowDataData : UserControl {
		public event PropertyChangedEventHandler PropertyChanged;

		public ShowDataData() { InitializeComponent(); }

		/// <summary>
		/// The null-conditional call raises nothing when no handler is subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
	}
}
