// Stand-in for WPF's System.Windows.Media.Media3D (PresentationCore), which Mono does not have:
// only Vector3D and Point3D with the members the project calls.
using System;

namespace System.Windows.Media.Media3D
{
    public struct Vector3D
    {
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public double Length { get { return Math.Sqrt(X * X + Y * Y + Z * Z); } }

        public static Vector3D operator +(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }
    }

    public struct Point3D
    {
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static explicit operator Vector3D(Point3D p)
        {
            return new Vector3D(p.X, p.Y, p.Z);
        }
    }
}
