// Stand-in for Tekla Structures (the host CAD system, which can't be had here): the model, its objects and
// work planes, with only the members that the plug-in and its library call. The model lives in memory and
// keeps global coordinates; every point that goes in or comes out is in the current work plane.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;
        public Guid GUID = Guid.Empty;

        public Identifier() { }
        public Identifier(int id) { ID = id; }

        public override bool Equals(object obj)
        {
            Identifier other = obj as Identifier;
            return other != null && other.ID == ID;
        }

        public override int GetHashCode() { return ID; }
    }

    public static class TeklaStructuresSettings
    {
        /// <summary>Reads NAME=value from options.ini in the model folder.</summary>
        public static bool GetAdvancedOption(string name, ref string value)
        {
            // This stub reads the option from options.ini in the model folder, whereas Tekla
            // Structures returns the value of the advanced option as set in the running program.
            string file = Path.Combine(Model.World.ModelPath, "options.ini");
            if (!File.Exists(file))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && line.Substring(0, eq).Trim() == name)
                {
                    value = line.Substring(eq + 1).Trim();
                    return true;
                }
            }
            return false;
        }
    }
}

namespace Tekla.Structures.Model
{
    /// <summary>The one open model: objects in global coordinates, the work plane and the UI selection.</summary>
    internal static class World
    {
        internal static string ModelPath = Environment.GetEnvironmentVariable("TEKLA_STANDIN_MODEL")
            ?? Path.Combine(Path.GetTempPath(), "tekla-standin-model");
        internal static Dictionary<int, ModelObject> Objects = new Dictionary<int, ModelObject>();
        internal static Dictionary<int, Dictionary<string, object>> UserProperties = new Dictionary<int, Dictionary<string, object>>();
        internal static Dictionary<int, int> AssemblyOf = new Dictionary<int, int>();
        internal static Dictionary<int, int> ComponentOf = new Dictionary<int, int>();
        internal static List<int> Selection = new List<int>();
        internal static Stack<int> RunningComponents = new Stack<int>();
        internal static TransformationPlane Plane = new TransformationPlane();
        internal static int NextId = 1;

        internal static void Open(string folder)
        {
            ModelPath = folder;
            Directory.CreateDirectory(folder);
            Objects.Clear();
            UserProperties.Clear();
            AssemblyOf.Clear();
            ComponentOf.Clear();
            Selection.Clear();
            RunningComponents.Clear();
            Plane = new TransformationPlane();
            NextId = 1;
        }

        internal static T Handle<T>(int id) where T : ModelObject
        {
            ModelObject record;
            if (!Objects.TryGetValue(id, out record))
            {
                return null;
            }
            ModelObject handle = record.Copy();
            handle.Transform(Plane.TransformationMatrixToLocal);
            return handle as T;
        }

        internal static IEnumerable<int> Ids<T>() where T : ModelObject
        {
            List<int> ids = new List<int>();
            foreach (KeyValuePair<int, ModelObject> pair in Objects)
            {
                if (pair.Value is T)
                {
                    ids.Add(pair.Key);
                }
            }
            return ids;
        }
    }

    public class ModelInfo
    {
        public string ModelPath;
    }

    public class Model
    {
        /// <summary>
        /// This stub always returns true, unlike Tekla Structures, where the result tells whether a
        /// running Tekla Structures could be reached.
        /// </summary>
        public bool GetConnectionStatus() { return true; }
        public ModelInfo GetInfo() { return new ModelInfo { ModelPath = World.ModelPath }; }
        /// <summary>
        /// This stub does nothing here and always returns true, because Insert and Modify already
        /// store objects. In Tekla Structures this call commits the pending changes to the model.
        /// </summary>
        public bool CommitChanges() { return true; }
        public WorkPlaneHandler GetWorkPlaneHandler() { return new WorkPlaneHandler(); }
        public ModelObjectQuery GetModelObjectSelector() { return new ModelObjectQuery(); }

        public ModelObject SelectModelObject(Identifier id)
        {
            return id == null ? null : World.Handle<ModelObject>(id.ID);
        }
    }

    public class TransformationPlane
    {
        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }

        public TransformationPlane() : this(new CoordinateSystem()) { }

