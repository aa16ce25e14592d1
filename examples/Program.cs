// The host's part, played in the Tekla Structures stand-in: a small model, the wall selected, the plug-in's
// dialog when asked (--dialog, needs a display), then the plug-in built from the applied values, picking the
// wall and running. Run stops at the licence check, which the stand-in always refuses.
using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

internal static class Program
{
    private static Beam Beam(Point start, Point end, string profile, string partClass, string name)
    {
        Beam beam = new Beam { StartPoint = start, EndPoint = end, Class = partClass, Name = name };
        beam.Profile.ProfileString = profile;
        beam.Insert();
        return beam;
    }

    private static void PrintParts(string title)
    {
        Console.WriteLine(title);
        ModelObjectEnumerator all = new Model().GetModelObjectSelector().GetAllObjects();
        while (all.MoveNext())
        {
            Part part = all.Current as Part;
            if (part != null)
            {
                Solid solid = part.GetSolid();
                Console.WriteLine("  {0,-12} class {1,-2} {2,-10} x {3:0}..{4:0}  z {5:0}..{6:0}", part.GetType().Name, part.Class, part.Name,
                    solid.MinimumPoint.X, solid.MaximumPoint.X, solid.MinimumPoint.Z, solid.MaximumPoint.Z);
            }
        }
    }

    [STAThread]
    private static void Main(string[] args)
    {
        PluginHost.OpenModel(Path.Combine(Path.GetTempPath(), "welmevia-example"));

        // A 6000 x 3000 wall with a window, a column and a bond beam in its cast unit, and an embed in the bond beam.
        Beam wall = Beam(new Point(0, 0, 0), new Point(6000, 0, 0), "3000*200", "1", "WALL");
        wall.Position.Plane = Position.PlaneEnum.LEFT;
        wall.Modify();
        Beam window = Beam(new Point(1000, 0, 800), new Point(2000, 0, 800), "1000*400", "0", "WINDOW");
        window.Position.Plane = Position.PlaneEnum.LEFT;
        window.Modify();
        new BooleanPart { Father = wall, OperativePart = window }.Insert();
        window.Delete();
        Assembly castUnit = wall.GetAssembly();
        castUnit.Add(Beam(new Point(3000, 0, 0), new Point(3000, 0, 3000), "300*300", "7", "COLUMN"));
        castUnit.Add(Beam(new Point(0, 0, 2000), new Point(6000, 0, 2000), "200*200", "7", "BOND BEAM"));
        castUnit.Modify();
        Beam(new Point(4000, 0, 1950), new Point(4100, 0, 1950), "50*50", "9", "EMBED");
        PrintParts("Model before the plug-in:");

        PluginHost.SelectInUI(wall);
        if (Array.IndexOf(args, "--dialog") >= 0)
        {
            Application.Run(PluginHost.CreateDialog("WelmeVia"));
        }

        bool started = PluginHost.Start("WelmeVia");
        Console.WriteLine("Plug-in started on the selected wall: {0}", started);
        Console.WriteLine("Licence: {0}", pelnovel.Security.GetInstance().ObtainPermission(false) ? "granted" : "refused, so Run created nothing");
        PrintParts("Model after the plug-in:");
    }
}
