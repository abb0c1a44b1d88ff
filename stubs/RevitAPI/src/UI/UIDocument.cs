// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.UI
{
    /// <summary>
    /// The document open in the user interface; IxveDex only hands it on.
    /// </summary>
    public class UIDocument
    {
    }
}
