using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WelmeVia.Tests
{
    /// <summary>Builds walls in a new stand-in model and runs the plug-in on them as the host does.</summary>
    internal static class WallModel
    {
        public const string SplitClass = "7";

        public static string Open()
        {
            string folder = Path.Combine(Path.GetTempPath(), "welmevia-tests", Guid.NewGuid().ToString("N"));
            PluginHost.OpenModel(folder);
            return folder;
        }

        public static Beam Beam(double x1, double y1, double z1, double x2, double y2, double z2, string profile, string partClass, string name = "BEAM")
        {
            Beam beam = new Beam { StartPoint = new Point(x1, y1, z1), EndPoint = new Point(x2, y2, z2), Class = partClass, Name = name };
            beam.Profile.ProfileString = profile;
            beam.Insert();
            return beam;
        }

        public static PolyBeam PolyBeam(string profile, string partClass, string name, params Point[] points)
        {
            PolyBeam beam = new PolyBeam { Class = partClass, Name = name };
            beam.Profile.ProfileString = profile;
            foreach (Point point in points)
            {
                beam.Contour.AddContourPoint(new ContourPoint(point, null));
            }
            beam.Insert();
            return beam;
        }

        /// <summary>A 6000 x 3000 wall, 200 thick, along X from the origin, standing on Z = 0.</summary>
        public static Beam Wall()
        {
            Beam wall = new Beam { StartPoint = new Point(0, 0, 0), EndPoint = new Point(6000, 0, 0), Class = "1", Name = "WALL" };
            wall.Profile.ProfileString = "3000*200";
            wall.Position.Plane = Position.PlaneEnum.LEFT;
            wall.PartNumber.Prefix = "W";
            wall.AssemblyNumber.Prefix = "WA";
            wall.Insert();
            return wall;
        }

        /// <summary>The wall with a column at X = 3000 and a bond beam at Z = 2000 in its cast unit.</summary>
        public static Beam WallWithCastUnit(double columnTop = 3000, double beamEnd = 6000)
        {
            Beam wall = Wall();
            Tekla.Structures.Model.Assembly cast = wall.GetAssembly();
            cast.Add(Beam(3000, 0, 0, 3000, 0, columnTop, "300*300", SplitClass, "COLUMN"));
            cast.Add(Beam(0, 0, 2000, beamEnd, 0, 2000, "200*200", SplitClass, "BOND BEAM"));
            cast.Modify();
            return wall;
        }

        /// <summary>A window (X 1000..2000, Z 800..1800) cut out of the wall by a boolean part.</summary>
        public static void Window(Part wall)
        {
            Beam window = Beam(1000, 0, 800, 2000, 0, 800, "1000*400", "0", "WINDOW");
            window.Position.Plane = Position.PlaneEnum.LEFT;
            window.Modify();
            new BooleanPart { Father = wall, OperativePart = window }.Insert();
            window.Delete();
        }

        public static CSBrickWallSplittingPlugin Plugin(params string[] nameValues)
        {
            Dictionary<string, string> attributes = new Dictionary<string, string> { { "split_classes", SplitClass } };
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                attributes[nameValues[i]] = nameValues[i + 1];
            }
            return (CSBrickWallSplittingPlugin)PluginHost.CreatePlugin("WelmeVia", attributes);
        }

        /// <summary>Picks the wall and does what Run does once the licence check has passed.</summary>
        public static void Split(CSBrickWallSplittingPlugin plugin, Part wall)
        {
            PluginHost.SelectInUI(wall);
            plugin.DefineInput();
            typeof(CSBrickWallSplittingPlugin).GetMethod("SplittingWallClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(plugin, new object[] { wall });
        }

        public static WallSplitContext Context(CSBrickWallSplittingPlugin plugin)
        {
            return (WallSplitContext)typeof(CSBrickWallSplittingPlugin).GetField("data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plugin);
        }

        public static List<T> All<T>() where T : ModelObject
        {
            List<T> result = new List<T>();
            ModelObjectEnumerator all = new Model().GetModelObjectSelector().GetAllObjects();
            while (all.MoveNext())
            {
                if (all.Current is T)
                {
                    result.Add((T)all.Current);
                }
            }
            return result;
        }

        public static List<ContourPlate> Plates() { return All<ContourPlate>(); }

        /// <summary>The sorted extents of the contour plates made.</summary>
        public static string[] PlateExtents() { return Plates().Select(Extent).OrderBy(e => e).ToArray(); }

        /// <summary>Whether the part's solid holds the point of the wall's middle plane (Y = 0) at X, Z.</summary>
        public static bool Covers(Part part, double x, double z)
        {
            WorkPlaneHandler planes = new Model().GetWorkPlaneHandler();
            TransformationPlane global = planes.GetCurrentTransformationPlane();
            planes.SetCurrentTransformationPlane(new TransformationPlane(new CoordinateSystem(new Point(), new Vector(1, 0, 0), new Vector(0, 0, 1))));
            part.Select();
            List<List<Point>> section = new pelnovel.Intersect.PlaneSolidIntersect(new Model()).PlaneIntersectList(
                pelnovel.Intersect.GetPartFacesPoints(part, Solid.SolidCreationTypeEnum.NORMAL), new Point(), new Point(1, 0, 0), new Point(0, 1, 0));
            planes.SetCurrentTransformationPlane(global);
            part.Select();
            return section.Count(loop => pelnovel.Geo.IsPointInsidePolygon2D(pelnovel.Geo.ConvertPolygonFromListPoint(loop), new Point(x, z, 0))) % 2 == 1;
        }

        /// <summary>The X and Y extent of a part's solid in global coordinates, rounded: "minX..maxX x minZ..maxZ".</summary>
        public static string Extent(Part part)
        {
            Solid solid = part.GetSolid();
            return string.Format("{0:0.##}..{1:0.##} x {2:0.##}..{3:0.##}", solid.MinimumPoint.X, solid.MaximumPoint.X, solid.MinimumPoint.Z, solid.MaximumPoint.Z);
        }
    }
}
