/*
 * Shows one editable lookup list, chosen by SelectionType, in a single grid and lets the user pick
 * a row whose key ends up in ID. The constructor creates the matching entity context and records
 * the key and display column names. SOLLATRAEntities is used for garments and HeatPressEntities
 * for the other types. BindGridToEntity then loads that set and binds its Local list. On load the
 * row with the incoming ID is reselected, or ID is reset to 0, and afterwards each change of
 * current row updates ID and the status text. Rows flagged IsDeleted are hidden, added rows are
 * saved at once, and all edits are saved on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using HeatPressDatabase.Models;
using System.Data.Entity;

namespace HeatPressDatabase
{
    public partial class FormSingleSelection : RadForm
    {
        /// <summary>
        /// Only the context for the chosen type is created and the other stays null. FormClosed
        /// checks both for null, while SaveToDatabase picks the context by type.
        /// </summary>
        private HeatPressEntities hpEntities;
        private SOLLATRAEntities sollatraEntities;

        /// <summary>
        /// Key column and display column of the chosen set, for example ColorID and Color for
        /// SelectionType.Color.
        /// </summary>
        private string idField = string.Empty;
        private string selectionField = string.Empty;
        /// <summary>
        /// Starts as the constructor argument and is reset to 0 on load if no row has that key;
        /// after that it follows the current row.
        /// </summary>
        public int ID { get; set; }

        private SelectionType type;

        /// <summary>
        /// Set only after a bind, so current-row changes raised during the first bind do not
        /// replace the incoming ID.
        /// </summary>
        private bool reload = false;

        public FormSingleSelection(SelectionType type, int ID)
        {
            InitializeComponent();

            grid.EnableFiltering = true;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;

            this.type = type;
            this.ID = ID;

            // Each case sets the context, title and column names. A type not listed leaves both
            // contexts null and the names empty, so BindGridToEntity binds nothing.
            switch(type)
            {
                case SelectionType.Color:
                    hpEntities = new HeatPressEntities();
                    this.Text = "Add Color";
                    idField = "ColorID";
                    selectionField = "Color";
                    break;
                case SelectionType.Formula:
                    hpEntities = new HeatPressEntities();
                    this.Text = "Add Formula";
                    idField = "FormulaID";
                    selectionField = "Formula1";
                    break;
                case SelectionType.Garment:
                    sollatraEntities = new SOLLATRAEntities();
                    this.Text = "Add Garment";
                    idField = "GarmentID";
                    selectionField = "Garment1";
                    break;
                case SelectionType.Location:
                    hpEntities = new HeatPressEntities();
                    this.Text = "Add Location";
                    idField = "LocationID";
                    selectionField = "Location1";
                    break;
                case SelectionType.StoreType:
                    hpEntities = new HeatPressEntities();
                    this.Text = "Add Store Type";
                    idField = "StoreTypeID";
                    selectionField = "StoreType";
                    break;
                default:
                    break;
            }
        }

     
        private void Grid_Load(object sender, EventArgs e)
        {
            bool reselected = false;

            BindGridToEntity();

            // The ID test lets a nonzero incoming ID be checked, and reset, even when the list has
            // no rows.
            if (grid.Rows.Count > 0 || this.ID >0)
            {
                grid.ClearSelection();

                reselected = Check.SelectRowByID(grid.Rows, idField, ID);

                if (!reselected)
                {
                    // No row carries the incoming key, so ID falls back to 0 and the status text
                    // is blanked instead of naming a selection.
                    ID = 0;
                    lblStatus.Text = "";
                }
            }
        }


        private void BindGridToEntity()
        {
            grid.DataSource = null;

            switch (type)
            {
                case SelectionType.Color:
                    hpEntities.DesignColors.Load();
                    grid.DataSource = hpEntities.DesignColors.Local.ToBindingList();
                    break;
                case SelectionType.Formula:
                    hpEntities.Formulae.Load();
                    grid.DataSource = hpEntities.Formulae.Local.ToBindingList();
                    break;
                case SelectionType.Garment:
                    sollatraEntities.Garments.Load();
                    grid.DataSource = sollatraEntities.Garments.Local.ToBindingList();
                    break;
                case SelectionType.Location:
                    hpEntities.Locations.Load();
                    grid.DataSource = hpEntities.Locations.Local.ToBindingList();
                    break;
                case SelectionType.StoreType:
                    hpEntities.StoreTypes.Load();
                    grid.DataSource = hpEntities.StoreTypes.Local.ToBindingList();
                    break;
                default:
                    break;
            }

            grid.ClearSelection();


            // Relies on column order: column 0 is hidden, and column 1 is widened and used as the
            // ascending sort key. Colors, for example, open sorted by their second column.
            if (grid.Rows.Count > 0)
            {
                grid.Columns[0].IsVisible = false;
                grid.Columns[1].Width = 100;

                grid.Columns["IsDeleted"].Width = 50;
                grid.Columns["IsDeleted"].HeaderText = "Hide";

                // The null check lets sets without an Items column pass without error.
                if (grid.Columns["Items"] != null)
                    grid.Columns["Items"].IsVisible = false;

                SortDescriptor des = new SortDescriptor
                {
                    PropertyName = grid.Columns[1].Name,
                    Direction = ListSortDirection.Ascending
                };

                grid.MasterTemplate.SortDescriptors.Add(des);
            }

            reload = true;
        }

        /// <summary>
        /// Builds "Selection: " plus the display column of the current row, then trims. "Red"
        /// yields "Selection: Red", and with no row or no string value the text is "Selection:".
        /// </summary>
        private void UpdateSelectionText()
        {
            StringBuilder text = new StringBuilder();

            text.Append("Selection: ");

            GridViewRowInfo row = grid.CurrentRow;

            if (row != null)
            {
                if (Check.String(row, selectionField))
                    text.Append((string)row.Cells[selectionField].Value + " ");
            }

            lblStatus.Text = text.ToString().Trim();
        }

        private void FormSingleSelection_CustomFiltering(object sender, GridViewCustomFilteringEventArgs e)
        {
            bool visible = true;

            // Rows whose IsDeleted holds true are hidden; rows without a bool IsDeleted stay
            // visible.
            if (Check.Bool(e.Row, "IsDeleted"))
            {
                visible = !(bool)e.Row.Cells["IsDeleted"].Value;
            }
            e.Visible = visible;
        }


        private void SingleSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Catches edits to existing rows, which, unlike added rows, are not saved as they
            // happen.
            SaveToDatabase();
        }

        private void SaveToDatabase()
        {
            // Color, Formula, Location and StoreType use hpEntities and Garment uses
            // sollatraEntities, matching the contexts created in the constructor.
            switch (type)
            {
                case SelectionType.Color:
                case SelectionType.Formula:
                case SelectionType.Location:
                case SelectionType.StoreType:
                    hpEntities.SaveChanges();
                    break;
                case SelectionType.Garment:
                    sollatraEntities.SaveChanges();
                    break;
                default:
                    break;
            }
        }

        private void FormSingleSelection_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Saves the added row at once and rebinds. Making the last row current then raises
            // CurrentRowChanged, which sets ID to that row's key.
            SaveToDatabase();
            BindGridToEntity();

            if (grid.Rows.Count > 0)
            {
                grid.Rows[grid.Rows.Count - 1].IsSelected = true;
                grid.Rows[grid.Rows.Count - 1].IsCurrent = true;
            }
        }

        private void FormSingleSelection_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Null checks are needed because only the context for this form's type was created.
            if (hpEntities != null) hpEntities.Dispose();
            if (sollatraEntities != null) sollatraEntities.Dispose();
        }

        private void FormSingleSelection_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Ignored until the first bind has finished and for rows whose key cell is not an int;
            // otherwise ID takes the new current row's key.
            if (Check.Int(e.CurrentRow, idField) && reload)
            {
                ID = (int)e.CurrentRow.Cells[idField].Value;
                UpdateSelectionText();
            }
        }
    }
}
