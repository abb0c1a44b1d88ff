namespace IxveDex.Wpf.Styles
{
    /// <summary>
    /// Has no members; constructing it only loads the assembly.
    /// </summary>
    public class WpfStylesHack
    {

    }
}
