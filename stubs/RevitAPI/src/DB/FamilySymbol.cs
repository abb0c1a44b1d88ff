// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A type of a family; it joins the family's types.
    /// </summary>
    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, Family family) : base(document)
        {
            Family = family;
            family.AddSymbol(this);
        }

        public Family Family { get; }
    }
}
