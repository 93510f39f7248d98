// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the grid's enumerations, event
// arguments and event handler types. Only what this program calls.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    /// <summary>FullRowSelect selects whole rows, CellSelect cells, None lets the user select nothing.</summary>
    public enum GridViewSelectionMode
    {
        FullRowSelect,
        CellSelect,
        None
    }

    /// <summary>Carries the row being left (CurrentRow) and the row about to become current (NewRow).</summary>
    public class CurrentRowChangingEventArgs : CancelEventArgs
    {
        public CurrentRowChangingEventArgs(GridViewRowInfo currentRow, GridViewRowInfo newRow)
        {
            CurrentRow = currentRow;
            NewRow = newRow;
        }

        public GridViewRowInfo CurrentRow { get; }
        public GridViewRowInfo NewRow { get; }
    }

    public delegate void CurrentRowChangingEventHandler(object sender, CurrentRowChangingEventArgs e);

    /// <summary>Carries the new current row (CurrentRow) and the row that was left (OldRow).</summary>
    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo oldRow, GridViewRowInfo currentRow)
        {
            OldRow = oldRow;
            CurrentRow = currentRow;
        }

        public GridViewRowInfo OldRow { get; }
        public GridViewRowInfo CurrentRow { get; }
    }

    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

    public class GridViewRowEventArgs : EventArgs
    {
        public GridViewRowEventArgs(GridViewRowInfo row)
        {
            Row = row;
        }

        public GridViewRowInfo Row { get; }
    }

    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        public int RowIndex { get { return Row == null ? -1 : Row.Index; } }
        public int ColumnIndex { get { return Column == null ? -1 : Column.Index; } }
        public object Value { get { return Row == null || Column == null ? null : Row.Cells[Column.Index].Value; } }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>Raised for each row while filtering; a handler hides the row by setting Visible false.</summary>
    public class GridViewCustomFilteringEventArgs : EventArgs
    {
        public GridViewCustomFilteringEventArgs(GridViewRowInfo row)
        {
            Row = row;
            Visible = true;
        }

        public GridViewRowInfo Row { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void GridViewCustomFilteringEventHandler(object sender, GridViewCustomFilteringEventArgs e);

    /// <summary>Raised before the grid's context menu opens; the handler may hand in the menu to show.</summary>
    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(GridViewRowInfo row)
        {
            Row = row;
        }

        public GridViewRowInfo Row { get; }
        public RadDropDownMenu ContextMenu { get; set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);
}
