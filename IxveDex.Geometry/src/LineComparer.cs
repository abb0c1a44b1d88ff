using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace IxveDex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            // Equals allows a tolerance, so lines that are equal may differ in any digit of their
            // end points: all lines share one hash, and Equals tells them apart.
            return 0;
        }
    }
}
