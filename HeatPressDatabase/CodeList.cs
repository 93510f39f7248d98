/*
 * Shows the Code records of an Entity Framework context in a Telerik grid, grouped by Machine,
 * with rows whose IsDeleted flag is set filtered out. It writes changes back when the user adds a
 * row and when the form closes. Load binds the grid through BindGridToEntity, then tries to make
 * the row matching ID current, falling back to rows whose name columns hold "None". Once binding
 * has set reload, each change of current row copies its CodeID into ID and refreshes the status
 * label. The one context is shared by every handler and is disposed on closing, so nothing may use
 * it after that.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.Reporting;
using System.ComponentModel;
using HeatPressDatabase.Models;
using HeatPressDatabase.Reports;
using IxdaTro;

namespace HeatPressDatabase
{
    public partial class CodeList : RadForm
    {
        /// <summary>
        /// Set by the caller as the code to preselect. It is reset to 0 when no row can be
        /// selected, and replaced by the current row's CodeID after binding.
        /// </summary>
        public int ID { get; set; }
        private Models.HeatPressEntities entities = new Models.HeatPressEntities();
        /// <summary>
        /// Stays false until BindGridToEntity has run once, so CurrentRowChanged events raised
        /// while the grid first fills cannot overwrite ID before Load selects its row.
        /// </summary>
        private bool reload = false;
        public CodeList(int ID)
        {
            InitializeComponent();
            grid.EnableFiltering = true;
            // With custom filtering on, every row passes through RadGridView1_CustomFiltering,
            // which decides its visibility from IsDeleted.
            grid.EnableCustomFiltering = true;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            this.ID = ID;
        }

        private void CodeList_Load(object sender, EventArgs e)
        {
            bool move = false;
            BindGridToEntity();
            if (grid.Rows.Count > 0 || ID > 0)
            {
                grid.ClearSelection();
                // The fallbacks are tried in this order and each runs only while move is false, so
                // the first match wins.
                move = Check.SelectRowByID(grid.Rows, "CodeID", ID);
                if (!move) move = Check.SelectRowByString(grid.Rows, "FirstName", "None");
                if (!move) move = Check.SelectRowByString(grid.Rows, "LastName", "None");
                if (!move) move = Check.SelectRowByString(grid.Rows, "CompanyName", "None");
                if (!move)
                {
                    // When nothing matched, the preselection is dropped and the status label is
                    // cleared.
                    ID = 0;
                    lblStatus.Text = "";
                }
            }
        }

        private void BindGridToEntity()
        {
            // Loading fills the context's Local collection, and the grid binds to its binding
            // list, so grid edits are tracked by this context and written by SaveChanges.
            entities.Codes.Load();
            grid.DataSource = null;
            grid.DataSource = entities.Codes.Local.ToBindingList();
            grid.ClearSelection();
            // Column widths and headers are set only when the table has rows; with an empty table,
            // the columns keep their defaults.
            if (grid.Rows.Count > 0)
            {
                grid.Columns["CodeID"].IsVisible = false;
                grid.Columns["Code1"].Width = 50;
                grid.Columns["Code1"].HeaderText = "Code";
                grid.Columns["Description"].Width = 150;
                grid.Columns["Temp"].Width = 50;
                grid.Columns["Timer1"].Width = 50;
                grid.Columns["Weight1"].Width = 50;
                grid.Columns["Timer2"].Width = 50;
                grid.Columns["Weight2"].Width = 50;
                grid.Columns["Machine"].Width = 100;
                grid.Columns["Note"].Width = 200;
                grid.Columns["IsDeleted"].Width = 50;
                grid.Columns["IsDeleted"].HeaderText = "Hide";
            }

            // A rebind replaces the grouping instead of nesting another one on the same column.
            grid.GroupDescriptors.Clear();
            GroupDescriptor gd = new GroupDescriptor();
            gd.GroupNames.Add("Machine", ListSortDirection.Ascending);
            grid.GroupDescriptors.Add(gd);
            // Counts down through the groups and expands each one, so every machine group starts
            // open.
            int i = grid.Groups.Count;
            while (i-- > 0) grid.Groups[i].Expand();

            reload = true;
        }

        private void UpdateSelectionText()
        {
            StringBuilder message = new StringBuilder();
            message.Append("Selection: ");
            if (grid.SelectedRows.Count > 0)
            {

                GridViewRowInfo row = grid.CurrentRow;

                // Each part is appended only when the Check call accepts that cell. For example,
                // code 12 with description Blue gives "Selection: Code: 12     Description: Blue",
                // and with no selection the trimmed text is "Selection:".
                if(Check.Int(row, "Code1"))
                {
                    message.Append("Code: ");
                    message.Append(row.Cells["Code1"].Value.ToString());
                    message.Append("     ");
                }

                if(Check.String(row, "Description"))
                {
                    message.Append("Description: ");
                    message.Append(row.Cells["Description"].Value.ToString());
                    message.Append(" ");
                }
            }
            
            lblStatus.Text = message.ToString().Trim();
        }

        private void RadGridView1_CustomFiltering(object sender, GridViewCustomFilteringEventArgs e)
        {
            // A row whose IsDeleted is true is hidden, so a ticked Hide column removes the row
            // from view.
            e.Visible = !(bool)e.Row.Cells["IsDeleted"].Value;
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            var report = new ReportCodes();

            var instanceReportSource = new InstanceReportSource();
            instanceReportSource.ReportDocument = report;
            using (TorvelixReportViewer f = new TorvelixReportViewer(instanceReportSource))
            {
                f.ShowDialog();
            }
        }

        private void CodeList_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves pending grid edits before disposing the context that the handlers share.
            entities.SaveChanges();
            entities.Dispose();
        }

        private void RadGridView1_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Saves the new row, rebinds, and then makes the last row in the collection selected
            // and current, which updates ID through CurrentRowChanged.
            entities.SaveChanges();
            BindGridToEntity();
            if (grid.Rows.Count > 0)
            {
                grid.Rows[grid.Rows.Count - 1].IsSelected = true;
                grid.Rows[grid.Rows.Count - 1].IsCurrent = true;
            }
        }

        private void RadGridView1_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Ignored until reload is set, so events raised during the first bind leave ID
            // untouched.
            if(Check.Int(e.CurrentRow, "CodeID") && reload)
            {
                ID = (int)e.CurrentRow.Cells["CodeID"].Value;
                UpdateSelectionText();
            }

        }
    }
}
