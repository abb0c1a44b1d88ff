// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A curve between two end points; an unbound one has no end points.
    /// </summary>
    public class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ end0, XYZ end1)
        {
            _endPoints = new[] { end0, end1 };
        }

        public bool IsBound { get; private set; } = true;

        public XYZ GetEndPoint(int index)
        {
            if (!IsBound)
            {
                throw new InvalidOperationException("An unbound curve has no end points.");
            }

            return _endPoints[index];
        }

        public Curve Clone()
        {
            return (Curve)MemberwiseClone();
        }

        public void MakeUnbound()
        {
            IsBound = false;
        }
    }
}
