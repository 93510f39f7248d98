/*
 * Lets the user browse and edit placements in one grid and their placement elements in a second
 * grid, both bound to the Local collections of a single HeatPressEntities context. The form starts
 * from the ID passed to the constructor. On load it reselects that placement, or falls back to the
 * row named "None", and filters the element grid to rows whose PlacementID equals ID. Changing the
 * current placement row updates ID, the status text and that filter, and adding a placement saves
 * and rebinds. Rows flagged IsDeleted are hidden in both grids, and pending changes are saved when
 * the form closes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using HeatPressDatabase.Models;
using System.Data.Entity;

namespace HeatPressDatabase
{
    public partial class FormPlacement : RadForm
    {
        /// <summary>
        /// Single context for the form's lifetime; both grids bind to its Local collections, so
        /// edits in either grid are tracked here until SaveChanges runs.
        /// </summary>
        private HeatPressEntities heatPressEntities;

        /// <summary>
        /// Column names used to find rows and build the status text; the constructor sets them to
        /// PlacementID and Name.
        /// </summary>
        private string idField = string.Empty;
        private string selectionField = string.Empty;
        /// <summary>
        /// Key of the current placement. It starts as the constructor argument and follows the
        /// placement grid's current row. The element grid is filtered on it, and new element rows
        /// are stamped with it.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Stays false until the first bind finishes, so CurrentRowChanged events raised while the
        /// grids are first filled do not overwrite the incoming ID.
        /// </summary>
        private bool reload = false;

        public FormPlacement(int ID)
        {
            InitializeComponent();

            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;

            radGridView2.MultiSelect = false;
            radGridView2.SelectionMode = GridViewSelectionMode.FullRowSelect;

            this.ID = ID;

            heatPressEntities = new HeatPressEntities();

            this.Text = "Add Placement";
            idField = "PlacementID";
            selectionField = "Name";
        }


        private void Placement_Load(object sender, EventArgs e)
        {
            bool reselected = false;

            BindGridToEntity();

            if (grid.Rows.Count > 0)
            {
                grid.ClearSelection();
                // The incoming ID is tried first; its bool result decides whether the fallback to
                // the row whose Name is "None" runs.
                reselected = Check.SelectRowByID(grid.Rows, idField, ID);

                if (!reselected)
                {
                   reselected = Check.SelectRowByString(grid.Rows, selectionField, "None");
                }

                // Applied only when placements exist; with an empty placement list the element
                // grid is left unfiltered.
                RadGridView_Filter(radGridView2);
            }

            UpdateSelectionText();
        }

   
        private void BindGridToEntity()
        {
            heatPressEntities.PlacementElements.Load();
            heatPressEntities.Placements.Load();

            // Clearing DataSource first makes the grid rebuild its rows and columns from the
            // reloaded Local list.
            grid.DataSource = null;
            grid.DataSource = heatPressEntities.Placements.Local.ToBindingList();
            grid.ClearSelection();

            heatPressEntities.PlacementElements.Load();

            radGridView2.DataSource = null;
            radGridView2.DataSource = heatPressEntities.PlacementElements.Local.ToBindingList();
            radGridView2.ClearSelection();

            if (grid.Rows.Count > 0)
            {
                grid.Columns["PlacementID"].IsVisible = false;

                grid.Columns["Name"].Width = 100;
                grid.Columns["Name"].HeaderText = "Name";

                // IsDeleted is shown under the header Hide; it is the flag the custom filtering
                // handler uses to drop rows from view.
                grid.Columns["IsDeleted"].Width = 50;
                grid.Columns["IsDeleted"].HeaderText = "Hide";
            }

            if (radGridView2.Rows.Count > 0)
            {
                radGridView2.Columns["PlacementElementID"].IsVisible = false;

                radGridView2.Columns["A"].Width = 50;
                radGridView2.Columns["A"].HeaderText = "A";

                radGridView2.Columns["B"].Width = 120;
                radGridView2.Columns["B"].HeaderText = "B";

                radGridView2.Columns["IsDeleted"].Width = 50;
                radGridView2.Columns["IsDeleted"].HeaderText = "Hide";

                // PlacementID stays hidden because new elements get it from the current placement;
                // RadGridView_Filter still places its filter on this column.
                radGridView2.Columns["PlacementID"].IsVisible = false;
            }

            reload = true;
        }

        /// <summary>
        /// Builds the status text from the current row's Name. For Name "Front" this gives
        /// "Selection: Front ", which Trim turns into "Selection: Front". With no current row, or
        /// no string Name, only "Selection:" remains.
        /// </summary>
        private void UpdateSelectionText()
        {
            StringBuilder text = new StringBuilder();

            text.Append("Selection: ");

            GridViewRowInfo row = grid.CurrentRow;

            if (row != null)
            {
                if (Check.String(row, selectionField))
                {
                    text.Append((string)row.Cells[selectionField].Value + " ");
                }
            }

            lblStatus.Text = text.ToString().Trim();
        }


        private void radGridView1_CustomFiltering(object sender, GridViewCustomFilteringEventArgs e)
        {
            bool visible = true;

            // Wired to both grids. A row whose IsDeleted holds a bool is hidden when that value is
            // true; a row without one stays visible.
            if (Check.Bool(e.Row, "IsDeleted"))
            {
                visible = !(bool)e.Row.Cells["IsDeleted"].Value;
            }
            e.Visible = visible;
        }

        private void radGridView1_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Ignores rows whose key cell is not an int, and any change before the first bind has
            // completed.
            if (Check.Int(e.CurrentRow, idField) && reload)
            {
                ID = (int)e.CurrentRow.Cells[idField].Value;

                UpdateSelectionText();

                RadGridView_Filter(radGridView2);
            }
        }

        /// <summary>
        /// The parameter shadows the grid field, and both callers pass radGridView2. Replacing the
        /// PlacementID column's descriptor with IsEqualTo ID shows only the current placement's
        /// elements. For example, with ID 3 only elements whose PlacementID is 3 remain visible.
        /// </summary>
        private void RadGridView_Filter(RadGridView grid)
        {
            FilterDescriptor filter = new FilterDescriptor
            {
                Operator = FilterOperator.IsEqualTo,
                Value = ID,
                IsFilterEditor = true
            };
            grid.Columns["PlacementID"].FilterDescriptor = filter;
        }

        private void Placement_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (heatPressEntities != null)
            {
                // Saves pending edits from both grids before the context is released.
                heatPressEntities.SaveChanges();
                heatPressEntities.Dispose();
            }
        }

        private void Placement_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Saves the added placement and rebinds so the grid reflects the saved list. Making
            // the last row current then raises CurrentRowChanged, which updates ID, the status
            // text and the element filter.
            SaveToDatabase();
            BindGridToEntity();

            if (grid.Rows.Count > 0)
            {
                grid.Rows[grid.Rows.Count - 1].IsSelected = true;
                grid.Rows[grid.Rows.Count - 1].IsCurrent = true;
            }
        }

        private void SaveToDatabase()
        {
            heatPressEntities.SaveChanges();
       
        }

        private void FormPlacement_FormClosed(object sender, FormClosedEventArgs e)
        {
            heatPressEntities.Dispose();
        }

        /// <summary>
        /// Wired to the element grid. A new element gets the current placement's ID in its
        /// PlacementID cell.
        /// </summary>
        private void FormPlacement_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            e.Row.Cells["PlacementID"].Value = ID;
        }
    }
}
