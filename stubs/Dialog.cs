// Stand-in for Tekla Structures (the host CAD system, which can't be had here): plug-in dialogs. A dialog's
// data controls are bound to attribute names; Apply, Modify, Get, On/Off and SaveValues/LoadValues move their
// values to and from attribute sets kept as plain "name=value" files under the model folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Model;

namespace Tekla.Structures.Dialog
{
    /// <summary>Attribute sets: files "set.FormType.txt" in the model folder's attributes folder.</summary>
    internal static class AttributeFiles
    {
        internal const string Applied = "applied";

        internal static string Folder { get { return Path.Combine(World.ModelPath, "attributes"); } }

        private static string FileOf(string formName, string set) { return Path.Combine(Folder, set + "." + formName + ".txt"); }

        internal static Dictionary<string, string> Read(string formName, string set)
        {
            string file = FileOf(formName, set);
            if (formName == null || !File.Exists(file))
            {
                return null;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                {
                    values[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            }
            return values;
        }

        internal static bool Write(string formName, string set, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Folder);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(FileOf(formName, set), lines.ToArray());
            return true;
        }

        internal static List<string> Sets(string formName)
        {
            List<string> sets = new List<string>();
            string suffix = "." + formName + ".txt";
            if (Directory.Exists(Folder))
            {
                foreach (string file in Directory.GetFiles(Folder, "*" + suffix))
                {
                    string name = Path.GetFileName(file);
                    name = name.Substring(0, name.Length - suffix.Length);
                    if (name != Applied)
                    {
                        sets.Add(name);
                    }
                }
            }
            sets.Sort();
            return sets;
        }
    }

    /// <summary>Binds dialog controls to attribute names, their value types and the property that holds the value.</summary>
    public class StructuresExtender : System.ComponentModel.Component
    {
        internal readonly Dictionary<Control, string> AttributeNames = new Dictionary<Control, string>();
        internal readonly Dictionary<Control, string> TypeNames = new Dictionary<Control, string>();
        internal readonly Dictionary<Control, string> BindPropertyNames = new Dictionary<Control, string>();
        internal readonly List<Control> Filters = new List<Control>();

        public void SetAttributeName(Control control, string name) { Set(AttributeNames, control, name); }
        public void SetAttributeTypeName(Control control, string name) { Set(TypeNames, control, name); }
        public void SetBindPropertyName(Control control, string name) { Set(BindPropertyNames, control, name); }

        public void SetIsFilter(Control control, bool isFilter)
        {
            Filters.Remove(control);
            if (isFilter)
            {
                Filters.Add(control);
            }
        }

        private static void Set(Dictionary<Control, string> map, Control control, string name)
        {
            if (name == null)
            {
                map.Remove(control);
            }
            else
            {
                map[control] = name;
            }
        }

        private CheckBox FilterOf(string attribute)
        {
            foreach (Control filter in Filters)
            {
                string name;
                if (AttributeNames.TryGetValue(filter, out name) && name == attribute)
                {
                    return filter as CheckBox;
                }
            }
            return null;
        }

        private PropertyInfo Property(Control control)
        {
            string name;
            if (!BindPropertyNames.TryGetValue(control, out name))
            {
                name = control is ComboBox || control is UIControls.ImageListComboBox ? "SelectedIndex" : control is CheckBox ? "Checked" : "Text";
            }
            return control.GetType().GetProperty(name);
        }

        /// <summary>The values of the data controls whose on/off box (if any) is on.</summary>
        internal Dictionary<string, string> Values()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (KeyValuePair<Control, string> pair in AttributeNames)
            {
                CheckBox filter = FilterOf(pair.Value);
                if (Filters.Contains(pair.Key) || (filter != null && !filter.Checked))
                {
                    continue;
                }
                object value = Property(pair.Key).GetValue(pair.Key, null);
                string type;
                TypeNames.TryGetValue(pair.Key, out type);
                string text = Convert.ToString(value, CultureInfo.CurrentCulture);
                double number;
                if (value is int && (int)value < 0 && Property(pair.Key).Name == "SelectedIndex")
                {
                    continue;
                }
                if (type == "Integer" || type == "Distance")
                {
                    if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number) || (type == "Integer" && number != Math.Floor(number)))
                    {
                        continue;
                    }
                    text = number.ToString(CultureInfo.InvariantCulture);
                }
                values[pair.Value] = text;
            }
            return values;
        }

        /// <summary>Puts stored values into the data controls and switches their on/off boxes on.</summary>
        internal void SetValues(Dictionary<string, string> values)
        {
            foreach (KeyValuePair<Control, string> pair in AttributeNames)
            {
                string text;
                if (Filters.Contains(pair.Key) || !values.TryGetValue(pair.Value, out text))
                {
                    continue;
                }
                PropertyInfo property = Property(pair.Key);
                string type;
                TypeNames.TryGetValue(pair.Key, out type);
                if (property.PropertyType == typeof(string) && (type == "Integer" || type == "Distance"))
                {
                    text = double.Parse(text, CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                }
                property.SetValue(pair.Key, Convert.ChangeType(text, property.PropertyType, CultureInfo.InvariantCulture), null);
                CheckBox filter = FilterOf(pair.Value);
                if (filter != null)
                {
                    filter.Checked = true;
                }
            }
        }
    }

    public class FormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();

        /// <summary>The plug-in whose dialog this is.</summary>
        internal string PluginName { get { return Tekla.Structures.Plugins.PluginHost.PluginNameOf(GetType()); } }

        public bool SaveValues(string name) { return AttributeFiles.Write(GetType().FullName, name, structuresExtender.Values()); }

        public bool LoadValues(string name)
        {
            Dictionary<string, string> values = AttributeFiles.Read(GetType().FullName, name);
            if (values == null)
            {
                return false;
            }
            structuresExtender.SetValues(values);
            return true;
        }

        internal List<string> SavedSets() { return AttributeFiles.Sets(GetType().FullName); }

        /// <summary>Switches all on/off boxes off when any is on, else on.</summary>
        public void ToggleSelection()
        {
            bool anyOn = false;
            foreach (Control filter in structuresExtender.Filters)
            {
                anyOn |= filter is CheckBox && ((CheckBox)filter).Checked;
            }
            foreach (Control filter in structuresExtender.Filters)
            {
                if (filter is CheckBox)
                {
                    ((CheckBox)filter).Checked = !anyOn;
                }
            }
        }
    }

    public class PluginFormBase : FormBase
    {
        /// <summary>Makes the dialog's values the ones that the next plug-in created gets.</summary>
        public void Apply() { SaveValues(AttributeFiles.Applied); }

        /// <summary>Gives the selected instances of the plug-in the dialog's values and runs them again.</summary>
        public void Modify()
        {
            foreach (Component component in SelectedInstances())
            {
                foreach (KeyValuePair<string, string> pair in structuresExtender.Values())
                {
                    component.Attributes[pair.Key] = pair.Value;
                }
                component.Modify();
            }
        }

        /// <summary>Loads the values of the first selected instance of the plug-in.</summary>
        public void Get()
        {
            foreach (Component component in SelectedInstances())
            {
                structuresExtender.SetValues(component.Attributes);
                return;
            }
        }

        private List<Component> SelectedInstances()
        {
            List<Component> instances = new List<Component>();
            ModelObjectEnumerator selected = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
            while (selected.MoveNext())
            {
                Component component = selected.Current as Component;
                if (component != null && component.Name == PluginName)
                {
                    instances.Add(component);
                }
            }
            return instances;
        }
    }
}
