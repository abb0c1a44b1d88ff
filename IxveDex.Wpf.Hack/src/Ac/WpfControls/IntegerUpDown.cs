using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// A control for whole numbers; PreloadHack only constructs it.
    /// </summary>
    public class IntegerUpDown : Control
    {

    }
}
