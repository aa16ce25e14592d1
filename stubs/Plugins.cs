// Stand-in for Tekla Structures (the host CAD system, which can't be had here): the plug-in base class and
// attributes, and the host's part in running a plug-in: it builds the plug-in's data object from an attribute
// set by [StructuresField] names (unset fields get the default values), constructs the plug-in, lets it pick
// its input and runs it inside a plug-in component.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace Tekla.Structures.Plugins
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description) { Description = description; }
        public string Description { get; private set; }
    }

    public enum InputObjectDependency { NOT_DEPENDENT, DEPENDENT }

    [AttributeUsage(AttributeTargets.Class)]
    public class InputObjectDependencyAttribute : Attribute
    {
        public InputObjectDependencyAttribute(InputObjectDependency type) { Type = type; }
        public InputObjectDependency Type { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName) { AttributeName = attributeName; }
        public string AttributeName { get; private set; }
    }

    public abstract class PluginBase
    {
        internal const int DefaultInt = int.MinValue;
        internal const double DefaultDouble = int.MinValue;

        public class InputDefinition
        {
            private readonly object input;

            /// <summary>
            /// This stub takes only an identifier or a single point as input. Tekla Structures also
            /// takes a pair of points or a list.
            /// </summary>
            public InputDefinition(Identifier identifier) { input = identifier; }
            public InputDefinition(Point point) { input = point; }

            public object GetInput() { return input; }
        }

        public abstract List<InputDefinition> DefineInput();
        public abstract bool Run(List<InputDefinition> input);

        /// <summary>Whether a value is what an attribute that the dialog left unset gets.</summary>
        public bool IsDefaultValue(int value) { return value == DefaultInt; }
        public bool IsDefaultValue(double value) { return value == DefaultDouble; }
        public bool IsDefaultValue(string value) { return string.IsNullOrEmpty(value); }
    }

    /// <summary>The host's part: opens a model and a plug-in's dialog, and starts plug-ins as the host does.</summary>
    public static class PluginHost
    {
        /// <summary>Opens a new, empty model kept in the given folder.</summary>
        public static void OpenModel(string folder) { World.Open(folder); }

        /// <summary>Selects objects in the user interface, as the user would before starting a plug-in.</summary>
        public static void SelectInUI(params ModelObject[] objects)
        {
            new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new System.Collections.ArrayList(objects));
        }

        /// <summary>Finds the plug-in class among the loaded assemblies, else loads the assemblies beside the program, as the host loads its plug-ins folder.</summary>
        private static Type PluginType(string pluginName)
        {
            Type found = FindPluginType(pluginName, AppDomain.CurrentDomain.GetAssemblies());
            if (found == null)
            {
                List<System.Reflection.Assembly> beside = new List<System.Reflection.Assembly>();
                foreach (string file in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                {
                    beside.Add(System.Reflection.Assembly.LoadFrom(file));
                }
                found = FindPluginType(pluginName, beside.ToArray());
            }
            return found;
        }

        private static Type FindPluginType(string pluginName, System.Reflection.Assembly[] assemblies)
        {
            foreach (System.Reflection.Assembly assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    PluginAttribute plugin = (PluginAttribute)Attribute.GetCustomAttribute(type, typeof(PluginAttribute));
                    if (plugin != null && plugin.Name == pluginName)
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        internal static string FormName(string pluginName)
        {
            Type type = PluginType(pluginName);
            PluginUserInterfaceAttribute ui = type == null ? null : (PluginUserInterfaceAttribute)Attribute.GetCustomAttribute(type, typeof(PluginUserInterfaceAttribute));
            return ui == null ? null : ui.Description;
        }

        internal static string PluginNameOf(Type formType)
        {
            foreach (Type type in formType.Assembly.GetTypes())
            {
                PluginAttribute plugin = (PluginAttribute)Attribute.GetCustomAttribute(type, typeof(PluginAttribute));
                PluginUserInterfaceAttribute ui = (PluginUserInterfaceAttribute)Attribute.GetCustomAttribute(type, typeof(PluginUserInterfaceAttribute));
                if (plugin != null && ui != null && ui.Description == formType.FullName)
                {
                    return plugin.Name;
                }
            }
            return null;
        }

        /// <summary>Creates the plug-in's dialog.</summary>
        public static Form CreateDialog(string pluginName)
        {
            Type type = PluginType(pluginName);
            return (Form)Activator.CreateInstance(type.Assembly.GetType(FormName(pluginName), true));
        }

        /// <summary>Builds the plug-in from attribute values by [StructuresField] names; unset fields get the default values.</summary>
        public static PluginBase CreatePlugin(string pluginName, Dictionary<string, string> attributes)
        {
            Type type = PluginType(pluginName);
            ConstructorInfo constructor = type.GetConstructors()[0];
            Type dataType = constructor.GetParameters()[0].ParameterType;
            object data = Activator.CreateInstance(dataType);
            foreach (FieldInfo field in dataType.GetFields())
            {
                StructuresFieldAttribute name = (StructuresFieldAttribute)Attribute.GetCustomAttribute(field, typeof(StructuresFieldAttribute));
                if (name == null)
                {
                    continue;
                }
                string text;
                bool set = attributes != null && attributes.TryGetValue(name.AttributeName, out text);
                text = set ? attributes[name.AttributeName] : null;
                if (field.FieldType == typeof(int))
                {
                    field.SetValue(data, set ? (int)double.Parse(text, CultureInfo.InvariantCulture) : PluginBase.DefaultInt);
                }
                else if (field.FieldType == typeof(double))
                {
                    field.SetValue(data, set ? double.Parse(text, CultureInfo.InvariantCulture) : PluginBase.DefaultDouble);
                }
                else
                {
                    field.SetValue(data, set ? text : string.Empty);
                }
            }
            return (PluginBase)constructor.Invoke(new[] { data });
        }

        private static Dictionary<string, string> Applied(string pluginName)
        {
            return AttributeFiles.Read(FormName(pluginName), AttributeFiles.Applied) ?? new Dictionary<string, string>();
        }

        /// <summary>Builds the plug-in from the values that its dialog applied last.</summary>
        public static PluginBase CreatePlugin(string pluginName) { return CreatePlugin(pluginName, Applied(pluginName)); }

        /// <summary>Starts the plug-in as the user does after Apply: it picks its input, then runs in a new plug-in component.</summary>
        public static bool Start(string pluginName)
        {
            Dictionary<string, string> attributes = Applied(pluginName);
            PluginBase plugin = CreatePlugin(pluginName, attributes);
            List<PluginBase.InputDefinition> input = plugin.DefineInput();
            if (input == null || input.Count == 0)
            {
                return false;
            }
            Component component = new Component { Name = pluginName, Attributes = attributes };
            foreach (PluginBase.InputDefinition item in input)
            {
                Identifier identifier = item.GetInput() as Identifier;
                if (identifier != null)
                {
                    component.Inputs.Add(identifier);
                }
            }
            component.InsertRecord();
            return Run(component, plugin, input);
        }

        /// <summary>Runs a plug-in component's plug-in on its input objects; what it inserts becomes the component's.</summary>
        internal static bool Run(Component component)
        {
            List<PluginBase.InputDefinition> input = component.Inputs.ConvertAll(id => new PluginBase.InputDefinition(id));
            return Run(component, CreatePlugin(component.Name, component.Attributes), input);
        }

        private static bool Run(Component component, PluginBase plugin, List<PluginBase.InputDefinition> input)
        {
            World.RunningComponents.Push(component.Identifier.ID);
            try
            {
                return plugin.Run(input);
            }
            finally
            {
                World.RunningComponents.Pop();
            }
        }
    }
}
