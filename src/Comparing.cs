using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Geometry3d = Tekla.Structures.Geometry3d;

namespace WelmeVia
{
    /// <summary>
    /// Class with comparing methods.
    /// </summary>
    public class Comparing
    {
        /// <summary>
        /// Method to define if the polygon is clockwise.
        /// </summary>
        /// <param name="polygon">Polygon to define.</param>
        /// <returns>Is clockwise?</returns>
        private static bool IsClockwise(Tekla.Structures.Model.Polygon polygon)
        {
            // Internal varaible.
            int nPoints = polygon.Points.Count;
            // Polygons with three or fewer points skip the area test and always count as not
            // clockwise.
            int minPoints = 3;

            // Checking minimum number of points in a polygon.
            if (nPoints > minPoints)
            {
                // Get points from the polygon.
                Geometry3d.Point p0 = polygon.Points[0] as Geometry3d.Point;
                Geometry3d.Point p1 = polygon.Points[1] as Geometry3d.Point;
                Geometry3d.Point p2 = polygon.Points[2] as Geometry3d.Point;

                // Calculate the S of the triangle formed by three points and define the result.
                return ((p1.X * p2.Y +
                         p0.X * p1.Y +
                         p0.Y * p2.X) -
                        (p0.Y * p1.X +
                         p1.Y * p2.X +
                         p0.X * p2.Y)) > 0 ? true : false;
            }
            return false;
        }

        /// <summary>
        /// Method to check if the polygon is a hole.
        /// </summary>
        /// <param name="polygon">Polygon.</param>
        /// <returns>Is a hole?</returns>
        public static bool IsPolygonHole(Tekla.Structures.Model.Polygon polygon)
        {
            // Using clockwise of the polygon to define if its a hole or not.
            return IsClockwise(polygon);
        }

        /// <summary>
        /// Method to create a polygon from points.
        /// </summary>
        /// <param name="points">Points of the polygon.</param>
        /// <returns>Created polygon.</returns>
        public static Tekla.Structures.Model.Polygon CreatePolygon2D(List<Geometry3d.Point> points)
        {
            // Internal variable.
            Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();

            // Cycle to fill the polygon of flat (2D) points.
            foreach (var pp in points)
            {
                // Z is forced to 0, so only X and Y of the input points are kept.
                Geometry3d.Point point = new Geometry3d.Point(pp.X, pp.Y, 0);
                polygon.Points.Add(point);
            }
            return polygon;
        }

        /// <summary>
        /// Method to create a polygon from points.
        /// </summary>
        /// <param name="points">Points of the polygon.</param>
        /// <returns>Created polygon.</returns>
        public static Tekla.Structures.Model.Polygon CreatePolygon(List<Geometry3d.Point> points)
        {
            // Internal variable.
            Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();

            // Cycle to fill the polygon of 3D points.
            foreach (var pp in points)
            {
                // New point objects are built, so the polygon does not hold the caller's points.
                Geometry3d.Point point = new Geometry3d.Point(pp.X, pp.Y, pp.Z);
                polygon.Points.Add(point);
            }
            return polygon;
        }

