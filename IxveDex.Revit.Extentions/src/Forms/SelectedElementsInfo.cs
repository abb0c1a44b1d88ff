/*
 * Holds one Revit element's id, insertion point and host element, plus optional facing, hand
 * orientation and rotation values, in a plain mutable record that callers fill through either
 * constructor and change through its properties.
 */
using Autodesk.Revit.DB;

namespace IxveDex.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;
        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }
        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }
        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }
        public Element Host
        {
            get => _host;
            set => _host = value;
        }
        /// <summary>
        /// With this constructor, FacingOrientation and HandOrientation stay null and Rotation
        /// stays 0 until set, so readers must handle those defaults.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// Sets every stored value; note the parameter order puts rotation before handOrientation,
        /// unlike the field order.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }
        /// <summary>
        /// Settable, so one instance can be pointed at another element after construction.
        /// </summary>
        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }
    }
}
