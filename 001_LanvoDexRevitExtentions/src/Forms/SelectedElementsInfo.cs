/*
 * Holds an element's id, insertion point and host, plus optional facing and hand directions and a
 * rotation value, all stored as given and replaceable through public setters.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.Extentions.Forms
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
			get
			{
				return _handOrientation;
			}
			set
			{
				_handOrientation = value;
			}
		}

		public XYZ FacingOrientation
		{
			get
			{
				return _facingOrientation;
			}
			set
			{
				_facingOrientation = value;
			}
		}

		public double Rotation
		{
			get
			{
				return _rotation;
			}
			set
			{
				_rotation = value;
			}
		}

		public Element Host
		{
			get
			{
				return _host;
			}
			set
			{
				_host = value;
			}
		}

		/// <summary>
		/// Leaves both orientation vectors null and rotation at 0, so these stay unset until
		/// assigned through their properties.
		/// </summary>
		public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
		{
			_id = id;
			_insertionPoint = insertionPoint;
			_host = host;
		}

		/// <summary>
		/// Argument order puts facing before rotation and hand orientation last; each value is
		/// stored without checks, so null vectors pass through.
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
			get
			{
				return _insertionPoint;
			}
			set
			{
				_insertionPoint = value;
			}
		}

		public ElementId Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}
	}
}