        /// <summary>
        /// Method to find index of vertical edge.
        /// </summary>
        /// <param name="polygon">Polygon where we need to find vertical line.</param>
        /// <param name="inverted">Flag of inversion if we will look at horizontal lines.</param>
        /// <returns>Index of vertical edge.</returns>
        private static int FindEdgeIndex(Tekla.Structures.Model.Polygon polygon, bool inverted)
        {
            // Init number of index.
            int indexNumber = -1;

            // Init founding constant.
            bool correctLine = false;

            // Cycle to compare lines.
            for (int posIndex = 0; posIndex < (polygon.Points.Count - 1); posIndex++)
            {
                if (correctLine)
                {
                    break;
                }

                // Getting the next index.
                int nextIndex = (polygon.Points.Count + posIndex + 1) % polygon.Points.Count;

                // Getting the point.
                Geometry3d.Point point = polygon.Points[posIndex] as Geometry3d.Point;

                // Getting which line is horizontal or vertical.
                Geometry3d.Vector vertVector = new Geometry3d.Vector(((polygon.Points[nextIndex] as Geometry3d.Point) - point));

                if (inverted)
                {
                    // Looks only for an edge whose normalized direction is +Y (0,1,0). After
                    // InversePolygon every edge points the other way, so a -Y edge becomes a +Y
                    // edge.
                    if (vertVector.GetNormal().Equals(new Geometry3d.Vector(0, 1, 0)))
                    {
                        indexNumber = posIndex;
                        correctLine = true;
                    }
                }
                else
                {
                    // Checking for vertical vector.
                    if (Tools.IsVectorVertical(vertVector))
                    {
                        indexNumber = posIndex;
                        correctLine = true;
                    }
                }
            }
            // Returns -1 when no matching edge exists, and callers test for that value.
            return indexNumber;
        }

        /// <summary>
        /// Method to correct polygon, starting vector is always vertical and (0,0).
        /// </summary>
        /// <param name="polygon">Polygon to correct.</param>
        public static void CorrectPolygon(ref Tekla.Structures.Model.Polygon polygon)
        {
            // Variable to correction flag.
            bool inverted = true;

            // Internal variable.
            int index;

            // Init index to edge.
            index = FindEdgeIndex(polygon, inverted);

            // In another way we don't find vertical edge.
            if (index != -1)
            {
                // Change index of polygon.
                ChangePolygon(ref polygon, index);

                return;
            }

            // Inverse polygon.
            InversePolygon(ref polygon);

            // Init index to edge of the inversed polygon.
            index = FindEdgeIndex(polygon, inverted);

            // In another way we don't find vertical edge.
            if (index != -1)
            {
                // Change index of polygon.
                ChangePolygon(ref polygon, index);

                return;
            }

            inverted = false;

            // Init index to edge with non-inverse flag.
            index = FindEdgeIndex(polygon, inverted);

            // In another way we don't find vertical edge.
            if (index != -1)
            {
                // Change index of polygon.
                ChangePolygon(ref polygon, index);
            }
        }

        /// <summary>
        /// Method to change polygon.
        /// </summary>
        /// <param name="poly">Original polygon.</param>
        /// <param name="index">Polygon index to change.</param>
        private static void ChangePolygon(ref Tekla.Structures.Model.Polygon poly, int index)
        {
            // Check if we have correct index.
            if (index > 0)
            {
                // Getting changing polygon.
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                for (int i = 0; i < (poly.Points.Count); i++)
                {
                    // Rotates the points so the point at index comes first, and cyclic order is
                    // kept. With 4 points and index 2 the new order is 2,3,0,1.
                    Geometry3d.Point point = poly.Points[
                        (index + poly.Points.Count + i) % poly.Points.Count] as Geometry3d.Point;
                    arrayList.Add(point);
                }
                // The points are copied out before the list is cleared, because reading and
                // rewriting the same list would lose points.
                poly.Points.Clear();

                // Fill polygon with shifted points.
                poly.Points.AddRange(arrayList);
            }
        }

        /// <summary>
        /// Method to inverse polygon.
        /// </summary>
        /// <param name="poly">Polygon to inverse.</param>
        private static void InversePolygon(ref Tekla.Structures.Model.Polygon poly)
        {
            // Getting changing polygon.
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            // Reversing the point order flips the polygon's orientation and the direction of every
            // edge.
            for (int i = (poly.Points.Count - 1); i >= 0; i--)
            {
                Geometry3d.Point point = poly.Points[i] as Geometry3d.Point;
                arrayList.Add(point);
            }
            poly.Points.Clear();

            // Fill polygon with inversed points.
            foreach (var elem in arrayList)
            {
                Geometry3d.Point point = elem as Geometry3d.Point;
                poly.Points.Add(point);
            }
        }
    }
}
