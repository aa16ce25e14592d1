// Stand-in for Tekla Structures (the host CAD system, which can't be had here): parts, assemblies, booleans,
// welds and components, with only the members that the plug-in and its library call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Profile { public string ProfileString = string.Empty; }

    public class Material { public string MaterialString = string.Empty; }

    public class NumberingSeries
    {
        public string Prefix = string.Empty;
        public int StartNumber = 1;
    }

    public class Offset
    {
        public double Dx;
        public double Dy;
        public double Dz;
    }

    /// <summary>The stand-in bends nothing: the deforming data carries no values.</summary>
    public class DeformingData { }

    public class Position
    {
        public enum PlaneEnum { LEFT, MIDDLE, RIGHT }
        public enum RotationEnum { FRONT, TOP, BACK, BELOW }
        public enum DepthEnum { FRONT, MIDDLE, BEHIND }

        public PlaneEnum Plane = PlaneEnum.MIDDLE;
        public RotationEnum Rotation = RotationEnum.FRONT;
        public DepthEnum Depth = DepthEnum.MIDDLE;
        public double PlaneOffset, RotationOffset, DepthOffset;
    }

    public class Chamfer { }

    public class ContourPoint : Point
    {
        public Chamfer Chamfer;

        public ContourPoint(Point point, Chamfer chamfer) : base(point) { Chamfer = chamfer; }
    }

    public class Contour
    {
        public ArrayList ContourPoints = new ArrayList();

        public void AddContourPoint(ContourPoint point) { ContourPoints.Add(point); }

        internal Contour CopyTransformed(Matrix m)
        {
            Contour copy = new Contour();
            foreach (ContourPoint point in ContourPoints)
            {
                copy.AddContourPoint(new ContourPoint(m == null ? point : m.Transform(point), point.Chamfer));
            }
            return copy;
        }
    }

    public class Polygon
    {
        public ArrayList Points = new ArrayList();
    }

    public class Plane
    {
        public Point Origin = new Point();
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);

        internal Plane CopyTransformed(Matrix m)
        {
            return new Plane { Origin = m.Transform(Origin), AxisX = m.Rotate(AxisX), AxisY = m.Rotate(AxisY) };
        }
    }

    public enum CastUnitTypeEnum { PRECAST, CAST_IN_PLACE }

    public abstract class Part : ModelObject
    {
        public string Class = string.Empty;
        public string Name = string.Empty;
        public string Finish = string.Empty;
        public int PourPhase;
        public Profile Profile = new Profile();
        public Material Material = new Material();
        public NumberingSeries PartNumber = new NumberingSeries();
        public NumberingSeries AssemblyNumber = new NumberingSeries();
        public Position Position = new Position();
        public DeformingData DeformingData = new DeformingData();
        public CastUnitTypeEnum CastUnitType;

        protected override void CopyMembers()
        {
            Profile = new Profile { ProfileString = Profile.ProfileString };
            Material = new Material { MaterialString = Material.MaterialString };
            PartNumber = new NumberingSeries { Prefix = PartNumber.Prefix, StartNumber = PartNumber.StartNumber };
            AssemblyNumber = new NumberingSeries { Prefix = AssemblyNumber.Prefix, StartNumber = AssemblyNumber.StartNumber };
            Position = new Position { Plane = Position.Plane, Rotation = Position.Rotation, Depth = Position.Depth, PlaneOffset = Position.PlaneOffset, RotationOffset = Position.RotationOffset, DepthOffset = Position.DepthOffset };
        }

        /// <summary>A new part is the main part of a new assembly.</summary>
        public override bool Insert()
        {
            base.Insert();
            Assembly assembly = new Assembly();
            assembly.MainPartId = Identifier.ID;
            assembly.Insert();
            World.ComponentOf.Remove(assembly.Identifier.ID);
            World.AssemblyOf[Identifier.ID] = assembly.Identifier.ID;
            return true;
        }

        public override bool Delete()
        {
            int assemblyId;
            if (World.AssemblyOf.TryGetValue(Identifier.ID, out assemblyId))
            {
                Assembly.Detach(Identifier.ID, assemblyId);
                World.AssemblyOf.Remove(Identifier.ID);
            }
            return base.Delete();
        }

        public Assembly GetAssembly()
        {
            int assemblyId;
            return World.AssemblyOf.TryGetValue(Identifier.ID, out assemblyId) ? World.Handle<Assembly>(assemblyId) : null;
        }

        /// <summary>The part's prisms before cuts, in the coordinates of the handle.</summary>
        internal abstract List<Prism> Shape();

        public Solid GetSolid() { return GetSolid(Solid.SolidCreationTypeEnum.NORMAL); }

        /// <summary>The part's prisms with the holes of the boolean parts that pass through them.</summary>
        public Solid GetSolid(Solid.SolidCreationTypeEnum type)
        {
            // The creation type is ignored, so every type gives the same cut box solid here,
            // whereas in Tekla Structures the type changes which features the solid includes.
            List<Prism> prisms = Shape();
            // Only boolean parts cut the solid here; cut planes and fittings among the children
            // leave it unchanged, unlike Tekla Structures, where they trim the part's solid too.
            foreach (ModelObject child in ChildList())
            {
                BooleanPart cut = child as BooleanPart;
                if (cut != null && cut.OperativePart != null)
                {
                    foreach (Prism prism in prisms)
                    {
                        foreach (Prism cutter in cut.OperativePart.Shape())
                        {
                            prism.CutThrough(cutter);
                        }
                    }
                }
            }
            return new Solid(prisms);
        }

        public abstract ArrayList GetCenterLine(bool withCutsFittings);

        internal override object ReportProperty(string name)
        {
            switch (name)
            {
                case "X":
                case "Y":
                case "Z":
                    Point cog = World.Plane.TransformationMatrixToGlobal.Transform(GetSolid().CentreOfGravity());
                    return name == "X" ? cog.X : name == "Y" ? cog.Y : cog.Z;
                case "PART_POS":
                    return NumberedPosition(PartNumber);
                case "ASSEMBLY_POS":
                    return NumberedPosition(AssemblyNumber);
            }
            return null;
        }

        /// <summary>The stand-in runs no numbering: a position is its prefix and start number, marked "?" as not numbered.</summary>
        private static string NumberedPosition(NumberingSeries series) { return series.Prefix + series.StartNumber + "?"; }

        internal static double[] Numbers(string profile)
        {
            MatchCollection matches = Regex.Matches(profile ?? string.Empty, @"\d+(\.\d+)?");
            double[] numbers = new double[matches.Count];
            for (int i = 0; i < numbers.Length; i++)
            {
                numbers[i] = double.Parse(matches[i].Value, CultureInfo.InvariantCulture);
            }
            return numbers;
        }

        /// <summary>The range of a size along an axis placed left (positive side), middle or right.</summary>
        internal static double[] Place(double size, int side)
        {
            return side == 0 ? new[] { 0.0, size } : side == 1 ? new[] { -size / 2, size / 2 } : new[] { -size, 0.0 };
        }

        /// <summary>A beam-like box: along start-end, profile H*W with H upright (global Z) when not rotated.</summary>
        internal Prism Box(Point start, Point end)
        {
            double[] size = Numbers(Profile.ProfileString);
            // Only profile strings of letters followed by two numbers joined by "*" give a shape
            // here, for example PL20*200 read as height 20 and width 200; a catalogue profile name
            // or a zero-length part gives null and so no solid, whereas Tekla Structures builds
            // catalogue profiles from their cross sections.
            if (!Regex.IsMatch(Profile.ProfileString ?? string.Empty, @"^[A-Za-z]*\d+(\.\d+)?\*\d+(\.\d+)?$") || Distance.PointToPoint(start, end) == 0)
            {
                return null;
            }
            Matrix toLocal = World.Plane.TransformationMatrixToLocal;
            Matrix toGlobal = World.Plane.TransformationMatrixToGlobal;
            Vector x = new Vector(toGlobal.Transform(end) - toGlobal.Transform(start)).GetNormal();
            Vector up = Math.Abs(x.Z) > 0.999 ? new Vector(1, 0, 0) : new Vector(0, 0, 1);
            Vector z = x.Cross(up).GetNormal();
            Vector y = z.Cross(x);
            // Only the rotation enum turns the profile, in quarter turns (FRONT 0, TOP 90 degrees,
            // BACK 180, BELOW 270); RotationOffset, PlaneOffset and DepthOffset are never read,
            // whereas in Tekla Structures they rotate and shift the part further.
            double angle = (int)Position.Rotation * Math.PI / 2;
            Vector yr = new Vector(y * Math.Cos(angle) + z * Math.Sin(angle));
            Vector zr = x.Cross(yr);
            CoordinateSystem frame = new CoordinateSystem(toGlobal.Transform(start), x, yr);
            double[] h = Place(size[0], (int)Position.Plane);
            double[] w = Place(size[1], (int)Position.Depth);
            double length = Distance.PointToPoint(start, end);
            List<Point> rectangle = new List<Point> { new Point(0, h[0]), new Point(length, h[0]), new Point(length, h[1]), new Point(0, h[1]) };
            Prism box = new Prism(Matrix.ToGlobal(frame).Then(toLocal), rectangle, w[0], w[1]);
            box.AxisStart = new Point(0, (h[0] + h[1]) / 2, (w[0] + w[1]) / 2);
            box.AxisEnd = new Point(length, (h[0] + h[1]) / 2, (w[0] + w[1]) / 2);
            return box;
        }
    }

    public class Beam : Part
    {
        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();

        protected override void CopyMembers()
        {
            base.CopyMembers();
            StartPoint = new Point(StartPoint);
            EndPoint = new Point(EndPoint);
            StartPointOffset = new Offset { Dx = StartPointOffset.Dx, Dy = StartPointOffset.Dy, Dz = StartPointOffset.Dz };
            EndPointOffset = new Offset { Dx = EndPointOffset.Dx, Dy = EndPointOffset.Dy, Dz = EndPointOffset.Dz };
        }

        internal override void Transform(Matrix m)
        {
            StartPoint = m.Transform(StartPoint);
            EndPoint = m.Transform(EndPoint);
            Vector start = m.Rotate(new Point(StartPointOffset.Dx, StartPointOffset.Dy, StartPointOffset.Dz));
            Vector end = m.Rotate(new Point(EndPointOffset.Dx, EndPointOffset.Dy, EndPointOffset.Dz));
            StartPointOffset = new Offset { Dx = start.X, Dy = start.Y, Dz = start.Z };
            EndPointOffset = new Offset { Dx = end.X, Dy = end.Y, Dz = end.Z };
        }

        private Point Start { get { return StartPoint + new Point(StartPointOffset.Dx, StartPointOffset.Dy, StartPointOffset.Dz); } }
        private Point End { get { return EndPoint + new Point(EndPointOffset.Dx, EndPointOffset.Dy, EndPointOffset.Dz); } }

        internal override List<Prism> Shape()
        {
            Prism box = Box(Start, End);
            return box == null ? new List<Prism>() : new List<Prism> { box };
        }

        /// <summary>The axis through the profile's centre.</summary>
        public override ArrayList GetCenterLine(bool withCutsFittings)
        {
            // The withCutsFittings argument is ignored by every part in this stub, so cuts and
            // fittings never change the returned line, whereas in Tekla Structures passing true
            // gives the centre line with cuts and fittings taken into account.
            List<Prism> shape = Shape();
            if (shape.Count == 0)
            {
                return new ArrayList { new Point(Start), new Point(End) };
            }
            return new ArrayList { shape[0].AxisPoint(0.0), shape[0].AxisPoint(1.0) };
        }
    }

    /// <summary>A part given by contour points: a poly beam or a contour plate.</summary>
    public abstract class ContourPart : Part
    {
        public Contour Contour = new Contour();

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.AddContourPoint(point);
            return true;
        }

        protected override void CopyMembers()
        {
            base.CopyMembers();
            Contour = Contour.CopyTransformed(null);
        }

        internal override void Transform(Matrix m) { Contour = Contour.CopyTransformed(m); }
    }

    public class PolyBeam : ContourPart
    {
        /// <summary>One box for each straight segment.</summary>
        internal override List<Prism> Shape()
        {
            List<Prism> prisms = new List<Prism>();
            for (int i = 0; i + 1 < Contour.ContourPoints.Count; i++)
            {
                Prism box = Box(Contour.ContourPoints[i] as Point, Contour.ContourPoints[i + 1] as Point);
                if (box != null)
                {
                    prisms.Add(box);
                }
            }
            return prisms;
        }

        public override ArrayList GetCenterLine(bool withCutsFittings)
        {
            ArrayList line = new ArrayList();
            foreach (Point point in Contour.ContourPoints)
            {
                line.Add(new Point(point));
            }
            return line;
        }
    }

    public class ContourPlate : ContourPart
    {
        /// <summary>The contour extruded by the thickness (the profile's number) along its normal.</summary>
        internal override List<Prism> Shape()
        {
            double[] thickness = Numbers(Profile.ProfileString);
            List<Point> points = new List<Point>();
            foreach (Point point in Contour.ContourPoints)
            {
                points.Add(point);
            }
            Prism prism = thickness.Length == 0 || points.Count < 3 ? null : Prism.FromContour(points, Place(thickness[0], (int)Position.Depth));
            return prism == null ? new List<Prism>() : new List<Prism> { prism };
        }

        /// <summary>The first contour edge at mid-thickness.</summary>
        public override ArrayList GetCenterLine(bool withCutsFittings)
        {
            List<Prism> shape = Shape();
            if (shape.Count == 0)
            {
                return new ArrayList();
            }
            return new ArrayList { shape[0].MidPoint(0), shape[0].MidPoint(1) };
        }
    }

    /// <summary>The stand-in has no free-form solids: a brep keeps its points and has no shape.</summary>
    public class Brep : Part
    {
        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();

        internal override void Transform(Matrix m)
        {
            StartPoint = m.Transform(StartPoint);
            EndPoint = m.Transform(EndPoint);
        }

        internal override List<Prism> Shape() { return new List<Prism>(); }

        public override ArrayList GetCenterLine(bool withCutsFittings) { return new ArrayList { new Point(StartPoint), new Point(EndPoint) }; }
    }

    public class BooleanPart : ModelObject
    {
        public const string BooleanPartClass = "BlOpCl";

        public Part Father;
        public Part OperativePart;

        protected override void CopyMembers()
        {
            OperativePart = OperativePart == null ? null : (Part)OperativePart.Copy();
        }

        internal override void Transform(Matrix m)
        {
            if (OperativePart != null)
            {
                OperativePart.Transform(m);
            }
        }
    }

    public class CutPlane : ModelObject
    {
        public Part Father;
        public Plane Plane = new Plane();

        internal override void Transform(Matrix m) { Plane = Plane.CopyTransformed(m); }
    }

    public class Fitting : ModelObject
    {
        public Part Father;
        public Plane Plane = new Plane();

        internal override void Transform(Matrix m) { Plane = Plane.CopyTransformed(m); }
    }

    public class Weld : ModelObject
    {
        public ModelObject MainObject;
        public ModelObject SecondaryObject;
    }

    public class Assembly : ModelObject
    {
        internal int MainPartId;
        internal List<int> SecondaryIds = new List<int>();
        internal List<int> SubAssemblyIds = new List<int>();
        internal int ParentId;

        protected override void CopyMembers()
        {
            SecondaryIds = new List<int>(SecondaryIds);
            SubAssemblyIds = new List<int>(SubAssemblyIds);
        }

        private Assembly Record { get { ModelObject record; World.Objects.TryGetValue(Identifier.ID, out record); return record as Assembly; } }

        public ModelObject GetMainPart() { return World.Handle<Part>(MainPartId); }

        public ArrayList GetSecondaries()
        {
            ArrayList parts = new ArrayList();
            foreach (int id in SecondaryIds)
            {
                parts.Add(World.Handle<Part>(id));
            }
            return parts;
        }

        public ArrayList GetSubAssemblies()
        {
            ArrayList assemblies = new ArrayList();
            foreach (int id in SubAssemblyIds)
            {
                assemblies.Add(World.Handle<Assembly>(id));
            }
            return assemblies;
        }

        public Assembly GetAssembly() { return ParentId == 0 ? null : World.Handle<Assembly>(ParentId); }

        /// <summary>Adds a part as a secondary (leaving its own assembly) or an assembly as a sub-assembly.</summary>
        public bool Add(ModelObject item)
        {
            // The change is written to the stored assembly at once, whereas in Tekla Structures an
            // added part or sub-assembly takes effect only after Modify is called on the assembly.
            Assembly record = Record;
            if (record == null || item == null || item.Identifier.ID == Identifier.ID)
            {
                return false;
            }
            if (item is Part)
            {
                int old;
                if (World.AssemblyOf.TryGetValue(item.Identifier.ID, out old))
                {
                    Detach(item.Identifier.ID, old);
                }
                World.AssemblyOf[item.Identifier.ID] = Identifier.ID;
                record.SecondaryIds.Add(item.Identifier.ID);
            }
            else if (item is Assembly)
            {
                Assembly sub = World.Objects[item.Identifier.ID] as Assembly;
                if (sub.ParentId != 0)
                {
                    ((Assembly)World.Objects[sub.ParentId]).SubAssemblyIds.Remove(sub.Identifier.ID);
                }
                sub.ParentId = Identifier.ID;
                record.SubAssemblyIds.Add(item.Identifier.ID);
            }
            Select();
            return true;
        }

        /// <summary>Takes a part out of an assembly; an assembly left without its main part goes.</summary>
        internal static void Detach(int partId, int assemblyId)
        {
            ModelObject found;
            if (!World.Objects.TryGetValue(assemblyId, out found))
            {
                return;
            }
            Assembly record = (Assembly)found;
            record.SecondaryIds.Remove(partId);
            if (record.MainPartId == partId)
            {
                World.Objects.Remove(assemblyId);
                foreach (int secondary in record.SecondaryIds)
                {
                    World.AssemblyOf.Remove(secondary);
                }
                foreach (int sub in record.SubAssemblyIds)
                {
                    ((Assembly)World.Objects[sub]).ParentId = 0;
                }
                if (record.ParentId != 0 && World.Objects.ContainsKey(record.ParentId))
                {
                    ((Assembly)World.Objects[record.ParentId]).SubAssemblyIds.Remove(assemblyId);
                }
            }
        }
    }

    public class ComponentInput
    {
        internal List<Identifier> Inputs = new List<Identifier>();

        public bool AddInputObject(ModelObject input)
        {
            Inputs.Add(input.Identifier);
            return true;
        }
    }

    /// <summary>A component; a plug-in component (number -100000) runs its plug-in when inserted.</summary>
    public class Component : ModelObject
    {
        public const int PluginNumber = -100000;

        public string Name = string.Empty;
        public int Number = PluginNumber;
        internal List<Identifier> Inputs = new List<Identifier>();
        internal Dictionary<string, string> Attributes = new Dictionary<string, string>();

        public Component() { }
        public Component(ComponentInput input) { Inputs = new List<Identifier>(input.Inputs); }

        protected override void CopyMembers()
        {
            Inputs = new List<Identifier>(Inputs);
            Attributes = new Dictionary<string, string>(Attributes);
        }

        /// <summary>Reads a saved attribute set of the plug-in's dialog.</summary>
        public bool LoadAttributesFromFile(string name)
        {
            Dictionary<string, string> values = Tekla.Structures.Dialog.AttributeFiles.Read(Tekla.Structures.Plugins.PluginHost.FormName(Name), name);
            if (values == null)
            {
                return false;
            }
            Attributes = values;
            return true;
        }

        internal bool InsertRecord() { return base.Insert(); }

        public override bool Insert()
        {
            base.Insert();
            return Number != PluginNumber || Tekla.Structures.Plugins.PluginHost.Run(this);
        }

        public override bool Modify()
        {
            if (!base.Modify())
            {
                return false;
            }
            foreach (ModelObject child in ChildList())
            {
                child.Delete();
            }
            return Number != PluginNumber || Tekla.Structures.Plugins.PluginHost.Run(this);
        }
    }
}
