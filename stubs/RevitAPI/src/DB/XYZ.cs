// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A point or vector in model space.
    /// </summary>
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static XYZ operator -(XYZ left, XYZ right)
        {
            return new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        }

        /// <summary>
        /// The vector of length one in the same direction.
        /// </summary>
        public XYZ Normalize()
        {
            double length = Math.Sqrt(X * X + Y * Y + Z * Z);
            return new XYZ(X / length, Y / length, Z / length);
        }

        /// <summary>
        /// True when each coordinate differs by no more than the tolerance.
        /// </summary>
        public bool IsAlmostEqualTo(XYZ other)
        {
            return Math.Abs(X - other.X) <= Tolerance
                && Math.Abs(Y - other.Y) <= Tolerance
                && Math.Abs(Z - other.Z) <= Tolerance;
        }
    }
}
