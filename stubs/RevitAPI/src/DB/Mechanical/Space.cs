// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// A room of the building services model.
    /// </summary>
    public class Space : Element
    {
        public Space(Document document) : base(document)
        {
        }
    }
}
