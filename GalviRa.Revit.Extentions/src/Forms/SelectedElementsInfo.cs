/*
 * Carries placement data for one Revit element: its id, insertion point, host element, facing and
 * hand orientation vectors and a rotation value, each readable and replaceable through a plain
 * property.
 */
using Autodesk.Revit.DB;

namespace GalviRa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        #region public properties
        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }

        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }

        #endregion

        #region private fields

        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation; 
        #endregion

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
        /// Leaves FacingOrientation and HandOrientation null and Rotation at 0, so callers using
        /// this constructor must set those properties before reading them as placement data.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// Fills every field; arguments are stored as given with no null or range check, and the
        /// rotation's unit is whatever the caller supplies.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host,XYZ facing ,double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
    }
}
