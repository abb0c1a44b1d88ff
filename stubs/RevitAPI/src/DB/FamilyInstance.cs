// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using Autodesk.Revit.DB.Mechanical;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A placed instance of a family type.
    /// </summary>
    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document)
        {
        }

        /// <summary>
        /// The space that the instance stands in.
        /// </summary>
        public Space Space { get; set; }
    }
}
