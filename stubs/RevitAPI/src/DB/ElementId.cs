// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element's number within its document.
    /// </summary>
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj)
        {
            return obj is ElementId other && other.IntegerValue == IntegerValue;
        }

        public override int GetHashCode()
        {
            return IntegerValue;
        }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }
    }
}
