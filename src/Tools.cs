using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Drawing;
using Tekla.Structures.Solid;
using pelnovel;
using Geometry3d = Tekla.Structures.Geometry3d;
using View = Tekla.Structures.Drawing.View;

namespace WelmeVia
{
    /// <summary>
    /// General methods of the plugin.
    /// <remarks>
    /// These methods can be used almost anywhere, regardless of its secific purposes.
    /// </remarks>
    /// </summary>
    public static class Tools
    {
        #region Plugin Debug (don't work in release!)

        /// <summary>
        /// Method for drawing contour points step by step.
        /// </summary>
        /// <param name="list">List of the points.</param>
        public static void DrawContourPoints(ArrayList list)
        {
            // Nested ArrayList entries are walked recursively; Point entries and any other
            // elements are skipped.
            foreach (var el in list)
            {
                Geometry3d.Point pt = el as Geometry3d.Point;
                if (pt != null) continue;
                if (!(el is ArrayList)) continue;
                DrawContourPoints(el as ArrayList);
            }
        }

        /// <summary>
        /// Method for drawing boundary box according to area.
        /// </summary>
        /// <param name="area">Area to use like boundary box.</param>
        /// <param name="name">Display name.</param>
        public static void DrawArea2D(AABB area, string name)
        {
        }

        #endregion // Plugin Debug (don't work in release!)

        #region Methods with polygons

