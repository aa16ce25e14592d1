// Stand-in for Tekla Structures (the host CAD system, which can't be had here): solids as plain prisms
// (a region with holes extruded between two depths), their faces, loops and vertices. Clipper2 does the
// 2D differences that boolean cuts make.
using System;
using System.Collections;
using System.Collections.Generic;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Solid;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The solid here is only a set of straight extrusions of flat polygon regions, with faces
    /// built from them. Tekla Structures gives general boundary solids whose faces follow the
    /// part's real shape.
    /// </summary>
    public class Solid
    {
        public enum SolidCreationTypeEnum { NORMAL, RAW }

        private readonly List<Prism> prisms;
        private readonly List<List<List<Point>>> faces = new List<List<List<Point>>>();

        internal Solid(List<Prism> prisms)
        {
            this.prisms = prisms;
            foreach (Prism prism in prisms)
            {
                faces.AddRange(prism.Faces());
            }
        }

        private IEnumerable<List<List<Point>>> Faces() { return faces; }

        private AABB Box()
        {
            AABB box = new AABB();
            foreach (List<List<Point>> face in Faces())
            {
                foreach (Point p in face[0])
                {
                    box.MinPoint = new Point(Math.Min(box.MinPoint.X, p.X), Math.Min(box.MinPoint.Y, p.Y), Math.Min(box.MinPoint.Z, p.Z));
                    box.MaxPoint = new Point(Math.Max(box.MaxPoint.X, p.X), Math.Max(box.MaxPoint.Y, p.Y), Math.Max(box.MaxPoint.Z, p.Z));
                }
            }
            return box;
        }

        public Point MinimumPoint { get { return Box().MinPoint; } }
        public Point MaximumPoint { get { return Box().MaxPoint; } }

        public FaceEnumerator GetFaceEnumerator()
        {
            List<Face> faces = new List<Face>();
            foreach (List<List<Point>> face in Faces())
            {
                faces.Add(new Face(face));
            }
            return new FaceEnumerator(faces);
        }

        /// <summary>The points where the edges of each face cross the plane through three points, a list a face.</summary>
        public IEnumerator IntersectAllFaces(Point p1, Point p2, Point p3)
        {
            Vector normal = new Vector(p2 - p1).Cross(new Vector(p3 - p1)).GetNormal();
            ArrayList crossings = new ArrayList();
            foreach (List<List<Point>> face in Faces())
            {
                ArrayList points = new ArrayList();
                List<Point> loop = face[0];
                for (int i = 0; i < loop.Count; i++)
                {
                    Point a = loop[i];
                    Point b = loop[(i + 1) % loop.Count];
                    double da = normal.Dot(new Vector(a - p1));
                    double db = normal.Dot(new Vector(b - p1));
                    if ((da < 0) != (db < 0))
                    {
                        points.Add(a + new Vector(b - a) * (da / (da - db)));
                    }
                }
                if (points.Count > 0)
                {
                    crossings.Add(points);
                }
            }
            return crossings.GetEnumerator();
        }

        internal Point CentreOfGravity()
        {
            double volume = 0;
            Point sum = new Point();
            foreach (Prism prism in prisms)
            {
                double v;
                Point c = prism.Centre(out v);
                volume += v;
                sum = sum + new Vector(c) * v;
            }
            return volume == 0 ? sum : new Point(sum.X / volume, sum.Y / volume, sum.Z / volume);
        }
    }

    /// <summary>A region of its own XY plane (outer loops counter-clockwise, holes clockwise) extruded from Z0 to Z1.</summary>
    internal class Prism
    {
        private const int Precision = 6;

        internal Matrix ToCoords;
        internal PathsD Region;
        internal double Z0;
        internal double Z1;
        internal Point AxisStart;
        internal Point AxisEnd;

        internal Prism(Matrix toCoords, List<Point> outline, double z0, double z1)
        {
            ToCoords = toCoords;
            Region = new PathsD { Path(outline) };
            Z0 = z0;
            Z1 = z1;
        }

        private static PathD Path(IEnumerable<Point> points)
        {
            PathD path = new PathD();
            foreach (Point p in points)
            {
                path.Add(new PointD(p.X, p.Y));
            }
            return path;
        }

        /// <summary>A contour (in the coordinates of its part) extruded along its normal over a depth range.</summary>
        internal static Prism FromContour(List<Point> contour, double[] depth)
        {
            Vector normal = new Vector();
            for (int i = 0; i < contour.Count; i++)
            {
                Point a = contour[i];
                Point b = contour[(i + 1) % contour.Count];
                normal = new Vector(normal + new Point((a.Y - b.Y) * (a.Z + b.Z), (a.Z - b.Z) * (a.X + b.X), (a.X - b.X) * (a.Y + b.Y)));
            }
            Vector x = new Vector(contour[1] - contour[0]);
            Vector y = normal.GetNormal().Cross(x);
            Matrix toCoords = Matrix.ToGlobal(new CoordinateSystem(contour[0], x, y));
            Matrix toLocal = toCoords.GetTranspose();
            List<Point> outline = contour.ConvertAll(p => toLocal.Transform(p));
            return new Prism(toCoords, outline, depth[0], depth[1]);
        }

        internal Point AxisPoint(double t)
        {
            return ToCoords.Transform(AxisStart + new Vector(AxisEnd - AxisStart) * t);
        }

        internal Point MidPoint(int index)
        {
            PointD p = Region[0][index];
            return ToCoords.Transform(new Point(p.x, p.y, (Z0 + Z1) / 2));
        }

        internal List<List<List<Point>>> Faces()
        {
            List<List<List<Point>>> faces = new List<List<List<Point>>>();
            PolyTreeD tree = new PolyTreeD();
            Clipper.BooleanOp(ClipType.Union, Region, new PathsD(), tree, FillRule.EvenOdd, Precision);
            AddCaps(tree, faces);
            foreach (PathD loop in Region)
            {
                for (int i = 0; i < loop.Count; i++)
                {
                    PointD a = loop[i];
                    PointD b = loop[(i + 1) % loop.Count];
                    faces.Add(new List<List<Point>> { new List<Point> { At(a, Z0), At(b, Z0), At(b, Z1), At(a, Z1) } });
                }
            }
            return faces;
        }

        private void AddCaps(PolyPathBase node, List<List<List<Point>>> faces)
        {
            for (int i = 0; i < node.Count; i++)
            {
                PolyPathD outer = ((PolyPathD)node)[i];
                foreach (double z in new[] { Z0, Z1 })
                {
                    List<List<Point>> face = new List<List<Point>> { outer.Polygon.ConvertAll(p => At(p, z)) };
                    for (int j = 0; j < outer.Count; j++)
                    {
                        face.Add(outer[j].Polygon.ConvertAll(p => At(p, z)));
                    }
                    faces.Add(face);
                }
                for (int j = 0; j < outer.Count; j++)
                {
                    AddCaps(outer[j], faces);
                }
            }
        }

        private Point At(PointD p, double z) { return ToCoords.Transform(new Point(p.x, p.y, z)); }

        internal Point Centre(out double volume)
        {
            double area = 0, cx = 0, cy = 0;
            foreach (PathD loop in Region)
            {
                for (int i = 0; i < loop.Count; i++)
                {
                    PointD a = loop[i];
                    PointD b = loop[(i + 1) % loop.Count];
                    double cross = a.x * b.y - b.x * a.y;
                    area += cross / 2;
                    cx += (a.x + b.x) * cross / 6;
                    cy += (a.y + b.y) * cross / 6;
                }
            }
            volume = Math.Abs(area * (Z1 - Z0));
            return area == 0 ? ToCoords.Transform(new Point()) : ToCoords.Transform(new Point(cx / area, cy / area, (Z0 + Z1) / 2));
        }

        /// <summary>Cuts the cutter's footprint out of the region when the cutter passes through the whole depth.</summary>
        internal void CutThrough(Prism cutter)
        {
            Matrix toMine = cutter.ToCoords.Then(ToCoords.GetTranspose());
            List<Point> corners = new List<Point>();
            foreach (PathD loop in cutter.Region)
            {
                foreach (PointD p in loop)
                {
                    corners.Add(toMine.Transform(new Point(p.x, p.y, cutter.Z0)));
                    corners.Add(toMine.Transform(new Point(p.x, p.y, cutter.Z1)));
                }
            }
            double low = double.MaxValue, high = -double.MaxValue;
            foreach (Point c in corners)
            {
                low = Math.Min(low, c.Z);
                high = Math.Max(high, c.Z);
            }
            // A cutter that does not span the whole depth from Z0 to Z1 leaves the region uncut in
            // this stub. Tekla Structures removes whatever volume the cutter overlaps.
            if (low > Z0 + Point.Tolerance || high < Z1 - Point.Tolerance)
            {
                return;
            }
            PathsD footprint = new PathsD();
            Vector axis = toMine.Rotate(new Point(0, 0, 1));
            if (Math.Abs(Math.Abs(axis.Z) - 1) < 1e-9)
            {
                foreach (PathD loop in cutter.Region)
                {
                    footprint.Add(Path(loop.ConvertAll(p => toMine.Transform(new Point(p.x, p.y, cutter.Z0)))));
                }
            }
            else
            {
                List<Point> projected = new List<Point>();
                foreach (Point c in corners)
                {
                    Point flat = new Point(c.X, c.Y, 0);
                    if (!projected.Contains(flat))
                    {
                        projected.Add(flat);
                    }
                }
                // Unless the corners of a slanted cutter project in pairs onto this prism's plane,
                // the cut is skipped and the region is left as it was. Tekla Structures still cuts
                // such a part.
                if (projected.Count * 2 != corners.Count)
                {
                    return;
                }
                // A slanted cutter removes its convex hull in this stub, so any concave notch in
                // its outline is cut away as well. Tekla Structures cuts the cutter's exact shape.
                footprint.Add(Path(ConvexHull(projected)));
            }
            Region = Clipper.BooleanOp(ClipType.Difference, Region, footprint, FillRule.EvenOdd, Precision);
        }

        private static List<Point> ConvexHull(List<Point> points)
        {
            points.Sort((a, b) => a.X != b.X ? a.X.CompareTo(b.X) : a.Y.CompareTo(b.Y));
            List<Point> hull = new List<Point>();
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                foreach (Point p in points)
                {
                    while (hull.Count >= start + 2 && Cross(hull[hull.Count - 2], hull[hull.Count - 1], p) <= 0)
                    {
                        hull.RemoveAt(hull.Count - 1);
                    }
                    hull.Add(p);
                }
                hull.RemoveAt(hull.Count - 1);
                points.Reverse();
            }
            return hull;
        }

        private static double Cross(Point o, Point a, Point b) { return (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X); }
    }
}

