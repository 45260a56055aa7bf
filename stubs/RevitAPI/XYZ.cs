// Stand-in for Revit's API (Autodesk.Revit.DB.XYZ): Revit, the CAD host, cannot run here.
namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ Zero => new XYZ(0, 0, 0);

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double f) => new XYZ(a.X * f, a.Y * f, a.Z * f);
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);

        public XYZ Negate() => new XYZ(-X, -Y, -Z);

        public bool IsAlmostEqualTo(XYZ other)
        {
            const double tolerance = 1e-9;
            return System.Math.Abs(X - other.X) < tolerance
                   && System.Math.Abs(Y - other.Y) < tolerance
                   && System.Math.Abs(Z - other.Z) < tolerance;
        }

        public override string ToString() => $"({X}, {Y}, {Z})";
    }
}
