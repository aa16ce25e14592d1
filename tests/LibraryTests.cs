/*
 * Checks the geometry and input rules of the maker's library and how the plug-in's settings become
 * rules values. Polygon tests build rectangles from two corners and check classifications, Boolean
 * results and offsets; model tests open a fresh wall model first, since faces, coordinate changes
 * and the plug-in come from it. Tolerance tests pin how close values and points must be to count
 * as equal or on a line.
 */
using System.Collections.Generic;
using System.Linq;
using pelnovel;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;
using Polygon = Tekla.Structures.Model.Polygon;

namespace WelmeVia.Tests
{
    /// <summary>The rules of the maker's library and of the plug-in's settings that the splitting rests on.</summary>
    public class LibraryTests
    {
        /// <summary>
        /// Corners run counter-clockwise from the lower left when x1 &lt; x2 and y1 &lt; y2, so the
        /// bottom edge is the first edge.
        /// </summary>
        private static Polygon Rectangle(double x1, double y1, double x2, double y2)
        {
            return Geo.ConvertPolygonFromListPoint(new List<Point> { new Point(x1, y1), new Point(x2, y1), new Point(x2, y2), new Point(x1, y2) });
        }

        [Fact]
        public void PolygonsCompareByTheAreaTheyShare()
        {
            PolygonOperation operation = new PolygonOperation();
            Polygon wall = Rectangle(0, 0, 100, 100);

            Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1, operation.CsCmpTwoPolygons(wall, Rectangle(10, 10, 20, 20)));
            Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.POL1_IN_POL2, operation.CsCmpTwoPolygons(Rectangle(10, 10, 20, 20), wall));
            Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2, operation.CsCmpTwoPolygons(wall, Rectangle(90, 10, 120, 20)));
            // Touching along x = 100 shares no area, so it counts as outside; the overlap from 90
            // to 100 collides.
            Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.POL1_OUTSIDE_POL2, operation.CsCmpTwoPolygons(wall, Rectangle(100, 10, 120, 20)));
            Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.POL1_EQUAL_POL2, operation.CsCmpTwoPolygons(wall, Rectangle(0, 0, 100, 100)));

            List<Polygon> shapes = new List<Polygon>(), holes = new List<Polygon>();
            // The small square lies inside the wall, so it becomes the hole and the wall the
            // shape, though the square is listed first.
            Tools.SeparatePolygons(ref shapes, ref holes, new List<List<Point>> { Geo.ConvertListPointsFromPolygon(Rectangle(10, 10, 20, 20)), Geo.ConvertListPointsFromPolygon(wall) });
            Assert.Equal(new[] { 1, 1 }, new[] { shapes.Count, holes.Count });
        }

        [Fact]
        public void PolygonOperationsGiveOutlinesWithTheirHoles()
        {
            PolygonOperation operation = new PolygonOperation();
            Polygon wall = Rectangle(0, 0, 100, 100);

            PolygonOperation.PolygonWithHoles holed = Assert.Single(operation.PolygonOperations(wall, Rectangle(10, 10, 20, 20), PolygonOperation.PolygonOperationsEnum.DIFFERENCE));
            Assert.Equal(4, holed.contourPolygon.Points.Count);
            Assert.Single(holed.innerPolygons);
            // A strip from x 40 to 60 running past top and bottom cuts the wall in two; a union of
            // separate squares stays two pieces.
            Assert.Equal(2, operation.PolygonOperations(wall, Rectangle(40, -10, 60, 110), PolygonOperation.PolygonOperationsEnum.DIFFERENCE).Count);
            Assert.Equal(2, operation.PolygonOperations(Rectangle(0, 0, 10, 10), Rectangle(20, 0, 30, 10), PolygonOperation.PolygonOperationsEnum.UNION).Count);
            List<PolygonOperation.PolygonWithHoles> common = operation.PolygonOperations(wall, Rectangle(50, 50, 150, 150), PolygonOperation.PolygonOperationsEnum.INTERSECT);
            List<Point> corners = Assert.Single(common).contourPolygon.Points.Cast<Point>().ToList();
            Assert.Equal(new[] { 50.0, 100.0 }, new[] { corners.Min(p => p.X), corners.Max(p => p.X) });

            Polygon widened = Rectangle(0, 0, 100, 100);
            // Works in place with one distance per edge: 10 on the first edge moves the bottom
            // edge out to y = -10 and leaves the rest.
            PolygonOperation.PolygonOffset(widened, new List<double> { 10, 0, 0, 0 }, false, false);
            Assert.Equal(new[] { new Point(0, -10), new Point(100, -10), new Point(100, 100), new Point(0, 100) }, widened.Points.Cast<Point>());
        }

        [Fact]
        public void PlaneMeetsTheFacesOfAWallInItsOutlineAndOpening()
        {
            WallModel.Open();
            Beam wall = WallModel.Wall();
            WallModel.Window(wall);
            List<List<Point>> faces = Intersect.GetPartFacesPoints(wall, Solid.SolidCreationTypeEnum.RAW);
            Intersect.PlaneSolidIntersect intersect = new Intersect.PlaneSolidIntersect(new Tekla.Structures.Model.Model());

            // Three points at the origin and along X and Z give the plane Y = 0, which cuts the
            // faces into two four-point loops reaching X 2000 and 6000.
            List<List<Point>> section = intersect.PlaneIntersectList(faces, new Point(0, 0, 0), new Point(1, 0, 0), new Point(0, 0, 1));

            Assert.Equal(new[] { 4, 4 }, section.Select(loop => loop.Count));
            Assert.Equal(new[] { 2000.0, 6000.0 }, section.Select(loop => loop.Max(p => p.X)).OrderBy(x => x));
            // The plane at Y = 500 meets no face, giving an empty list rather than null.
            Assert.Empty(intersect.PlaneIntersectList(faces, new Point(0, 500, 0), new Point(1, 500, 0), new Point(0, 500, 1)));
        }

        [Fact]
        public void PointsAndSegmentsMeetWithinTheTolerance()
        {
            Polygon square = Rectangle(0, 0, 10, 10);
            Assert.True(Geo.IsPointInsidePolygon2D(square, new Point(5, 5)));
            // A boundary point counts as inside; 0.01 beyond does not.
            Assert.True(Geo.IsPointInsidePolygon2D(square, new Point(10, 5)));
            Assert.False(Geo.IsPointInsidePolygon2D(square, new Point(10.01, 5)));
            Assert.True(Geo.IsPointInLineSegment2D(new Point(0, 0), new Point(10, 0), new Point(5, 0.0005)));
            Assert.False(Geo.IsPointInLineSegment2D(new Point(0, 0), new Point(10, 0), new Point(11, 0)));

            List<Point> points = new List<Point>();
            // Calls append to the shared list: the segment meeting the end adds 10,0, while the
            // parallel one and the one at x 12 add nothing.
            Intersect.IntersectLineSegmentToLineSegment2D(new LineSegment(new Point(0, 0), new Point(10, 0)), new LineSegment(new Point(10, -5), new Point(10, 5)), ref points, false);
            Intersect.IntersectLineSegmentToLineSegment2D(new LineSegment(new Point(0, 0), new Point(10, 0)), new LineSegment(new Point(0, 1), new Point(10, 1)), ref points, false);
            Intersect.IntersectLineSegmentToLineSegment2D(new LineSegment(new Point(0, 0), new Point(10, 0)), new LineSegment(new Point(12, -5), new Point(12, 5)), ref points, false);
            Assert.Equal(new Point(10, 0), Assert.Single(points));
            // Worked tolerance: 1.0 and 1.0005 compare equal, so neither is less, while 1.002 is
            // greater; the tolerance lies between 0.0005 and 0.002.
            Assert.True(Compare.EQ(1.0, 1.0005) && Compare.GT(1.002, 1.0) && !Compare.LT(1.0, 1.0005));
        }

        [Fact]
        public void TypedListsAreSplitIntoTheirItems()
        {
            List<string> items = new List<string>();
            // Spaces, commas and semicolons all separate items, which are added to the given list;
            // null adds nothing.
            Input.ParseStringList("7 8,9; BEAM", ref items);
            Input.ParseStringList(null, ref items);
            Assert.Equal(new[] { "7", "8", "9", "BEAM" }, items);
        }

        [Fact]
        public void SetPlaneBringsRegisteredPointsIntoThePlaneAndBack()
        {
            WallModel.Open();
            Point point = new Point(100, 0, 50);
            SetPlane plane = new SetPlane(new Tekla.Structures.Model.Model());
            plane.AddPoints(new[] { point });

            // Relative to origin 100,0,0 the point is 0,0,50; along 0,1,0 that is 0, along 0,0,1
            // it is 50, along their cross product 1,0,0 it is 0, giving 0,50,0, written into the
            // registered point itself.
            plane.Begin(new CoordinateSystem(new Point(100, 0, 0), new Vector(0, 1, 0), new Vector(0, 0, 1)));
            Assert.Equal(new Point(0, 50, 0), point);
            plane.End();

            Assert.Equal(new Point(100, 0, 50), point);
        }

        [Fact]
        public void UnsetSettingsGetDefaultsAndDialogIndexesAreMappedToTheRulesValues()
        {
            // With no attributes each setting gets the rule's default, such as a play value of 10.
            WallSplitContext unset = WallModel.Context(WallModel.Plugin());
            Assert.Equal(new[] { (int)CuttingSensitivityTypes.THROUGH_ALL, (int)PlayTypes.ZERO, (int)PointDistanceType.FROM_REFERENCE_POINTS, (int)WallsCreateAs.POLYGON_PLATE },
                new[] { unset.horizontalCutsSensitivity, unset.verticalPlays, unset.horizontalPlayDistanceType, unset.createWallsAs });
            Assert.Equal(10, unset.horizontalPlayValue);
            Assert.True(unset.wallClassIsDefault && unset.beamNameIsDefault && !unset.udaList[0].isUsable);

            // Given as attribute name and value pairs, dialog indexes map to rule values: 2 for
            // hor_splitting gives ONLY_LINKEDLINE, 1 for vert_play_type gives VALUE.
            WallSplitContext set = WallModel.Context(WallModel.Plugin("hor_splitting", "2", "vert_play_type", "1", "hor_play_dist", "0",
                "wall_create_as", "1", "wall_ppr_type", "5", "udaName1", "A", "udaType1", "0", "udaValue1", "B", "udaConnected1", "3"));
            Assert.Equal(new[] { (int)CuttingSensitivityTypes.ONLY_LINKEDLINE, (int)PlayTypes.VALUE, (int)PointDistanceType.FROM_CENTERLINE, (int)WallsCreateAs.BEAM_PROFILE, (int)PrefixSourceTypes.TEXT },
                new[] { set.horizontalCutsSensitivity, set.verticalPlays, set.horizontalPlayDistanceType, set.createWallsAs, set.wallPartPrefixType });
            // Connection index 3 maps to Embeds, and naming the first UDA makes it usable.
            Assert.Equal(UDAdata.ConnectedWith.Embeds, set.udaList[0].connectWith);
            Assert.True(set.udaList[0].isUsable);
        }
    }
}
