// Stand-in for Tekla Structures (the host CAD system, which can't be had here): the few drawing types that
// the plug-in's library names. There are no drawings: the drawing selection is a list that a caller fills.
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Drawing
{
    public class View { }

    /// <summary>A model object shown in a drawing view.</summary>
    public class ModelObject
    {
        private readonly View view;

        public ModelObject(Identifier modelIdentifier, View view)
        {
            ModelIdentifier = modelIdentifier;
            this.view = view;
        }

        public Identifier ModelIdentifier { get; private set; }

        public View GetView() { return view; }
    }

    public class PickerInputObject
    {
        public PickerInputObject(ModelObject modelObject) { ModelObject = modelObject; }
        internal ModelObject ModelObject { get; private set; }
    }

    public class PluginPickerInput
    {
        internal readonly List<PickerInputObject> Inputs = new List<PickerInputObject>();
        public void Add(PickerInputObject input) { Inputs.Add(input); }
    }

    /// <summary>A plug-in placed in a drawing view; the stand-in keeps the inserted ones in a list.</summary>
    public class Plugin
    {
        internal static readonly List<Plugin> Inserted = new List<Plugin>();

        public Plugin(View view, string name)
        {
            View = view;
            Name = name;
        }

        public View View { get; private set; }
        public string Name { get; private set; }
        internal PluginPickerInput Input { get; private set; }
        internal string StandardValues { get; private set; }

        public bool SetPickerInput(PluginPickerInput input)
        {
            Input = input;
            return true;
        }

        public bool LoadStandardValues(string name)
        {
            StandardValues = name;
            return true;
        }

        public bool Insert()
        {
            Inserted.Add(this);
            return true;
        }
    }

    public class DrawingObjectEnumerator : IEnumerator
    {
        private readonly List<object> items;
        private int index = -1;

        internal DrawingObjectEnumerator(List<object> items) { this.items = items; }

        public object Current { get { return items[index]; } }
        public bool MoveNext() { return ++index < items.Count; }
        public void Reset() { index = -1; }
    }

    public class DrawingObjectSelector
    {
        internal static readonly List<object> Selected = new List<object>();

        public DrawingObjectEnumerator GetSelected() { return new DrawingObjectEnumerator(new List<object>(Selected)); }
    }

    public class DrawingHandler
    {
        public DrawingObjectSelector GetDrawingObjectSelector() { return new DrawingObjectSelector(); }
    }
}
