namespace IxveDex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Has no members; PreloadHack only constructs it.
    /// </summary>
    public class TextChangedBehavior
    {

    }
}
