// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private Line(XYZ end0, XYZ end1) : base(end0, end1)
        {
        }

        public static Line CreateBound(XYZ end0, XYZ end1)
        {
            return new Line(end0, end1);
        }
    }
}
