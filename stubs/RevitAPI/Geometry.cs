// Stand-in for Revit's API (curves and planes): Revit, the CAD host, cannot run here.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ[] _endPoints;

        private Line(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>
        /// Unlike Revit, which rejects endpoints closer than its short-curve tolerance, this stub
        /// accepts any two points.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public override XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }
}