namespace Tekla.Structures.Solid
{
    public class Face
    {
        private readonly List<List<Point>> loops;

        internal Face(List<List<Point>> loops) { this.loops = loops; }

        public LoopEnumerator GetLoopEnumerator() { return new LoopEnumerator(loops.ConvertAll(l => new Loop(l))); }
    }

    public class Loop
    {
        private readonly List<Point> vertices;

        internal Loop(List<Point> vertices) { this.vertices = vertices; }

        public VertexEnumerator GetVertexEnumerator() { return new VertexEnumerator(vertices.ConvertAll(v => new Point(v))); }
    }

    public class SolidEnumerator<T> : IEnumerator
    {
        private readonly List<T> items;
        private int index = -1;

        internal SolidEnumerator(List<T> items) { this.items = items; }

        public T Current { get { return items[index]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++index < items.Count; }
        public void Reset() { index = -1; }
    }

    public class FaceEnumerator : SolidEnumerator<Face> { internal FaceEnumerator(List<Face> faces) : base(faces) { } }
    public class LoopEnumerator : SolidEnumerator<Loop> { internal LoopEnumerator(List<Loop> loops) : base(loops) { } }
    public class VertexEnumerator : SolidEnumerator<Point> { internal VertexEnumerator(List<Point> vertices) : base(vertices) { } }
}
