// Stand-in for Tekla Structures (the host CAD system, which can't be had here): the Geometry3d types
// that the plug-in calls, written from its callers. Plain vector maths, no canned values.
using System;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        internal const double Tolerance = 1e-6;

        public double X;
        public double Y;
        public double Z;

        public Point() { }
        public Point(double x, double y) : this(x, y, 0.0) { }
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point(Point p) : this(p.X, p.Y, p.Z) { }

        public static Point operator +(Point a, Point b) { return new Point(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Point operator -(Point a, Point b) { return new Point(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }

        public override bool Equals(object obj)
        {
            Point p = obj as Point;
            return p != null && Math.Abs(p.X - X) < Tolerance && Math.Abs(p.Y - Y) < Tolerance && Math.Abs(p.Z - Z) < Tolerance;
        }

        public override int GetHashCode() { return 0; }

        public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", X, Y, Z); }
    }

    public class Vector : Point
    {
        public Vector() { }
        public Vector(double x, double y, double z) : base(x, y, z) { }
        public Vector(Point p) : base(p) { }

        public static Vector operator *(Vector v, double d) { return new Vector(v.X * d, v.Y * d, v.Z * d); }

        public double GetLength() { return Math.Sqrt(X * X + Y * Y + Z * Z); }

        public Vector GetNormal()
        {
            double length = GetLength();
            return length == 0.0 ? new Vector() : new Vector(X / length, Y / length, Z / length);
        }

        public double Dot(Vector v) { return X * v.X + Y * v.Y + Z * v.Z; }

        public Vector Cross(Vector v) { return new Vector(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X); }

        public double GetAngleBetween(Vector v)
        {
            double cos = GetNormal().Dot(v.GetNormal());
            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, cos)));
        }
    }

    public class LineSegment
    {
        public Point Point1;
        public Point Point2;

        public LineSegment(Point p1, Point p2) { Point1 = p1; Point2 = p2; }

        public double Length() { return Distance.PointToPoint(Point1, Point2); }
    }

    public class AABB
    {
        public Point MinPoint;
        public Point MaxPoint;

        /// <summary>An empty box: the minimum at +max, the maximum at -max.</summary>
        public AABB()
        {
            MinPoint = new Point(double.MaxValue, double.MaxValue, double.MaxValue);
            MaxPoint = new Point(-double.MaxValue, -double.MaxValue, -double.MaxValue);
        }

        public AABB(Point min, Point max) { MinPoint = new Point(min); MaxPoint = new Point(max); }

        public bool IsInside(Point p)
        {
            return p.X >= MinPoint.X - Point.Tolerance && p.X <= MaxPoint.X + Point.Tolerance
                && p.Y >= MinPoint.Y - Point.Tolerance && p.Y <= MaxPoint.Y + Point.Tolerance
                && p.Z >= MinPoint.Z - Point.Tolerance && p.Z <= MaxPoint.Z + Point.Tolerance;
        }

        /// <summary>Whether the whole segment lies in the box.</summary>
        public bool IsInside(LineSegment segment) { return IsInside(segment.Point1) && IsInside(segment.Point2); }
    }

    public class CoordinateSystem
    {
        public Point Origin;
        public Vector AxisX;
        public Vector AxisY;

        public CoordinateSystem() : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0)) { }
        public CoordinateSystem(Point origin, Vector axisX, Vector axisY) { Origin = origin; AxisX = axisX; AxisY = axisY; }
    }

    /// <summary>A rigid transformation: rotation rows R and translation T, p' = R p + T.</summary>
    public class Matrix
    {
        private readonly double[,] r = new double[3, 3];
        private readonly double[] t = new double[3];

        /// <summary>
        /// The stub's Matrix has only this internal constructor and no indexer, whereas the Tekla
        /// Structures Matrix can be created with a public constructor and read or set element by
        /// element through a row and column indexer.
        /// </summary>
        internal Matrix(double[,] rotation, double[] translation)
        {
            Array.Copy(rotation, r, 9);
            Array.Copy(translation, t, 3);
        }

        /// <summary>Local to global of a coordinate system (axes made orthonormal).</summary>
        internal static Matrix ToGlobal(CoordinateSystem cs)
        {
            Vector x = new Vector(cs.AxisX).GetNormal();
            Vector z = x.Cross(new Vector(cs.AxisY)).GetNormal();
            Vector y = z.Cross(x);
            double[,] rotation = { { x.X, y.X, z.X }, { x.Y, y.Y, z.Y }, { x.Z, y.Z, z.Z } };
            return new Matrix(rotation, new[] { cs.Origin.X, cs.Origin.Y, cs.Origin.Z });
        }

        public Point Transform(Point p)
        {
            return new Point(
                r[0, 0] * p.X + r[0, 1] * p.Y + r[0, 2] * p.Z + t[0],
                r[1, 0] * p.X + r[1, 1] * p.Y + r[1, 2] * p.Z + t[1],
                r[2, 0] * p.X + r[2, 1] * p.Y + r[2, 2] * p.Z + t[2]);
        }

        /// <summary>Rotates a direction (no translation).</summary>
        internal Vector Rotate(Point v)
        {
            return new Vector(
                r[0, 0] * v.X + r[0, 1] * v.Y + r[0, 2] * v.Z,
                r[1, 0] * v.X + r[1, 1] * v.Y + r[1, 2] * v.Z,
                r[2, 0] * v.X + r[2, 1] * v.Y + r[2, 2] * v.Z);
        }

        /// <summary>The transpose of the rotation with the matching translation: the inverse transformation.</summary>
        public Matrix GetTranspose()
        {
            double[,] rt = new double[3, 3];
            double[] tt = new double[3];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    rt[i, j] = r[j, i];
                    tt[i] -= r[j, i] * t[j];
                }
            }
            return new Matrix(rt, tt);
        }

        internal Matrix Then(Matrix next)
        {
            double[,] rr = new double[3, 3];
            double[] tt = new double[3];
            for (int i = 0; i < 3; i++)
            {
                tt[i] = next.t[i];
                for (int j = 0; j < 3; j++)
                {
                    tt[i] += next.r[i, j] * t[j];
                    for (int k = 0; k < 3; k++)
                    {
                        rr[i, j] += next.r[i, k] * r[k, j];
                    }
                }
            }
            return new Matrix(rr, tt);
        }
    }

    public static class Distance
    {
        public static double PointToPoint(Point a, Point b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));
        }
    }
}
