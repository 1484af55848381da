// Stand-in for the Teigha geometry layer: only what the project calls.
using System.Collections.ObjectModel;
using System.Globalization;

namespace Teigha.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0},{1},{2})", X, Y, Z);
        }
    }

    /// <summary>
    /// Memberless here, unlike the Teigha struct, which has X, Y and Z.
    /// </summary>
    public struct Vector3d
    {
    }

    public class Point3dCollection : Collection<Point3d>
    {
    }

    public struct Tolerance
    {
    }
}
