using Autodesk.Revit.DB;

namespace IxveDex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when the lines have the same end points, in either order, each pair within
        /// XYZ.IsAlmostEqualTo.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            XYZ a0 = CurveUtils.GetEndPoint(first, 0);
            XYZ a1 = CurveUtils.GetEndPoint(first, 1);
            XYZ b0 = CurveUtils.GetEndPoint(second, 0);
            XYZ b1 = CurveUtils.GetEndPoint(second, 1);

            return (a0.IsAlmostEqualTo(b0) && a1.IsAlmostEqualTo(b1))
                || (a0.IsAlmostEqualTo(b1) && a1.IsAlmostEqualTo(b0));
        }
    }
}
