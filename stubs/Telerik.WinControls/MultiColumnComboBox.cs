// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): RadMultiColumnComboBox, a
// drop-down list showing the DisplayMember of each row of its editor grid (a RadGridView holding
// the bound rows). The grid's current row is the selected item. Only what this program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMultiColumnComboBoxElement
    {
        private readonly RadMultiColumnComboBox owner;

        internal RadMultiColumnComboBoxElement(RadMultiColumnComboBox owner)
        {
            this.owner = owner;
        }

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public int DropDownWidth
        {
            get { return owner.Combo.DropDownWidth; }
            set { owner.EditorControl.OnUiThread(() => owner.Combo.DropDownWidth = Math.Max(1, value)); }
        }

        public int DropDownHeight
        {
            get { return owner.Combo.DropDownHeight; }
            set { owner.EditorControl.OnUiThread(() => owner.Combo.DropDownHeight = Math.Max(1, value)); }
        }

        public RadGridView EditorControl { get { return owner.EditorControl; } }
    }

    public class RadMultiColumnComboBox : RadControl
    {
        internal readonly ComboBox Combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private string displayMember;
        private object lastValue;
        private int quiet;
        private int syncing;

        public RadMultiColumnComboBox()
        {
            EditorControl = new RadGridView { AllowAddNewRow = false, ReadOnly = true };
            MultiColumnComboBoxElement = new RadMultiColumnComboBoxElement(this);
            EditorControl.RowsReset += (s, e) => EditorControl.OnUiThread(FillItems);
            EditorControl.CurrentRowChanged += EditorControl_CurrentRowChanged;
            Combo.SelectedIndexChanged += Combo_SelectedIndexChanged;
            Controls.Add(Combo);
            Size = new Size(150, 20);
        }

        /// <summary>Raised with the editor grid's CurrentRowChangedEventArgs when the selected row changes.</summary>
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public RadGridView EditorControl { get; }
        public RadMultiColumnComboBoxElement MultiColumnComboBoxElement { get; }
        public GridViewColumnCollection Columns { get { return EditorControl.Columns; } }
        /// <summary>
        /// AutoCompleteMode and AutoFilter are only stored in this stub, unlike Telerik, where
        /// AutoFilter lets the drop-down grid filter its rows by the typed text.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public bool AutoFilter { get; set; }

        /// <summary>Binds the editor grid; its first row becomes the selection. Clearing it (null) raises no events.</summary>
        public object DataSource
        {
            get { return EditorControl.DataSource; }
            set
            {
                if (value == null) quiet++;
                try
                {
                    EditorControl.DataSource = value;
                }
                finally
                {
                    if (value == null)
                    {
                        quiet--;
                        lastValue = null;
                    }
                }
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value;
                EditorControl.OnUiThread(FillItems);
            }
        }

        public string ValueMember { get; set; }

        /// <summary>The ValueMember of the selected row (the row's item without one); setting it selects the first row holding that value.</summary>
        public object SelectedValue
        {
            get
            {
                GridViewRowInfo row = EditorControl.CurrentRow;
                if (row == null) return null;
                return string.IsNullOrEmpty(ValueMember) ? row.DataBoundItem : ValueOf(row, ValueMember);
            }
            set
            {
                GridViewRowInfo row = value == null ? null : EditorControl.Rows.FirstOrDefault(r => SameValue(ValueOf(r, ValueMember), value));
                SelectRow(row);
            }
        }

        /// <summary>The selected row (a GridViewDataRowInfo), or null.</summary>
        public object SelectedItem
        {
            get { return EditorControl.CurrentRow; }
            set { SelectRow(value as GridViewRowInfo); }
        }

        public int SelectedIndex
        {
            get { return EditorControl.CurrentRow == null ? -1 : EditorControl.Rows.IndexOf(EditorControl.CurrentRow); }
            set { SelectRow(value >= 0 && value < EditorControl.Rows.Count ? EditorControl.Rows[value] : null); }
        }

        public override string Text
        {
            get { return Combo.Text; }
            // Setting Text is ignored in this stub, unlike Telerik, whose setter changes the text
            // shown in the editor.
            set { }
        }

        private static bool SameValue(object a, object b)
        {
            return object.Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString());
        }

        private static object ValueOf(GridViewRowInfo row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row.DataBoundItem;
            GridViewCellInfo cell = row.Cells[member];
            if (cell != null) return cell.Value;
            if (row.DataBoundItem == null) return null;
            return TypeDescriptor.GetProperties(row.DataBoundItem).Find(member, true)?.GetValue(row.DataBoundItem);
        }

        private void SelectRow(GridViewRowInfo row)
        {
            if (row == null)
            {
                EditorControl.CurrentRow = null;
                EditorControl.ClearSelection();
                return;
            }
            row.IsCurrent = true;
            row.IsSelected = true;
        }

        private void FillItems()
        {
            syncing++;
            try
            {
                Combo.Items.Clear();
                foreach (GridViewRowInfo row in EditorControl.Rows)
                {
                    Combo.Items.Add(Convert.ToString(string.IsNullOrEmpty(displayMember) ? "" : ValueOf(row, displayMember)));
                }
                Combo.SelectedIndex = SelectedIndex;
            }
            finally
            {
                syncing--;
            }
        }

        private void EditorControl_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            EditorControl.OnUiThread(ShowSelectedIndex);
            if (quiet > 0) return;
            SelectedIndexChanged?.Invoke(this, e);
            object value = SelectedValue;
            if (SameValue(value, lastValue) && (value == null) == (lastValue == null)) return;
            lastValue = value;
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowSelectedIndex()
        {
            syncing++;
            try
            {
                if (Combo.Items.Count == EditorControl.Rows.Count) Combo.SelectedIndex = SelectedIndex;
            }
            finally
            {
                syncing--;
            }
        }

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            SelectedIndex = Combo.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) EditorControl.Dispose();
            base.Dispose(disposing);
        }
    }
}
