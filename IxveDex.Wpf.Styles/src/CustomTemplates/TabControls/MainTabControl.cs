using System.Windows.Controls;

namespace IxveDex.Wpf.Styles.CustomTemplates.TabControls
{
    /// <summary>
    /// The tab control of the main windows.
    /// </summary>
    public class MainTabControl : TabControl
    {

    }
}