        /// <summary>
        /// Method to check correctness of points in graphs.
        /// </summary>
        /// <param name="points">List of points.</param>
        /// <returns>Correctness.</returns>
        public static bool IsCorrectPolygonPoints(ArrayList points)
        {
             // Define initial AABB.
            double minX = double.MaxValue;
            // Minimums start at MaxValue and maximums at MinValue so the first point sets both;
            // with no Point elements the differences stay negative and the result is false.
            double minY = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;

            // Calculate AABB of features.
            foreach (var p in points)
            {
                // Elements that are not Point are skipped, and Z is never looked at.
                Geometry3d.Point point = p as Geometry3d.Point;
                if (point != null)
                {
                    if (point.X < minX)
                    {
                        minX = point.X;
                    }
                    if (point.X > maxX)
                    {
                        maxX = point.X;
                    }
                    if (point.Y < minY)
                    {
                        minY = point.Y;
                    }
                    if (point.Y > maxY)
                    {
                        maxY = point.Y;
                    }
                }
            }

            // Check AABB.
            if (Compare.GT(maxX - minX, 0.0))
            {
                // Only the bounding box is tested: (0,0), (5,0), (2,0) span 5 by 0 and fail, yet
                // points on a slanted line such as (0,0) and (1,1) pass.
                if (Compare.GT(maxY - minY, 0.0))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Method for drawing polygon like rectangle to  the ground of area.
        /// </summary>
        /// <param name="polygon">Polygon to display.</param>
        /// <param name="name">Name of the polygon.</param>
        public static void DrawPolygon(Tekla.Structures.Model.Polygon polygon, string name)
        {
            // Edges are numbered by default.
            DrawPolygon(polygon, name, true);
        }

        /// <summary>
        /// Method for drawing polygon like rectangle to  the ground of area.
        /// </summary>
        /// <param name="polygon">Polygon to display.</param>
        /// <param name="name">Name of the polygon.</param>
        /// <param name="numberEdges">Number the edges.</param>
        public static void DrawPolygon(Tekla.Structures.Model.Polygon polygon, string name, bool numberEdges)
        {
        }

        /// <summary>
        /// Method for drawing polygon with a numeric prefix.
        /// </summary>
        /// <param name="polygon">Polygon to display.</param>
        /// <param name="prefix">Prefix of the display name.</param>
        public static void DrawPolygon(this Tekla.Structures.Model.Polygon polygon, int prefix)
        {
        }

        /// <summary>
        /// Method to separate shape polygons from hole polygons.
        /// </summary>
        /// <param name="shapes">Shapes separated.</param>
        /// <param name="holes">Holes separated.</param>
        /// <param name="geometries">Lists of points.</param>
        public static void SeparatePolygons(ref List<List<Geometry3d.Point>> shapes,
                                            ref List<List<Geometry3d.Point>> holes,
                                            List<List<Geometry3d.Point>> geometries)
        {
            // Results are appended to shapes and holes, keeping any entries already there.
            // Polygons that convert back to no points are dropped.
            List<Tekla.Structures.Model.Polygon> shapePolygons = new List<Tekla.Structures.Model.Polygon>();
            List<Tekla.Structures.Model.Polygon> holePolygons = new List<Tekla.Structures.Model.Polygon>();

            // Call another (more convenient) method to separate without any limitations.
            SeparatePolygons(ref shapePolygons, ref holePolygons, geometries);

            foreach (var shape in shapePolygons)
            {
                // Convert again from Polygons to Lists.
                List<Geometry3d.Point> convertedShape = Geo.ConvertListPointsFromPolygon(shape);
                if (convertedShape.Count > 0)
                {
                    shapes.Add(convertedShape);
                }
            }
            foreach (var hole in holePolygons)
            {
                // Convert again from Polygons to Lists.
                List<Geometry3d.Point> convertedHole = Geo.ConvertListPointsFromPolygon(hole);
                if (convertedHole.Count > 0)
                {
                    holes.Add(convertedHole);
                }
            }
        }

        /// <summary>
        /// Method to separate shape polygons from hole polygons.
        /// </summary>
        /// <param name="shapes">Shapes separated.</param>
        /// <param name="holes">Holes separated.</param>
        /// <param name="geometries">Lists of points.</param>
        public static void SeparatePolygons(ref List<Tekla.Structures.Model.Polygon> shapes,
                                            ref List<Tekla.Structures.Model.Polygon> holes,
                                            List<List<Geometry3d.Point>> geometries)
        {

            // Every pair is compared in both orders, so n polygons cost up to n·(n−1)
            // CsCmpTwoPolygons calls. Since IsWindow returns true, every polygon reported inside
            // another becomes a hole. Polygons for which CreatePolygon returns null are dropped,
            // so indexes below refer to basicGeometries, not geometries. Results are appended;
            // shapes and holes are not cleared first.
            List<int> currentDelPolygons = new List<int>();
            PolygonOperation polygonOperation = new PolygonOperation();
            List<Tekla.Structures.Model.Polygon> basicGeometries = new List<Tekla.Structures.Model.Polygon>();

            // Convert lists of points to polygons (for convenience)
            foreach (var g in geometries)
            {
                Tekla.Structures.Model.Polygon polygon = Comparing.CreatePolygon(g);

                if (polygon != null)
                {
                    basicGeometries.Add(polygon);
                }
            }

            // Recursive sorting by checking of inner polygons.
            for (int polyOne = 0; polyOne < basicGeometries.Count; polyOne++)
            {
                // A polygon already moved to holes is neither used as an outer polygon nor added
                // to shapes.
                if (!currentDelPolygons.Contains(polyOne))
                {
                    for (int polyTwo = 0; polyTwo < basicGeometries.Count; polyTwo++)
                    {
                        if (polyOne != polyTwo)
                        {
                            if (!currentDelPolygons.Contains(polyTwo))
                            {
                                if (polygonOperation.CsCmpTwoPolygons(basicGeometries[polyOne],
                                                              basicGeometries[polyTwo]) ==
                                                                PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1)
                                {
                                    // Additional checking for wall holes.
                                    if (IsWindow(basicGeometries[polyTwo]))
                                    {
                                        // Removing from basic polygon and adding to hole polygons.
                                        if (!holes.Contains(basicGeometries[polyTwo]))
                                        {
                                            holes.Add(basicGeometries[polyTwo]);
                                            // Needed because a lower index may already sit in
                                            // shapes: if index 0 lies inside index 1, the pass for
                                            // 0 adds it to shapes, and the pass for 1 moves it to
                                            // holes.
                                            shapes.Remove(basicGeometries[polyTwo]);
                                            // Marking the index keeps a polygon already classed as
                                            // a hole from later being used as an outer polygon or
                                            // tested again as an inner one.
                                            currentDelPolygons.Add(polyTwo);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Final position of polygon which needs to be on shapes.
                    if (!shapes.Contains(basicGeometries[polyOne]))
                    {
                        shapes.Add(basicGeometries[polyOne]);
                    }
                }
            }

        }

        /// <summary>
        /// Method to check if the polygon is window (if we must delete inner polygons in original polygons).
        /// </summary>
        /// <param name="polygon">Polygon to check if it is a window.</param>
        /// <returns>Is window?</returns>
        public static bool IsWindow(Tekla.Structures.Model.Polygon polygon)
        {
            // Every inner polygon is treated as a window.
            return true;
        }

        /// <summary>
        /// Method to get the type of comparison two polygons.
        /// </summary>
        /// <param name="pol1">First polygon.</param>
        /// <param name="pol2">Second polygon.</param>
        /// <returns>Type of comparison.</returns>
        public static PolygonOperation.ComparePolygonTypeEnum GetTwoPolygonsPositionsCompareType(
                                                                                        Tekla.Structures.Model.Polygon pol1,
                                                                                        Tekla.Structures.Model.Polygon pol2)
        {
            PolygonOperation polygonOperation = new PolygonOperation();
            return polygonOperation.CsCmpTwoPolygons(pol1, pol2);
        }

        /// <summary>
        /// Method to get polygon from AABB.
        /// </summary>
        /// <param name="area">AABB for polygon creation.</param>
        /// <returns>Polygon from AABB.</returns>
        public static Tekla.Structures.Model.Polygon GetPolygonFromArea2D(AABB area)
        {
            if (area != null)
            {
                // Create polygon from AABB.
                Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();

                // Z is dropped, and the corners run (minX,minY), (minX,maxY), (maxX,maxY),
                // (maxX,minY); an area from (0,0) to (2,1) gives (0,0), (0,1), (2,1), (2,0).
                Geometry3d.Point cur = new Geometry3d.Point(area.MinPoint.X, area.MinPoint.Y, 0);
                polygon.Points.Add(cur);

                cur = new Geometry3d.Point(area.MinPoint.X, area.MaxPoint.Y, 0);
                polygon.Points.Add(cur);

                cur = new Geometry3d.Point(area.MaxPoint.X, area.MaxPoint.Y, 0);
                polygon.Points.Add(cur);

                cur = new Geometry3d.Point(area.MaxPoint.X, area.MinPoint.Y, 0);
                polygon.Points.Add(cur);

                return polygon;
            }
            // A null area yields null rather than an empty polygon.
            return null;
        } 

        /// <summary>
        /// Method to get bounding box of polygon.
        /// </summary>
        /// <param name="polygon">Polygon to construct box.</param>
        /// <returns>Bounding box of polygon.</returns>
        public static AABB GetPolygonBoundingBox(Tekla.Structures.Model.Polygon polygon)
        {
            // Init boundary box.
            AABB bbox = new AABB();

            // Check that the polygon aren't empty.
            if (polygon != null)
            {
                // Cycle to check the boundary box.
                foreach(Geometry3d.Point point in polygon.Points)
                {
                    // Correct minimum point of polygon.
                    if (Compare.LT(point.X, bbox.MinPoint.X))
                    {
                        // Minimums only move down and maximums only up from the values of the
                        // default-constructed AABB, so the result also covers its starting
                        // corners. Z is never updated.
                        bbox.MinPoint.X = point.X;
                    }
                    if (Compare.GT(point.X, bbox.MaxPoint.X))
                    {
                        bbox.MaxPoint.X = point.X;
                    }
                    if (Compare.LT(point.Y, bbox.MinPoint.Y))
                    {
                        bbox.MinPoint.Y = point.Y;
                    }
                    if (Compare.GT(point.Y, bbox.MaxPoint.Y))
                    {
                        bbox.MaxPoint.Y = point.Y;
                    }
                }
            }
            // A null polygon returns the default-constructed box unchanged.
            return bbox;
        }

        /// <summary>
        /// Method to get list of line segments from polygon.
        /// </summary>
        /// <param name="polygon">polygon from which we will get array of LineSegment.</param>
        /// <returns>List of LineSegments.</returns>
        public static List<LineSegment> GetLineSegmentsFromPolygon(Tekla.Structures.Model.Polygon polygon)
        {
            // Creating internal array.
            List<LineSegment> array = new List<LineSegment>();

            // At least two points are needed for a segment.
            if (polygon.Points.Count >= 2)
            {
                // One segment per point, the last closing back to the first: with 4 points, i = 3
                // gives (4 + 3 + 1) % 4 = 0. With exactly 2 points this yields both A→B and B→A. A
                // null polygon throws, since Points is read before any check.
                for (int i = 0; i < polygon.Points.Count; i++)
                {
                    // Get index moving around the points.
                    int nextIndex = (polygon.Points.Count + i + 1) % polygon.Points.Count;

                    // Create internal storage of LS.
                    LineSegment ls = new LineSegment(
                        polygon.Points[i] as Geometry3d.Point,
                        polygon.Points[nextIndex] as Geometry3d.Point);

                    // Add to array.
                    array.Add(ls);
                }
            }
            
            // Fewer than two points give an empty list.
            return array;
        }

        /// <summary>
        /// Method to check the horizontality of the vector.
        /// </summary>
        /// <param name="vect">Vector.</param>
        /// <returns>The horizontality of the vector.</returns>
        public static bool IsVectorHorizontal(Vector vect)
        {
            // Horizontal here means along X: the normalised X part exceeds CS_EPSILON and the Y
            // part does not. Z is not tested, so (1, 0, 5), normalised to about (0.196, 0, 0.981),
            // counts as horizontal. A slanted vector such as (3, 4, 0), normalised to (0.6, 0.8,
            // 0), is neither horizontal nor vertical.
            if (Compare.GT(Math.Abs(vect.GetNormal().X), Constants.CS_EPSILON)
                && Compare.LE(Math.Abs(vect.GetNormal().Y), Constants.CS_EPSILON))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method to check verticality of the vector.
        /// </summary>
        /// <param name="vect">Vector.</param>
        /// <returns>The verticality of the vector.</returns>
        public static bool IsVectorVertical(Vector vect)
        {
            // Mirror of IsVectorHorizontal with X and Y swapped; Z is likewise not tested.
            if (Compare.LE(Math.Abs(vect.GetNormal().X), Constants.CS_EPSILON)
                && Compare.GT(Math.Abs(vect.GetNormal().Y), Constants.CS_EPSILON))
            {
                return true;
            }
            return false;
        }

        #endregion // Methods with polygons

        #region Point trimming methods

        /// <summary>
        /// Method to trim point of polygon with the default axis.
        /// </summary>
        /// <param name="point">Point to trim.</param>
        public static void TrimPoint(ref Geometry3d.Point point)
        {
            // Can't use the default method, could cause collisions in another places of code.
            TrimPoint(ref point, "z");
        }

        /// <summary>
        /// Method to trim point of polygon.
        /// </summary>
        /// <param name="point">Point to trim.</param>
        /// <param name="axis">Axis to trim.</param>
        public static void TrimPoint(ref Geometry3d.Point point, string axis)
        {
            // Checking that the point isn't null.
            if (point != null)
            {
                // A new Point is built rather than the old one edited, so only the caller's
                // variable changes; other references to the original keep their coordinates.
                Geometry3d.Point trimmedPoint;
                // Axis matching ignores case; a null or unrecognised axis leaves the point
                // unchanged.
                switch (axis != null ? axis.ToLower() : null)
                {
                    case "x":
                        // X - means that we need to set only x axis to 0.
                        trimmedPoint = new Geometry3d.Point(0, point.Y, point.Z);
                        break;
                    case "y":
                        // Y - means that we need to set only y axis to 0.
                        trimmedPoint = new Geometry3d.Point(point.X, 0, point.Z);
                        break;
                    case "z":
                        // Z - means that we need to set only z axis to 0.
                        trimmedPoint = new Geometry3d.Point(point.X, point.Y, 0);
                        break;
                    default:
                        trimmedPoint = point;
                        break;
                }
                // Updating point.
                point = trimmedPoint;
            }
        }

        /// <summary>
        /// Method to trim point of polygon with the default axis.
        /// </summary>
        /// <param name="point">Point to trim.</param>
        /// <returns>Result.</returns>
        public static Geometry3d.Point TrimPoint(Geometry3d.Point point)
        {
            // Checking that the point isn't null.
            if (point == null)
            {
                return null;
            }

            // Trimming with the default axis.
            TrimPoint(ref point);
            // point is a local copy of the reference, so the caller's object is untouched and a
            // new point with Z = 0 is returned.
            return point;
        }

        #endregion // Point trimming methods

        #region Polygon trimming methods

        /// <summary>
        /// Method to trim polygon.
        /// </summary>
        /// <param name="polygon">Polygon to trim.</param>
        /// <param name="axis">Axis to trim.</param>
        public static void TrimPolygon(ref Tekla.Structures.Model.Polygon polygon, string axis)
        {
            // Use of array to keep points.
            ArrayList arrayOfPoints = new ArrayList();
            
            // Cycle of points in polygon.
            for (int i = 0; i < polygon.Points.Count; i++)
            {
                // Convert to default point.
                Geometry3d.Point trimPoint = new Geometry3d.Point(polygon.Points[i] as Geometry3d.Point);
                
                // Triming point.
                TrimPoint(ref trimPoint, axis);

                // Check if point isn't null.
                if (trimPoint != null)
                {
                    // Each point is copied before trimming, so the original point objects keep
                    // their coordinates while the polygon itself is refilled in place.
                    arrayOfPoints.Add(trimPoint);
                }
            }

            // Clear polygon.
            polygon.Points.Clear();

            // Creating of trimmed polygon.
            polygon.Points.AddRange(arrayOfPoints);
        }

        /// <summary>
        /// Method to trim polygon.
        /// </summary>
        /// <param name="polygon">Polygon to trim.</param>
        public static void TrimPolygon(ref Tekla.Structures.Model.Polygon polygon)
        {
            // Can't use the default method, could cause collisions in another places of code.
            TrimPolygon(ref polygon, "z");
        }

        #endregion // Polygon trimming methods

        #region Support string methods

        /// <summary>
        /// Method to convert width and height to universal string for profile.
        /// </summary>
        /// <param name="width">Width of the rectangle.</param>
        /// <param name="height">Height of the rectangle.</param>
        /// <returns>String of the rectangle profile.</returns>
        public static string ConstructWallProfileString(double width, double height)
        {
            // String to return.
            string res = string.Empty;
            string widthString = string.Empty;
            string heightString = string.Empty;
            // The culture decides the decimal separator in the output. It is created outside the
            // try, so a culture name that can't be resolved throws to the caller instead of
            // reaching the fallback.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(ResourceStrings.LookupString(23555));

            // Rounding internals.
            double xRounded = Math.Round(width, 2);
            // Math.Round rounds midpoints to even by default; width 200.456 and height 3000 become
            // 200.46 and 3000.
            double yRounded = Math.Round(height, 2);

            try
            {
                widthString = Convert.ToString(xRounded, culture);
                heightString = Convert.ToString(yRounded, culture);
            }
            catch {
                // On failure both sizes get the same fallback text, never only one.
                widthString = ResourceStrings.LookupString(23577);
                heightString = ResourceStrings.LookupString(23577);
            } finally {
                // Built in finally so the result is assembled on both paths, with width first and
                // height second.
                res = widthString + ResourceStrings.LookupString(23624) + heightString;
            }
            return res;
        }

        #endregion // Support string methods

        #region Support list methods

        public static bool IsDoubleInCollection(List<double> list, double value)
        {
            // Returning variable.
            bool foundFlag = false;

            // Start double from the collection.
            double checkValue;

            // Try to cast object.
            foreach (var elem in list)
            {
                // Update double from the collection.
                checkValue = elem;

                // Equality uses Compare.EQ rather than ==. Every element is checked even after a
                // match. An empty list gives false; a null list throws.
                bool result = Compare.EQ(checkValue, value);
                if (result)
                {
                    foundFlag = true;
                }
            }
            return foundFlag;
        }

        #endregion // Support list methods

    }
}
