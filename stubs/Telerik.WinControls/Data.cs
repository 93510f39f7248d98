// Stand-in for Telerik UI for WinForms (Telerik.WinControls.Data): the sort, group and filter
// descriptors a RadGridView applies to its rows. Only what this program calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Telerik.WinControls.Data
{
    /// <summary>A collection that tells its owner when items are added, removed or cleared.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Sorts by one property, ascending or descending.</summary>
    public class SortDescriptor
    {
        public SortDescriptor() { }

        public SortDescriptor(string propertyName, ListSortDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    public class SortDescriptorCollection : NotifyingCollection<SortDescriptor>
    {
        public void Add(string propertyName, ListSortDirection direction)
        {
            Add(new SortDescriptor(propertyName, direction));
        }
    }

    /// <summary>
    /// Groups by the values of its GroupNames. Expression is the names as text ("Machine ASC,
    /// Color DESC"), and the (expression, format) constructor reads it back. Format builds the
    /// group header from the column header ({0}) and the value ({1}).
    /// </summary>
    public class GroupDescriptor
    {
        public GroupDescriptor() { }

        public GroupDescriptor(string expression) : this(expression, null) { }

        public GroupDescriptor(string expression, string format)
        {
            Format = format;
            if (string.IsNullOrEmpty(expression)) return;
            foreach (string part in expression.Split(','))
            {
                string[] words = part.Trim().Split(' ');
                if (words[0].Length == 0) continue;
                bool descending = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                GroupNames.Add(words[0], descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
        }

        public SortDescriptorCollection GroupNames { get; } = new SortDescriptorCollection();
        public string Format { get; set; }

        public string Expression
        {
            get
            {
                return string.Join(",", GroupNames.Select(s => s.PropertyName + (s.Direction == ListSortDirection.Descending ? " DESC" : " ASC")));
            }
        }
    }

    public class GroupDescriptorCollection : NotifyingCollection<GroupDescriptor>
    {
    }

    public enum FilterOperator
    {
        None,
        IsEqualTo,
        IsNotEqualTo
    }

    /// <summary>Keeps the rows whose value in PropertyName compares to Value by Operator.</summary>
    public class FilterDescriptor
    {
        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
        public bool IsFilterEditor { get; set; }

        internal bool Matches(object value)
        {
            bool equal = object.Equals(value, Value) || (value != null && Value != null && value.ToString() == Value.ToString());
            switch (Operator)
            {
                case FilterOperator.IsEqualTo: return equal;
                case FilterOperator.IsNotEqualTo: return !equal;
                default: return true;
            }
        }
    }
}
