/*
 * Shows customers or vendors from the entity context in a Telerik grid, lets the user pick one or
 * add new ones, and keeps the picked record's CustomerID in ID. The constructor sets the mode and
 * a starting ID. Load binds the grid to the context's local Customers collection, then tries to
 * select the row with that ID, falling back to Check.SelectRowByString searches for "None". Custom
 * filtering shows only rows of the form's kind that are not hidden. New rows are stamped, saved
 * and rebound, all edits are saved when the form is closing, and the context is disposed once it
 * has closed.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using HeatPressDatabase.Models;

namespace HeatPressDatabase
{
    public partial class FormCustomer : RadForm
    {
        /// <summary>
        /// One context lives as long as the form; the grid binds to its Local collection, so grid
        /// edits are tracked by it and written by the SaveChanges calls in the closing and add-row
        /// handlers.
        /// </summary>
        private readonly SOLLATRAEntities sollatraEntities = new SOLLATRAEntities();
        private bool isVendor = true;
        /// <summary>
        /// Stays false until the first BindGridToEntity finishes, so row-change events raised
        /// during that first binding neither set ID nor edit cells.
        /// </summary>
        private bool reload = false;
        public int ID { get; set; }

        public FormCustomer(bool isVendor, int ID)
        {
            this.InitializeComponent();

            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;

            this.isVendor = isVendor;
            this.ID = ID;

            // InitializeComponent has already set the title to "Customers", and this replaces it
            // by mode.
            if (!isVendor)
                this.Text = "Add Customer";
            else
                this.Text = "Add Vendor";
        }

        private void Customer_Load(object sender, EventArgs e)
        {
            bool selected = false;

            this.BindGridToEntity();


            // True when ID is positive even if the grid is empty, in which case the selection
            // calls run over an empty row collection.
            if (grid.Rows.Count > 0 || ID > 0)
            {
                grid.ClearSelection();

                // first desired row to select
                selected = Check.SelectRowByID(grid.Rows, "CustomerID", ID);

                // next if your first desired row was NOT slected - just search for "None"
                if (!selected)
                    selected = Check.SelectRowByString(grid.Rows, "FirstName", "None");

                // next if your first desired row was NOT slected - just search for "None"
                if (!selected)
                    selected = Check.SelectRowByString(grid.Rows, "LastName", "None");

                // next if your first desired row was NOT slected - just search for "None"
                if (!selected)
                    selected = Check.SelectRowByString(grid.Rows, "CompanyName", "None");

                // lastly, IF none of your preferences worked, clear the ID and the status text
                if (!selected)
                {
                    this.ID = 0;
                    this.lblStatus.Text = "";
                }
            }

            // Custom filtering is switched on only after binding and the initial selection.
            grid.EnableFiltering = true;
            grid.EnableCustomFiltering = true;
        }

        private void BindGridToEntity()
        {
            // Dropping the old binding first means a rebind after an added row starts from a fresh
            // list.
            grid.DataSource = null;

            // Load pulls every Customers row into Local; ToBindingList gives a list kept in step
            // with Local, so rows the user adds become new tracked entities.
            sollatraEntities.Customers.Load();
            grid.DataSource = sollatraEntities.Customers.Local.ToBindingList();

            grid.ClearSelection();

            grid.ShowRowHeaderColumn = false;

            // With an empty table the columns keep their default settings and no sort is added.
            if (grid.Rows.Count > 0)
            {
                grid.Columns["CustomerID"].IsVisible = false;

                // In vendor mode only the company is shown.
                grid.Columns["LastName"].IsVisible = (!this.isVendor);
                grid.Columns["LastName"].Width = 100;
                grid.Columns["LastName"].HeaderText = "Last";

                grid.Columns["FirstName"].IsVisible = (!this.isVendor);
                grid.Columns["FirstName"].Width = 100;
                grid.Columns["FirstName"].HeaderText = "First";

                grid.Columns["CompanyName"].Width = 200;
                grid.Columns["CompanyName"].HeaderText = "Company";

                grid.Columns["IsDeleted"].Width = 50;
                grid.Columns["IsDeleted"].HeaderText = "Hide";

                grid.Columns["IsVendor"].IsVisible = false;
                grid.Columns["Salutation"].IsVisible = false;
                grid.Columns["AddressID"].IsVisible = false;
                grid.Columns["Phone1"].IsVisible = false;
                grid.Columns["Phone2"].IsVisible = false;
                grid.Columns["Email"].IsVisible = false;
                grid.Columns["isDeleted"].IsVisible = false;
                grid.Columns["LoginID"].IsVisible = false;
                grid.Columns["IsVendor"].IsVisible = false;
                grid.Columns["Password"].IsVisible = false;
                grid.Columns["Login"].IsVisible = false;

                //sort by company name
                var sortDescriptor = new Telerik.WinControls.Data.SortDescriptor { PropertyName = "CompanyName", Direction = System.ComponentModel.ListSortDirection.Ascending };
                grid.MasterTemplate.SortDescriptors.Add(sortDescriptor);
            }

            reload = true;
        }

        private void UpdateSelectionText()
        {
            // Builds e.g. "Selection: Ann A&&B" from FirstName "Ann", a LastName that Check.String
            // rejects, and CompanyName "A&B"; Trim drops the trailing space and the doubled
            // ampersand makes the label draw a literal "&".
            StringBuilder sb = new StringBuilder();
            sb.Append("Selection: ");

            if (grid.SelectedRows.Count > 0)
            {
                GridViewRowInfo current = grid.CurrentRow;

                if (Check.String(current, "FirstName"))
                    sb.Append(((string)current.Cells["FirstName"].Value) + " ");
                if (Check.String(current, "LastName"))
                    sb.Append(((string)current.Cells["LastName"].Value) + " ");
                if (Check.String(current, "CompanyName"))
                    sb.Append(((string)current.Cells["CompanyName"].Value));
            }

            lblStatus.Text = sb.ToString().Trim().Replace("&", "&&");
        }

        private void RadGridView1_CustomFiltering(object sender, GridViewCustomFilteringEventArgs e)
        {
            bool showCustomer = false;

            // Only rows of this form's kind that are not hidden are shown. A row with an empty
            // IsDeleted cell keeps the starting visibility.
            if (Check.Bool(e.Row, "IsVendor", isVendor))
            {
                if (e.Row.Cells["IsDeleted"].Value == null)
                {
                }
                else
                {
                    if (((bool)e.Row.Cells["IsDeleted"].Value) == false)
                    {
                        // showCustomer is still false here, so this sets it to true.
                        showCustomer = !showCustomer;
                    }
                }
            }

            e.Visible = showCustomer;
        }

        private void Customer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception from saving is not caught here.
            sollatraEntities.SaveChanges();
        }

        private void grid_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Stamping the form's kind and a false IsDeleted before saving lets the custom filter
            // keep the new row visible after the rebind.
            e.Row.Cells["IsVendor"].Value = this.isVendor;
            e.Row.Cells["IsDeleted"].Value = false;
            sollatraEntities.SaveChanges();

            BindGridToEntity();

            if (grid.Rows.Count > 0)
            {
                // Making the last row current raises CurrentRowChanged, which now updates ID and
                // the status text because reload is true.
                grid.Rows[grid.Rows.Count - 1].IsSelected = true;
                grid.Rows[grid.Rows.Count - 1].IsCurrent = true;
            }
        }

        private void FormCustomer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sollatraEntities != null)
                sollatraEntities.Dispose();
        }

        private void grid_CurrentRowChanging(object sender, CurrentRowChangingEventArgs e)
        {
            if (e != null && e.CurrentRow != null && e.CurrentRow.Cells.Count > 0)
            {
                // The cast below requires CustomerID to hold an int.
                if (e.CurrentRow.Cells["CustomerID"] != null && e.CurrentRow.Cells["CustomerID"].Value != null && reload)
                {
                    int custID = (int)e.CurrentRow.Cells["CustomerID"].Value;
                    // Whenever the current row changes, CompanyName of the fixed record 1
                    // (customer mode) or 2 (vendor mode) is reset to "(None)", overwriting any
                    // edit to it.
                    if (isVendor == false)
                        if (custID == 1) // we do not want to change the "(None) < Company Name" record to a vendor
                            e.CurrentRow.Cells["CompanyName"].Value = "(None)";

                    if(isVendor == true)
                        if (custID == 2) // we do not want to change the "Sample < (None)" record to a customer
                            e.CurrentRow.Cells["CompanyName"].Value = "(None)";
                }
            }
        }

        private void grid_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // A row whose CustomerID is still null leaves ID and the status text unchanged.
            if (e.CurrentRow != null && e.CurrentRow.Cells.Count > 0 && e.CurrentRow.Cells["CustomerID"] != null && e.CurrentRow.Cells["CustomerID"].Value != null && reload)
            {
                ID = (int)e.CurrentRow.Cells["CustomerID"].Value;
                UpdateSelectionText();
            }
        }
    }
}
