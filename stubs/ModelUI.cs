// Stand-in for Tekla Structures (the host CAD system, which can't be had here): the user interface's
// selection and picker, the selection filters, and the filter expressions, as far as the plug-in calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Model;

namespace Tekla.Structures.Model.UI
{
    /// <summary>The objects selected in the host's user interface.</summary>
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects()
        {
            List<ModelObject> selected = new List<ModelObject>();
            foreach (int id in World.Selection)
            {
                ModelObject handle = World.Handle<ModelObject>(id);
                if (handle != null)
                {
                    selected.Add(handle);
                }
            }
            return new ModelObjectEnumerator(selected);
        }

        public bool Select(ArrayList objects)
        {
            World.Selection.Clear();
            foreach (ModelObject item in objects)
            {
                item.SelectInUI();
            }
            return true;
        }
    }

    public class Picker
    {
        public enum PickObjectEnum { PICK_ONE_PART }

        /// <summary>Picks from the selection; with nothing to pick it throws, as a user's interrupt does.</summary>
        public ModelObject PickObject(PickObjectEnum type, string prompt)
        {
            // No prompt appears in this stub: it returns the first Part in the current selection
            // at once and throws only when the selection holds no Part. Tekla Structures waits for
            // the user to pick a part in the model view and throws when the user interrupts.
            ModelObjectEnumerator selected = new ModelObjectSelector().GetSelectedObjects();
            while (selected.MoveNext())
            {
                if (selected.Current is Part)
                {
                    return selected.Current;
                }
            }
            throw new ApplicationException("User interrupt: " + prompt);
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        /// <summary>The stand-in knows one selection filter, "standard", which lets every object through.</summary>
        public static bool ObjectMatchesToFilter(ModelObject modelObject, string filterName)
        {
            // Any other filter name gives false in this stub, and the object's attributes are
            // never examined. Tekla Structures tests the object against the rules saved under the
            // named selection filter.
            return modelObject != null && filterName == "standard";
        }
    }
}

namespace Tekla.Structures.Filtering
{
    public abstract class FilterExpression
    {
        internal abstract bool Matches(ModelObject modelObject);
    }

    public abstract class DataFilterExpression
    {
        internal abstract object Value(ModelObject modelObject);
    }

    public enum NumericOperatorType { IS_EQUAL }
    public enum StringOperatorType { IS_EQUAL }
    public enum BinaryFilterOperatorType { BOOLEAN_AND, BOOLEAN_OR }

    public class NumericConstantFilterExpression : DataFilterExpression
    {
        private readonly double value;
        public NumericConstantFilterExpression(double value) { this.value = value; }
        internal override object Value(ModelObject modelObject) { return value; }
    }

    public class StringConstantFilterExpression : DataFilterExpression
    {
        private readonly string value;
        public StringConstantFilterExpression(string value) { this.value = value; }
        internal override object Value(ModelObject modelObject) { return value; }
    }

    public class BinaryFilterExpression : FilterExpression
    {
        private readonly DataFilterExpression left;
        private readonly DataFilterExpression right;

        public BinaryFilterExpression(DataFilterExpression left, NumericOperatorType op, DataFilterExpression right) : this(left, right) { }
        public BinaryFilterExpression(DataFilterExpression left, StringOperatorType op, DataFilterExpression right) : this(left, right) { }

        private BinaryFilterExpression(DataFilterExpression left, DataFilterExpression right)
        {
            this.left = left;
            this.right = right;
        }

        internal override bool Matches(ModelObject modelObject)
        {
            object a = left.Value(modelObject);
            object b = right.Value(modelObject);
            bool same = a is double && b is double ? (double)a == (double)b : Equals(Convert.ToString(a), Convert.ToString(b));
            return a != null && same;
        }
    }

    public class BinaryFilterExpressionItem
    {
        internal readonly FilterExpression Expression;
        internal readonly BinaryFilterOperatorType Operator;

        public BinaryFilterExpressionItem(FilterExpression expression) : this(expression, BinaryFilterOperatorType.BOOLEAN_AND) { }

        /// <summary>An expression and the operator that joins it to the next item.</summary>
        public BinaryFilterExpressionItem(FilterExpression expression, BinaryFilterOperatorType op)
        {
            Expression = expression;
            Operator = op;
        }
    }

    /// <summary>Items evaluated left to right, each joined to the next by its operator.</summary>
    public class BinaryFilterExpressionCollection : FilterExpression
    {
        private readonly List<BinaryFilterExpressionItem> items = new List<BinaryFilterExpressionItem>();

        public int Count { get { return items.Count; } }

        public void Add(BinaryFilterExpressionItem item) { items.Add(item); }

        internal override bool Matches(ModelObject modelObject)
        {
            bool result = true;
            BinaryFilterOperatorType join = BinaryFilterOperatorType.BOOLEAN_AND;
            foreach (BinaryFilterExpressionItem item in items)
            {
                bool value = item.Expression.Matches(modelObject);
                result = join == BinaryFilterOperatorType.BOOLEAN_AND ? result && value : result || value;
                join = item.Operator;
            }
            return result;
        }
    }
}

namespace Tekla.Structures.Filtering.Categories
{
    public static class PartFilterExpressions
    {
        public class Class : DataFilterExpression
        {
            internal override object Value(ModelObject modelObject)
            {
                Part part = modelObject as Part;
                double number;
                return part != null && double.TryParse(part.Class, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number) ? (object)number : null;
            }
        }

        public class Name : DataFilterExpression
        {
            internal override object Value(ModelObject modelObject)
            {
                Part part = modelObject as Part;
                return part == null ? null : part.Name;
            }
        }
    }
}
