/*
 * Declares a public class with no members.
 */
namespace IxveDex.CommonControls
{
    public class CommonControlsHack
    {

    }
}
