namespace IxveDex.Wpf.Controls
{
    /// <summary>
    /// Has no members; PreloadHack only constructs it.
    /// </summary>
    public class Hack
    {

    }
}
