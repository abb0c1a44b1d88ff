using Autodesk.Revit.DB;

namespace IxveDex.Geometry.Extensions
{
    public static class XyzExtensions
    {
        /// <summary>
        /// The plane through the point with the given normal.
        /// </summary>
        public static Plane NewPlane(this XYZ origin, XYZ normal)
        {
            return Plane.CreateByNormalAndOrigin(normal, origin);
        }
    }
}
