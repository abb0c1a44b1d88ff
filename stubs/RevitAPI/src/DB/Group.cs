// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A group of elements; its members carry its id as their GroupId.
    /// </summary>
    public class Group : Element
    {
        public Group(Document document) : base(document)
        {
        }
    }
}
