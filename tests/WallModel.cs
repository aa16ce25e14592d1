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
        public static Beam WallWithCastUnit()
        {
            Beam wall = Wall();
            Tekla.Structures.Model.Assembly cast = wall.GetAssembly();
            cast.Add(Beam(3000, 0, 0, 3000, 0, 3000, "300*300", SplitClass, "COLUMN"));
            cast.Add(Beam(0, 0, 2000, 6000, 0, 2000, "200*200", SplitClass, "BOND BEAM"));
            cast.Modify();
            return wall;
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

        /// <summary>The X and Y extent of a part's solid in global coordinates, rounded: "minX..maxX x minZ..maxZ".</summary>
        public static string Extent(Part part)
        {
            Solid solid = part.GetSolid();
            return string.Format("{0:0.##}..{1:0.##} x {2:0.##}..{3:0.##}", solid.MinimumPoint.X, solid.MaximumPoint.X, solid.MinimumPoint.Z, solid.MaximumPoint.Z);
        }
    }
}
