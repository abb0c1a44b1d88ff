// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// The add-in's view of the host application at start-up.
    /// </summary>
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