        /// <summary>A plane given in global coordinates.</summary>
        public TransformationPlane(CoordinateSystem cs)
        {
            TransformationMatrixToGlobal = Matrix.ToGlobal(cs);
            TransformationMatrixToLocal = TransformationMatrixToGlobal.GetTranspose();
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane() { return World.Plane; }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            World.Plane = plane;
            return true;
        }
    }

    /// <summary>A copy of a model object: Insert stores it, Select reloads it, both through the work plane.</summary>
    public abstract class ModelObject
    {
        public Identifier Identifier { get; set; } = new Identifier();

        internal ModelObject Copy()
        {
            ModelObject copy = (ModelObject)MemberwiseClone();
            copy.Identifier = new Identifier(Identifier.ID) { GUID = Identifier.GUID };
            copy.CopyMembers();
            return copy;
        }

        /// <summary>Replaces shared mutable members by copies.</summary>
        protected virtual void CopyMembers() { }

        /// <summary>Moves the object's coordinates by a transformation.</summary>
        internal virtual void Transform(Matrix m) { }

        internal void Load(ModelObject source)
        {
            for (Type type = GetType(); type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(this, field.GetValue(source));
                }
            }
        }

        internal bool Exists { get { return World.Objects.ContainsKey(Identifier.ID); } }

        public virtual bool Insert()
        {
            Identifier = new Identifier(World.NextId++) { GUID = Guid.NewGuid() };
            Store();
            if (World.RunningComponents.Count > 0)
            {
                World.ComponentOf[Identifier.ID] = World.RunningComponents.Peek();
            }
            return true;
        }

        internal void Store()
        {
            ModelObject record = Copy();
            record.Transform(World.Plane.TransformationMatrixToGlobal);
            World.Objects[Identifier.ID] = record;
        }

        public virtual bool Select()
        {
            ModelObject record = World.Handle<ModelObject>(Identifier.ID);
            if (record == null || record.GetType() != GetType())
            {
                return false;
            }
            Load(record);
            return true;
        }

        public virtual bool Modify()
        {
            if (!Exists)
            {
                return false;
            }
            Store();
            return true;
        }

        public virtual bool Delete()
        {
            if (!World.Objects.Remove(Identifier.ID))
            {
                return false;
            }
            World.UserProperties.Remove(Identifier.ID);
            World.ComponentOf.Remove(Identifier.ID);
            World.Selection.Remove(Identifier.ID);
            foreach (ModelObject child in ChildList())
            {
                child.Delete();
            }
            return true;
        }

        internal virtual List<ModelObject> ChildList()
        {
            List<ModelObject> children = new List<ModelObject>();
            foreach (int id in new List<int>(World.Objects.Keys))
            {
                ModelObject record = World.Objects[id];
                Part father = record is BooleanPart ? ((BooleanPart)record).Father : record is CutPlane ? ((CutPlane)record).Father : record is Fitting ? ((Fitting)record).Father : null;
                int component;
                bool isChild = (father != null && father.Identifier.ID == Identifier.ID)
                    || (World.ComponentOf.TryGetValue(id, out component) && component == Identifier.ID);
                if (isChild)
                {
                    children.Add(World.Handle<ModelObject>(id));
                }
            }
            return children;
        }

        public ModelObjectEnumerator GetChildren() { return new ModelObjectEnumerator(ChildList()); }

        public bool GetReportProperty(string name, ref string value)
        {
            object result = ReportProperty(name);
            if (result == null)
            {
                return false;
            }
            value = Convert.ToString(result, System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetReportProperty(string name, ref double value)
        {
            object result = ReportProperty(name);
            if (!(result is double))
            {
                return false;
            }
            value = (double)result;
            return true;
        }

        internal virtual object ReportProperty(string name) { return null; }

        public bool GetUserProperty(string name, ref string value) { return GetUser(name, ref value); }
        public bool GetUserProperty(string name, ref int value) { return GetUser(name, ref value); }
        public bool GetUserProperty(string name, ref double value) { return GetUser(name, ref value); }
        public bool SetUserProperty(string name, string value) { return SetUser(name, value); }
        public bool SetUserProperty(string name, int value) { return SetUser(name, value); }
        public bool SetUserProperty(string name, double value) { return SetUser(name, value); }

        private bool GetUser<T>(string name, ref T value)
        {
            Dictionary<string, object> properties;
            object stored;
            if (World.UserProperties.TryGetValue(Identifier.ID, out properties) && properties.TryGetValue(name, out stored) && stored is T)
            {
                value = (T)stored;
                return true;
            }
            return false;
        }

        private bool SetUser(string name, object value)
        {
            if (!Exists)
            {
                return false;
            }
            Dictionary<string, object> properties;
            if (!World.UserProperties.TryGetValue(Identifier.ID, out properties))
            {
                World.UserProperties[Identifier.ID] = properties = new Dictionary<string, object>();
            }
            properties[name] = value;
            return true;
        }

        /// <summary>Marks the object selected in the host's user interface.</summary>
        internal void SelectInUI()
        {
            if (!World.Selection.Contains(Identifier.ID))
            {
                World.Selection.Add(Identifier.ID);
            }
        }
    }

    public class ModelObjectEnumerator : IEnumerator
    {
        private readonly List<ModelObject> items;
        private int index = -1;

        internal ModelObjectEnumerator(List<ModelObject> items) { this.items = items; }

        /// <summary>
        /// This stub stores the value but ignores it and always yields full copies. In Tekla
        /// Structures, setting it to false makes the enumerator return objects whose data is not
        /// selected.
        /// </summary>
        public bool SelectInstances { get; set; }
        public ModelObject Current { get { return items[index]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++index < items.Count; }
        public void Reset() { index = -1; }
        public int GetSize() { return items.Count; }
    }

    /// <summary>The model's object selector (the UI one is Tekla.Structures.Model.UI.ModelObjectSelector).</summary>
    public class ModelObjectQuery
    {
        public ModelObjectEnumerator GetAllObjects() { return Objects(null); }

        public ModelObjectEnumerator GetObjectsByFilter(Tekla.Structures.Filtering.FilterExpression filter) { return Objects(filter); }

        private static ModelObjectEnumerator Objects(Tekla.Structures.Filtering.FilterExpression filter)
        {
            List<ModelObject> result = new List<ModelObject>();
            foreach (int id in new List<int>(World.Objects.Keys))
            {
                ModelObject handle = World.Handle<ModelObject>(id);
                if (filter == null || filter.Matches(handle))
                {
                    result.Add(handle);
                }
            }
            return new ModelObjectEnumerator(result);
        }
    }
}
