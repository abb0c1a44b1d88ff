namespace IxveDex.Wpf.Extensions
{
    /// <summary>
    /// Has no members; PreloadHack only constructs it.
    /// </summary>
    public class WpfStylesHack
    {

    }
}
