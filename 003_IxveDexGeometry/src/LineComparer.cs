using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace IxveDex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                // Calculate hash code based off the endpoints of the line
                var ep0 = CurveUtils.GetEndPoint(obj, 0);
                var ep1 = CurveUtils.GetEndPoint(obj, 1);
                // The end points' hashes are combined without regard to order, so a line and its
                // reverse hash alike; lines equal within tolerance but differing in text form may
                // still hash apart.
                return ep0.ToString().GetHashCode() ^ ep1.ToString().GetHashCode();
            }
            catch { }
            // Falls back to reference hash when endpoints cannot be read.
            return obj.GetHashCode();
        }
    }
}
