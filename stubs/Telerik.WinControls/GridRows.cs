// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the rows and cells of a
// RadGridView. A data row wraps one item of the bound list; its cells read and write the item's
// properties through the grid's columns. Only what this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.WinControls.UI
{
    public class GridViewRowInfo
    {
        internal RadGridView Grid;

        internal GridViewRowInfo(RadGridView grid, object dataBoundItem)
        {
            Grid = grid;
            DataBoundItem = dataBoundItem;
            Cells = new GridViewCellInfoCollection(this);
        }

        public object DataBoundItem { get; }
        public GridViewCellInfoCollection Cells { get; }
        public GridViewInfo ViewInfo { get { return new GridViewInfo(Grid); } }

        /// <summary>The position in the grid's Rows, or -1.</summary>
        public int Index { get { return Grid == null ? -1 : Grid.Rows.IndexOf(this); } }

        public bool IsSelected
        {
            get { return Grid != null && Grid.IsRowSelected(this); }
            set { Grid?.SetRowSelected(this, value); }
        }

        public bool IsCurrent
        {
            get { return Grid != null && Grid.CurrentRow == this; }
            set
            {
                if (Grid == null) return;
                if (value) Grid.CurrentRow = this;
                else if (Grid.CurrentRow == this) Grid.CurrentRow = null;
            }
        }

        internal virtual object GetValue(GridViewDataColumn column)
        {
            if (DataBoundItem != null && column.Property != null) return column.Property.GetValue(DataBoundItem);
            return null;
        }

        internal virtual void SetValue(GridViewDataColumn column, object value)
        {
            if (DataBoundItem != null && column.Property != null) column.Property.SetValue(DataBoundItem, value);
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView grid, object dataBoundItem) : base(grid, dataBoundItem) { }
    }

    /// <summary>The header row of a printed or shown grid.</summary>
    public class GridViewTableHeaderRowInfo : GridViewRowInfo
    {
        internal GridViewTableHeaderRowInfo(RadGridView grid) : base(grid, null) { }

        internal override object GetValue(GridViewDataColumn column)
        {
            return column.HeaderText;
        }
    }

    /// <summary>The row heading one group: its header text and the data rows that share its value.</summary>
    public class GridViewGroupRowInfo : GridViewRowInfo
    {
        internal GridViewGroupRowInfo(RadGridView grid, string key, string headerText) : base(grid, null)
        {
            Key = key;
            HeaderText = headerText;
        }

        internal string Key { get; }
        public string HeaderText { get; }
        public List<GridViewRowInfo> ChildRows { get; } = new List<GridViewRowInfo>();
        public bool IsExpanded { get; internal set; }

        public void Expand()
        {
            if (IsExpanded) return;
            IsExpanded = true;
            Grid?.OnGroupExpandedChanged(this);
        }

        public void Collapse()
        {
            if (!IsExpanded) return;
            IsExpanded = false;
            Grid?.OnGroupExpandedChanged(this);
        }
    }

    /// <summary>The grid's rows as shown.</summary>
    public class GridViewInfo
    {
        private readonly RadGridView grid;

        internal GridViewInfo(RadGridView grid)
        {
            this.grid = grid;
        }

        /// <summary>The position of the current row among the shown data rows, or -1.</summary>
        public int CurrentIndex
        {
            get { return grid == null ? -1 : grid.ShownRows.OfType<GridViewDataRowInfo>().ToList().IndexOf(grid.CurrentRow as GridViewDataRowInfo); }
        }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; }
        public GridViewDataColumn ColumnInfo { get; }

        public object Value
        {
            get { return RowInfo.GetValue(ColumnInfo); }
            set
            {
                RowInfo.SetValue(ColumnInfo, value);
                RowInfo.Grid?.OnCellValueSet(RowInfo, ColumnInfo);
            }
        }
    }

    /// <summary>One cell per grid column, by position (current column order) or by name (any case; null when unknown).</summary>
    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        public int Count { get { return row.Grid == null ? 0 : row.Grid.Columns.Count; } }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(row, row.Grid.Columns[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn column = row.Grid?.Columns[name];
                return column == null ? null : new GridViewCellInfo(row, column);
            }
        }

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The data rows of the grid, in the order of the bound list (filtering and sorting do not change it).</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        internal readonly List<GridViewRowInfo> Items = new List<GridViewRowInfo>();

        public int Count { get { return Items.Count; } }
        public GridViewRowInfo this[int index] { get { return Items[index]; } }

        public int IndexOf(GridViewRowInfo row)
        {
            return Items.IndexOf(row);
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class GridViewSelectedRowsCollection : IEnumerable<GridViewRowInfo>
    {
        internal readonly List<GridViewRowInfo> Items = new List<GridViewRowInfo>();

        public int Count { get { return Items.Count; } }
        public GridViewRowInfo this[int index] { get { return Items[index]; } }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The groups the grid's GroupDescriptors make, in display order.</summary>
    public class DataGroupCollection : IEnumerable<GridViewGroupRowInfo>
    {
        internal readonly List<GridViewGroupRowInfo> Items = new List<GridViewGroupRowInfo>();

        public int Count { get { return Items.Count; } }
        public GridViewGroupRowInfo this[int index] { get { return Items[index]; } }

        public IEnumerator<GridViewGroupRowInfo> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
