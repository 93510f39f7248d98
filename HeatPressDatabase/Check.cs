using System;
using Telerik.WinControls.UI;

namespace HeatPressDatabase
{
    static class Check
    {
        #region All null-checking started here 

        // Check if particular Row exists and not null in the RadGridView from which it was invoked
        public static bool Row(GridViewRowInfo row, string field)
        {
            // The cell is looked up by column name. A null row, such as the current row of a grid
            // whose data source was cleared, has no cells.
            if (row != null &&
                row.Cells.Count > 0 && 
                row.Cells[field] != null && 
                row.Cells[field].Value != null) return true;
            else return false;
        }

        // Check if particular Row String exists and not null in the RadGridView from which it was invoked
        public static bool String(GridViewRowInfo row, string field)
        {
            // The cast throws InvalidCastException if the cell holds something other than a
            // string.
            if (Row(row, field) && 
                !string.IsNullOrWhiteSpace((string)row.Cells[field].Value)) return true;
            else return false;
        }
        public static bool String(GridViewRowInfo row, string field, string value)
        {
            // Exact, case-sensitive match. A value that is empty or only whitespace never matches.
            if (Row(row, field) && 
                !string.IsNullOrWhiteSpace((string)row.Cells[field].Value) && 
                (string)row.Cells[field].Value == value) return true;
            else return false;
        }
        // Check if particular Row Int exists and not null in the RadGridView from which it was invoked
        public static bool Int(GridViewRowInfo row, string field)
        {
            // Row already checks Value for null, so this behaves the same as Row.
            if (Row(row, field) && row.Cells[field].Value != null) return true;
            else return false;
        }
        public static bool Int(GridViewRowInfo row, string field, int value)
        {
            // Unboxing requires the cell to hold exactly an int. Any other numeric type throws.
            if (Row(row, field) && (int)row.Cells[field].Value == value) return true;
            else return false;
        }
        // Check if particular Row Bool exists and not null in the RadGridView from which it was invoked
        public static bool Bool(GridViewRowInfo row, string field)
        {
            if (Row(row, field) && row.Cells[field].Value != null) return true;
            else return false;
        }
        public static bool Bool(GridViewRowInfo row, string field, bool value)
        {
            // Unboxing requires the cell to hold a bool.
            if (Row(row, field) && (bool)row.Cells[field].Value == value) return true;
            else return false;
        }

        public static bool SelectRowByID(GridViewRowCollection rows, string field, int ID)
        {
            bool select = false;
            // Stops at the first match and leaves other rows' selection as it is. Returns false
            // when no row matches or the collection is empty.
            foreach (GridViewRowInfo row in rows)
            {
                if (Int(row, field, ID))
                {
                    row.IsSelected = true;
                    row.IsCurrent = true;
                    select = true;
                    break;
                }
            }
            return select;
        }

        public static bool SelectRowByString(GridViewRowCollection rows, string field, string value)
        {
            bool select = false;
            // Uses the same first-match rule as SelectRowByID, with exact string comparison.
            foreach (GridViewRowInfo row in rows)
            {
                if (String(row, field, value)) 
                {
                    row.IsSelected = true;
                    row.IsCurrent = true;
                    select = true;
                    break;
                }
            }
            return select;
        }
        #endregion
    }
}
