namespace IxveDex.Wpf.Common
{
    /// <summary>
    /// Has no members; PreloadHack only constructs it.
    /// </summary>
    public class Hack
    {

    }
}
