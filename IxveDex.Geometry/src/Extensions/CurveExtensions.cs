using Autodesk.Revit.DB;

namespace IxveDex.Geometry.Extensions
{
    public static class CurveExtensions
    {
        /// <summary>
        /// The unit vector from the curve's start to its end.
        /// </summary>
        public static XYZ Direction(this Curve curve)
        {
            return (curve.GetEndPoint(1) - curve.GetEndPoint(0)).Normalize();
        }
    }
}
