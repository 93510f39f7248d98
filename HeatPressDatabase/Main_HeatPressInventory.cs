/*
 * Runs the main inventory window. It shows inventory items, open and received orders, expired
 * orders and per-design usage, and writes orders, receipts and usage counts through
 * stored-procedure calls on the HeatPressEntities context. Most reads follow one path: a Bind or
 * Load method waits briefly while the shared isLoading marker is non-zero, sets its own marker
 * code, and starts a background thread that queries through a fresh context. The matching Add
 * method then re-enters on the UI thread through Invoke, clears the marker, binds the result and
 * formats the columns. Writes go through the form's own context on the UI thread, and the affected
 * grids are reloaded afterwards. A polling thread reads the settings every 30 seconds, reloads the
 * lists when LastUpdate changes and closes the program when TerminateApp is 1, while a QR text box
 * turns scanned codes into row and combo-box selections.
 */
using IxdaTro;
using HeatPressDatabase.Models;
using HeatPressDatabase.Reports;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.Reporting;
using System.Data.Entity.Core.Objects;
using Telerik.WinControls.Data;

using System.Threading;
using System.Globalization;

namespace HeatPressDatabase
{
    public partial class Main_HeatPressInventory : RadForm
    {
        #region Context menu


        /// <summary>
        /// Built anew by SetupContextMenu on each inventory reload that passes the busy check, and
        /// handed to gridInventory when its context menu opens. It stays null until the first such
        /// reload.
        /// </summary>
        private RadContextMenu contextMenu;

        #endregion 

        /// <summary>
        /// Holds a row position, not an item ID. GridMain_DoubleClick stores row.Index, and
        /// AddMainGridItem reselects the row at that position after a reload. If rows are added,
        /// removed or re-sorted in between, a different item can end up selected.
        /// </summary>
        Int32 currentSelectedRowNumber = 0;                                // Tracks which row was highlighted before Click event.

        #region Properties

        /// <summary>
        /// The log named after the executing assembly. It records loader time-outs, database
        /// connection failures and failed polls, and is disposed when the form closes.
        /// </summary>
        IxdaTro.Log log = new Log(Assembly.GetExecutingAssembly().GetName().Name, "HPDB");
        /// <summary>
        /// Used on the UI thread. A context is not thread-safe, so each loader thread and the
        /// settings poll query through a context of their own.
        /// </summary>
        readonly HeatPressEntities heatPressEntities;
        /// <summary>
        /// Created in the constructor's retry loop so that a failed connection is reported at
        /// startup. The vendor load queries through its own SOLLATRAEntities on the worker thread.
        /// </summary>
        readonly SOLLATRAEntities sollatraEntities;
        /// <summary>
        /// Busy marker shared by the UI thread and the worker threads. 0 means idle; any other
        /// value names the loader that holds it: 1 vendors, 2 inventory, 3 designs, 4 used designs,
        /// 8 expired, 9 receiving, 10 settings poll. The number appears in the time-out log line,
        /// which shows which loader was still busy.
        /// </summary>
        Int32 isLoading = 0;
        /// <summary>
        /// Loop condition of the settings poll in FetchGlobalSettings. AddGlobalSettings clears it
        /// when the settings row has TerminateApp equal to 1, which ends the poll and then the
        /// program.
        /// </summary>
        Boolean isRunning = true;
        /// <summary>
        /// Starts at the form's creation time. The first settings row whose LastUpdate differs from
        /// it makes AddGlobalSettings reload the lists. The new value is then stored, so the same
        /// update does not trigger a second reload.
        /// </summary>
        DateTime lastUpdate = DateTime.Now;
        /// <summary>
        /// Fixed culture for the marker number in log lines and for the last-update label, so their
        /// text does not change with the machine's regional settings.
        /// </summary>
        readonly CultureInfo enUS = new CultureInfo("en-US");

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private RadStatusStrip radStatusStrip1;
        private RadLabelElement lblStatus;
        private RadRibbonBar radRibbonBar1;
        private RadRibbonFormBehavior radRibbonFormBehavior1;
        private RadPageView TabPage;
        private RadPageViewPage PageMain;
        private RadPageViewPage PageOrdering;
        private RadPageViewPage PageExpiredOrders;
        private RadPageViewPage PageReceiving;
        private RibbonTab ribbonTab;
        private RadRibbonBarGroup BarMainNew;
        private RadButtonElement btnMainNewStoreType;
        private RadButtonElement btnMainNewCustomer;
        private RadButtonElement btnMainNewVendor;
        private RadButtonElement btnMainNewGarment;
        private RadButtonElement btnMainNewColor;
        private RadButtonElement btnMainNewCode;
        private RadButtonElement btnMainNewPlacement;
        private RadButton btnOrder;
        private RadSpinEditor spnOrdered;
        private RadLabel radLabel4;
        private DateTimePicker dateTime;
        private RadLabel radLabel3;
        private RadMultiColumnComboBox cboVendor;
        private RadLabel radLabel1;
        private RadMultiColumnComboBox cboDesign;
        private RadPageViewPage PageUsage;
        private RadSpinEditor spnAreUsed;
        private RadLabel radLabel2;
        private RadSpinEditor spnAreLeft;
        private RadLabel radLabel6;
        private RadButton BtnAdjustLeft;
        private RadRibbonBarGroup BarMainPrint;
        private RadButtonElement btnMainPrintPrint;
        private RadRibbonBarGroup BarOpenPrint;
        private RadButtonElement BtnOpenPrintOpen;
        private RadRibbonBarGroup BarExpiredOrders;
        private RadButtonElement BtnExpiredOrdersExpired;
        private RadGridView gridInventory;
        private RadGridView gridReceiving;
        private RadGridView gridExpired;
        private RadRibbonBarGroup BarMainDesigns;
        private RadButtonElement BtnMainDesignNew;
        private RadButtonElement BtnMainDesignDelete;
        private RadRibbonBarGroup BarExpiredPrint;
        private RadButtonElement BtnExpiredPrintPrint;
        private RadGridView gridUseableOrders;
        private RadMultiColumnComboBox cboUsedDesigns;
        private RadButton BtnAdjustUsed;
        private RadButtonElement BtnMainOrderEdit;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private RadRadioButtonElement radMainOnHand;
        private RadRadioButtonElement radMainAllItems;
        private RadLabelElement radLabelElement1;
        private RadRibbonBarGroup BarReceivingQr;
        private RadTextBoxElement txtQr;
        private RadRibbonBarButtonGroup ReceivingDisplayGroup;
        private RadRadioButtonElement radOrderOpen;
        private RadRadioButtonElement radOrderAnnum;
        private RadRibbonBarGroup BarReceivingReceiving;
        private RadButtonElement btnMainFormula;
        private RadButtonElement btnMainLocation;
        private RadRadioButtonElement radOrderAll;
        private RadRibbonBarGroup BarUsagePrint;
        private RadButtonElement BtnOpenPrintLabel;
        private RadButtonElement btnOpenPrintTag;
        private RadMenuButtonItem btnAbout;
        private RadRibbonBarGroup BarUsedRefresh;
        private RadButtonElement BtnRefreshUsed;
        private RadLabel lblOrderingDesignID;
        private RadLabel lblUsedDesignID;
        private RadSplitButtonElement sBtnUsagePrint;
        private RadMenuItem btnUsedPrintLabelAll;
        private RadMenuItem btnUsedPrintLabelSelected;
        private RadButtonElement btnReceivedOrdersEdit;
        private RadLabelElement lblLastUpdate;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        /// <summary>
        /// The Tag of this radio button, and of RadApplique, holds the product type string that
        /// GetProductType returns for the queries.
        /// </summary>
        private RadRadioButtonElement RadHeatpress;
        private RadRadioButtonElement RadApplique;
        private RadLabelElement radLabelElement2;

        #endregion

        #region Expired setup 

        /// <summary>
        /// Sets the display options, then starts the asynchronous load. The grid is filled later,
        /// when the worker hands its rows back to the UI thread.
        /// </summary>
        private void SetupExpiredGridLayout(RadGridView grid)
        {
            grid.AllowAddNewRow = false;
            grid.EnableFiltering = false;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            grid.ShowRowHeaderColumn = false;

            BindExpiredGridToEntity(grid);
        }
        private void BindExpiredGridToEntity(RadGridView grid)
        {
            // Up to 10 checks 100 ms apart, about one second, for another loader to clear the
            // marker. The wait blocks the calling thread, which for button clicks is the UI
            // thread.
            Int32 x = 10;
            while (isLoading > 0 && x > 0)
            {
                Thread.Sleep(100);
                x--;
            }

            // x reaches 0 only when all ten checks found the marker still set. The load then goes
            // ahead anyway, and the time-out is logged with the marker value of the loader that
            // was still busy.
            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} ({isLoading.ToString(enUS)}) locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");

            // Marker code 8 identifies the expired-order load.
            isLoading = 8;

            // A background thread does not keep the process alive once the window has closed.
            Thread t = new Thread(() => FetchExpiredGridOrder(grid)) { IsBackground = true };
            t.Start();
        }
        private void FetchExpiredGridOrder(RadGridView grid)
        {
            // The query runs on the worker thread through a context of its own, and the result
            // goes straight to AddExpiredGridOrder.
            AddExpiredGridOrder(new HeatPressEntities().OrderGetExpired(), grid);
        }
        /// <summary>
        /// Called first on the worker thread, where InvokeRequired is true, so it re-enters itself
        /// on the UI thread. Invoke waits, so the worker only finishes after the grid is bound. The
        /// second pass clears the marker, binds the rows and formats the columns.
        /// </summary>
        private void AddExpiredGridOrder(object results, RadGridView grid)
        {
            // Threading rules
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.AddExpiredGridOrder(results, grid); }));
            }
            else
            {
                isLoading = 0;
                grid.DataSource = results;
                SetupExpiredGrid(grid);
            }
        }
        /// <summary>
        /// The column names are those of the OrderGetExpired result. The count check skips the
        /// formatting when binding produced no columns.
        /// </summary>
        private static void SetupExpiredGrid(RadGridView grid)
        {
            if (grid.Columns.Count > 0)
            {
                // Invalidate is the check-box column that BtnExpiredOrdersExpired_Click reads to
                // find the orders to remove.
                grid.Columns["Invalidate"].HeaderText = "Delete";
                grid.Columns["OrderID"].Width = 50;
                grid.Columns["ItemID"].Width = 50;
                grid.Columns["ItemID"].HeaderText = "Design ID";
                grid.Columns["DesignName"].Width = 150;
                grid.Columns["Description"].Width = 200;
                grid.Columns["ExpireDate"].Width = 75;
                // Shows the year, the abbreviated month name and the day of month, in that order.
                grid.Columns["ExpireDate"].FormatString = "{0:yyyy-MMM-dd}";
            }
        }
        /// <summary>
        /// After a Yes, each row with a ticked Invalidate box goes to OrderInvalidateExpired, one
        /// order at a time, through the form's context. The grid reloads only if at least one row
        /// was ticked, so declining or ticking nothing leaves it as it is.
        /// </summary>
        private void BtnExpiredOrdersExpired_Click(object sender, EventArgs e)
        {
            string question = "Are you sure you want to delete the marked Expired Orders? ";
            Boolean changed = false;

            if (RadMessageBox.Show(question, "Verify deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (GridViewRowInfo row in gridExpired.Rows)
                {
                    Boolean invalidate = (Boolean)row.Cells["Invalidate"].Value;
                    if (invalidate)
                    {
                        changed = true;
                        // OrderID is read by column name, so the column order of the result does
                        // not matter here.
                        Int32 _orderID = (Int32)row.Cells["OrderID"].Value;
                        heatPressEntities.OrderInvalidateExpired(_orderID);
                    }
                }
            }

            if (changed)
                BindExpiredGridToEntity(gridExpired);
        }

        #endregion

        #region Used 
        private void SetupUsedDesignsMCBO()
        {
            // The null sender and arguments are harmless because the refresh handler reads
            // neither.
            BtnRefreshUsed_Click(null, null);
        }
        /// <summary>
        /// Reloads the design list of the usage page under marker code 4. The worker then binds the
        /// combo box, selects its first design and loads that design's usable orders.
        /// </summary>
        private void BtnRefreshUsed_Click(object sender, EventArgs e)
        {
            Int32 x = 10;

            while (isLoading > 0 && x > 0)
            {
                Thread.Sleep(100);
                x--;
            }

            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} ({isLoading.ToString(enUS)}) locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");

            isLoading = 4;

            Thread tr = new Thread(() => FetchUsedDesigns(cboUsedDesigns)) { IsBackground = true };
            tr.Start();

        }
        private void FetchUsedDesigns(RadMultiColumnComboBox cbo)
        {
            // The product type is read when the worker starts. A later switch of the product radio
            // buttons is picked up only by the next refresh.
            string productType = GetProductType();
            try
            {
                AddUsedDesigns(new HeatPressEntities().UsedItemList(productType), cbo);
            }
            catch (Exception ex)
            {
                // A failed load is logged, clears the busy marker and marks the status label on
                // the UI thread.
                log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} UsedItemList failed: {ex.Message}");
                isLoading = 0;
                this.BeginInvoke(new MethodInvoker(delegate { lblStatus.Text = "Err "; }));
            }

        }
        /// <summary>
        /// Follows the same Invoke pattern as the other Add methods. Once bound, the first design
        /// is made current so that SelectedValue holds its item ID, and the usable-orders grid is
        /// loaded for that ID.
        /// </summary>
        private void AddUsedDesigns(object results, RadMultiColumnComboBox cbo)
        {
            // Threading rules
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.AddUsedDesigns(results, cbo); }));
            }
            else
            {
                isLoading = 0;
                cbo.DataSource = results;
                SetupUsageMCBO(cbo);
                if (cbo.EditorControl.Rows.Count > 0)
                {
                    GridViewRowInfo x = cbo.EditorControl.Rows[0];
                    x.IsSelected = true;
                    x.IsCurrent = true;
                }
                // SelectedValue stays null when the list came back empty. The usable-orders grid
                // then keeps whatever it showed before.
                if (cbo.SelectedValue != null)
                    SetupUsedGridLayout(gridUseableOrders, (int)cbo.SelectedValue);
            }
        }
        /// <summary>
        /// ItemID is hidden but is the value member, so SelectedValue gives the item ID while the
        /// text box shows the design name. The combo-box element settings below are applied even
        /// when no columns were generated.
        /// </summary>
        private static void SetupUsageMCBO(RadMultiColumnComboBox grid)
        {
            if (grid.Columns.Count > 0)
            {
                grid.Columns["DesignNo"].Width = 75;
                grid.Columns["ItemID"].IsVisible = false;
                grid.Columns["ItemID"].Width = 50;
                grid.Columns["DesignName"].Width = 275;
                grid.Columns["DesignName"].HeaderText = "Design Name";
                grid.Columns["Description"].Width = 200;
                grid.Columns["Color"].Width = 75;
                grid.Columns["Color"].HeaderText = "Transfer Color";
                grid.Columns["Fract"].HeaderText = "Size";
                grid.Columns["Fract"].Width = 125;
            }

            grid.MultiColumnComboBoxElement.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            grid.MultiColumnComboBoxElement.DropDownWidth = 800;
            grid.MultiColumnComboBoxElement.DropDownHeight = 300;
            grid.DisplayMember = "DesignName";
            grid.ValueMember = "ItemID";
        }
        /// <summary>
        /// Unlike the other grids, this one is loaded synchronously on the UI thread through the
        /// form's context and does not touch the busy marker.
        /// </summary>
        private void SetupUsedGridLayout(RadGridView grid, Int32 itemID)
        {
            grid.AllowAddNewRow = false;
            grid.EnableCustomFiltering = false;
            grid.EnableFiltering = false;
            grid.EnableGrouping = false;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            grid.ShowRowHeaderColumn = false;
            grid.AllowEditRow = false;
            BindUsedGridToEntity(grid, itemID);
        }
        private void BindUsedGridToEntity(RadGridView grid, Int32 itemID)
        {

            // Clearing the data source first makes the grid drop the previous result before the
            // new one is bound.
            grid.DataSource = null;

            // This result names its columns in lower case, orderid and qtyavailable. The adjust
            // and label handlers read the order ID from cell 0.
            grid.DataSource = heatPressEntities.OrdersListUsable(itemID);

            // With no row selected, the adjust and label buttons ask the user to pick an order
            // instead of acting on a row chosen by default.
            grid.ClearSelection();

            if (grid.Columns.Count > 0)
            {

                grid.Columns["orderid"].HeaderText = "Order ID";
                grid.Columns["orderid"].Width = 50;
                grid.Columns["qtyavailable"].Width = 150;
                grid.Columns["qtyavailable"].HeaderText = "Qty Available";

            }
        }

        /// <summary>
        /// Records a usage against the selected order. The order ID comes from cell 0, the used
        /// count from spnAreUsed and the item ID from the usage combo box; the inventory, receiving
        /// and usable-order lists are then reloaded.
        /// </summary>
        public void BtnAdjustUsed_Click(object sender, EventArgs e)
        {
            if (gridUseableOrders.SelectedRows.Count == 0)
            {
                RadMessageBox.Show("Select an order from the grid.", "Make a selection.", MessageBoxButtons.OK);
                return;
            }

            GridViewRowInfo row = gridUseableOrders.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells[0] == null) return;
            if (row.Cells[0].Value == null)
            {
                return;
            }

            int _orderID = (int)row.Cells[0].Value;


            // The used count goes in the fifth position and the item ID last. The three quantity
            // arguments before them are 0.
            heatPressEntities.newOrderUpdateQty(
            _orderID,
            0,
            0,
            0,
            (int)spnAreUsed.Value,
            "",
            (int)cboUsedDesigns.SelectedValue);
            lblStatus.Text = "Quantity updated.";


            CboUsedDesigns_SelectedValueChanged(null, null);
            // When SetupMainGridLayout starts a load, it takes the busy marker. The receiving
            // reload on the next line therefore waits for it, for up to about a second, before
            // starting its own.
            SetupMainGridLayout(gridInventory);              // Refresh Inventory Grid
            SetupReceivingGridLayout(gridReceiving);          // Refresh Received/Open Grid
            SetupUsedGridLayout(gridUseableOrders, (int)cboUsedDesigns.SelectedValue); // Refresh Usable Grid

        }
        /// <summary>
        /// Sets the remaining count of the selected order from spnAreLeft. It passes 1 as the
        /// fourth argument of OrderUpdateQty, where the receiving dialog passes 0. It then reloads
        /// the usable orders at once and the inventory and receiving grids in the background.
        /// </summary>
        private void BtnAdjustLeft_Click(object sender, EventArgs e)

        {
            if (gridUseableOrders.SelectedRows.Count == 0)
            {
                RadMessageBox.Show("Select an order from the grid.", "Make a selection.", MessageBoxButtons.OK);
                return;
            }

            GridViewRowInfo row = gridUseableOrders.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells[0] == null) return;
            if (row.Cells[0].Value == null)
            {
                return;
            }

            int _orderID = (int)row.Cells[0].Value;


            heatPressEntities.OrderUpdateQty(_orderID, 0, 0, 1, (int)spnAreLeft.Value, "");

            BindUsedGridToEntity(gridUseableOrders, (int)cboUsedDesigns.SelectedValue);
            lblStatus.Text = "Quantity updated.";

            CboUsedDesigns_SelectedValueChanged(null, null);
            SetupMainGridLayout(gridInventory);              // Refresh Inventory Grid
            SetupReceivingGridLayout(gridReceiving);          // Refresh Received/Open Grid
        }

        /// <summary>
        /// Limits both spinners to the selected order's available quantity. Example: with
        /// qtyavailable 40, spnAreLeft gets the range 0 to 40 and starts at 40, and spnAreUsed gets
        /// 0 to 40 and starts at 0.
        /// </summary>
        private void GridUseableOrders_SelectionChanged(object sender, EventArgs e)
        {
            if (gridUseableOrders.SelectedRows.Count == 0) return;

            GridViewRowInfo row = gridUseableOrders.SelectedRows[0];

            if (row.Cells.Count == 0) return;

            int qtyAvailable = (int)row.Cells["qtyavailable"].Value;
            spnAreLeft.Minimum = decimal.Zero;                        // change spinners maxes/mins
            // Maximum is set before Value so that the new value is not clamped by the limit left
            // over from the previously selected order.
            spnAreLeft.Maximum = qtyAvailable;
            spnAreLeft.Value = qtyAvailable;
            spnAreLeft.Update();

            spnAreUsed.Minimum = decimal.Zero;
            spnAreUsed.Maximum = qtyAvailable;
            spnAreUsed.Value = decimal.Zero;
            spnAreUsed.Update();

        }
        /// <summary>
        /// Loads the usable orders for the design picked in the usage combo box and shows its
        /// design number.
        /// </summary>
        private void CboUsedDesigns_SelectedValueChanged(object sender, EventArgs e)
        {
            // ValueMember is ItemID only after SetupUsageMCBO has run, so value changes fired
            // while the data source is being replaced are ignored.
            if (cboUsedDesigns.ValueMember == "ItemID")
            {
                if (cboUsedDesigns.SelectedValue == null) return;

                // A direct call with a null sender ends here without reloading anything.
                if (sender == null) return;

                RadMultiColumnComboBox c = (RadMultiColumnComboBox)sender;
                if (c == null || c.SelectedItem == null) return;

                GridViewDataRowInfo rowInfo = (GridViewDataRowInfo)c.SelectedItem;

                SetupUsedGridLayout(gridUseableOrders, (int)cboUsedDesigns.SelectedValue);

                String x = (String)rowInfo.Cells["DesignNo"].Value;
                lblUsedDesignID.Text = x;
            }
        }

        /// <summary>
        /// Opens a label report covering every order of the selected design. An item ID of 0 prints
        /// nothing.
        /// </summary>
        private void BtnUsagePrintLabelAll_Click(object sender, EventArgs e)
        {
            if (cboUsedDesigns == null) return;
            if (cboUsedDesigns.SelectedValue == null) return;

            int _itemID = (int)cboUsedDesigns.SelectedValue;
            if (_itemID == 0) return;


            ReportQtyLabelAll rpt = new ReportQtyLabelAll();
            rpt.DataSource = heatPressEntities.OrderQtyAll(_itemID);
            // Custom paper built from a 384 by 192 System.Drawing.Size, with zero margins on all
            // four sides. The selected-order label below uses the same settings.
            rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            rpt.PageSettings.PaperSize = new Telerik.Reporting.Drawing.SizeU(new System.Drawing.Size(384, 192));
            rpt.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0d);
            rpt.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0d);
            rpt.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0d);
            rpt.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0d);



            InstanceReportSource instanceReportSource1 = new InstanceReportSource();
            instanceReportSource1.ReportDocument = rpt;

            // The viewer is modal, and the using block disposes it once the user closes it.
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(instanceReportSource1))
            { viewer.ShowDialog(); }

        }

        /// <summary>
        /// Opens the quantity label for the single order selected in the usable-orders grid, whose
        /// ID is read from cell 0.
        /// </summary>
        private void BtnUsagePrintLabelSelected_Click(object sender, EventArgs e)
        {
            if (gridUseableOrders.SelectedRows.Count == 0)
            {
                RadMessageBox.Show("Select an order from the grid.", "Make a selection.", MessageBoxButtons.OK);
                return;
            }

            GridViewRowInfo row = gridUseableOrders.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells[0] == null) return;
            if (row.Cells[0].Value == null) return;

            int _orderID = (int)row.Cells[0].Value;

            ReportQtyLabelvs rpt = new ReportQtyLabelvs();
            rpt.DataSource = heatPressEntities.OrderQty(_orderID);
            rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            rpt.PageSettings.PaperSize = new Telerik.Reporting.Drawing.SizeU(new System.Drawing.Size(384, 192));
            rpt.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0d);
            rpt.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0d);
            rpt.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0d);
            rpt.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0d);


            InstanceReportSource instanceReportSource1 = new InstanceReportSource();
            instanceReportSource1.ReportDocument = rpt;
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(instanceReportSource1))
            { viewer.ShowDialog(); }

        }
        private void BarExpiredPrint_Click(object sender, EventArgs e)
        {
            // No data source is assigned here, unlike the label reports, so the report is shown as
            // it is built.
            ReportExpiredOrders rpt = new ReportExpiredOrders();

            InstanceReportSource instanceReportSource1 = new InstanceReportSource();
            instanceReportSource1.ReportDocument = rpt;
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(instanceReportSource1))
            { viewer.ShowDialog(); }
        }


        #endregion

        #region Main Inventory Inventory 

        /// <summary>
        /// Applies display settings, rebuilds the context menu and reloads the inventory rows
        /// through BindMainGridToEntity. Returns without doing anything while any load is in
        /// progress.
        /// </summary>
        private void SetupMainGridLayout(RadGridView grid)
        {
            if (isLoading > 0) return;

            grid.AllowAddNewRow = false;
            grid.EnableFiltering = true;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            grid.ShowRowHeaderColumn = false;
            grid.AllowEditRow = false;
            // Replaces the context menu on each reload; the previous menu object is simply
            // dropped.
            SetupContextMenu();

            BindMainGridToEntity(grid, GetProductType());
        }
        /// <summary>
        /// Starts the inventory load under marker code 2. It waits on the marker instead of
        /// returning early as SetupMainGridLayout does. Callers that come here directly, the
        /// settings poll and the product switch, therefore always get a reload after at most the
        /// wait.
        /// </summary>
        private void BindMainGridToEntity(RadGridView grid, string productType) // 'pattern', 'basic'
        {

            // we are updaing a few grids during app startup.
            // if we are locked, we are busy. "wait"
            Int32 x = 10;
            while (isLoading > 0 && x > 0)
            {
                Thread.Sleep(100);
                x--;
            }

            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} ({isLoading.ToString(enUS)}) locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");

            // Marker code 2 identifies the inventory load.
            isLoading = 2;

            // The all-items radio button picks newItemListAll; otherwise the on-hand list
            // NewItemList is queried. The two results place their columns differently, which
            // matters for the index-based move in SetupMainGrid.
            Thread t;

            // two different queries
            // choices view open or open-receive-and-used
            if (radMainAllItems.CheckState == CheckState.Checked)
            {
                t = new Thread(() => FetchMainGridItemListAll(grid, productType));
            }
            else
            {
                t = new Thread(() => FetchMainGridItemList(grid, productType));

            }
            t.IsBackground = true;
            t.Start();
        }
        private void FetchMainGridItemListAll(RadGridView grid, string productType)
        {
            // Runs on the worker thread with a context of its own. Only a non-null result is
            // passed on to be bound.
            ObjectResult<newItemListAll_Result> x = new HeatPressEntities().newItemListAll(productType);
            if (x != null)
                AddMainGridItem(x, grid);

        }
        private void FetchMainGridItemList(RadGridView grid, string productType)
        {
            ObjectResult<NewItemList_Result> x = new HeatPressEntities().NewItemList(productType);
            if (x != null)
                AddMainGridItem(x, grid);
        }
        /// <summary>
        /// Same Invoke pattern as the other Add methods. The Invoke is wrapped because it throws
        /// when the form's handle no longer exists, for example when the window closed while the
        /// query ran. Such an error is dropped and the worker ends.
        /// </summary>
        private void AddMainGridItem(object results, RadGridView grid)
        {
            // Threading rules
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new MethodInvoker(delegate { this.AddMainGridItem(results, grid); }));

                }
                catch { }
            }
            else
            {
                isLoading = 0;
                grid.DataSource = results;

                SetupMainGrid(grid);

                // The saved number is a position in Rows; a reload with fewer rows selects nothing.
                if (currentSelectedRowNumber < grid.Rows.Count)
                {
                    GridViewRowInfo r = grid.Rows[currentSelectedRowNumber];
                    r.IsSelected = true;
                    r.IsCurrent = true;
                }
                grid.Refresh();
            }
        }
        private static void SetupMainGrid(RadGridView grid)
        {
            if (grid.Columns.Count > 0)
            {
                grid.Columns["DesignNo"].Width = 75;
                grid.Columns["DesignID"].IsVisible = false;
                grid.Columns["DesignNumber"].IsVisible = false;
                grid.Columns["ItemID"].Width = 75;
                grid.Columns["ItemID"].IsVisible = false;
                grid.Columns["DesignName"].Width = 200;
                grid.Columns["DesignName"].HeaderText = "Design Name";
                grid.Columns["Variant"].Width = 35;
                grid.Columns["Variant"].HeaderText = "Var";
                grid.Columns["Variant"].AllowSearching = false;
                grid.Columns["Variant"].IsVisible = true;
                grid.Columns["Company"].Width = 150;
                grid.Columns["VendorName"].Width = 150;
                grid.Columns["VendorName"].IsVisible = false;
                grid.Columns["Description"].Width = 200;
                grid.Columns["Color"].Width = 100;
                grid.Columns["Color"].HeaderText = "Transfer Color";
                grid.Columns["QtyOrdered"].Width = 100;
                grid.Columns["QtyOrdered"].FormatString = "{0:0.}";
                grid.Columns["QtyOrdered"].HeaderText = "Qty Ordered";
                grid.Columns["QtyOrdered"].IsVisible = false;
                grid.Columns["QtyReceived"].Width = 100;
                grid.Columns["QtyReceived"].FormatString = "{0:0.}";
                grid.Columns["QtyReceived"].HeaderText = "Qty Received";
                grid.Columns["QtyReceived"].IsVisible = false;
                grid.Columns["QtyUsed"].Width = 75;
                grid.Columns["QtyUsed"].FormatString = "{0:0.}";
                grid.Columns["QtyUsed"].HeaderText = "Qty Used";
                grid.Columns["QtyUsed"].IsVisible = false;
                grid.Columns["QtyOnOrder"].Width = 75;
                grid.Columns["QtyOnOrder"].FormatString = "{0:0.}";
                grid.Columns["QtyOnOrder"].HeaderText = "On Order";
                grid.Columns["QtyOnOrder"].IsVisible = false;
                grid.Columns["QtyOnHand"].Width = 75;
                grid.Columns["QtyOnHand"].FormatString = "{0:0.}";
                grid.Columns["QtyOnHand"].HeaderText = "Qty On Hand";
                grid.Columns["AnnualUsage"].Width = 75;
                grid.Columns["AnnualUsage"].HeaderText = "Annual Usage";
                grid.Columns["BoxLocation"].Width = 100;
                grid.Columns["BoxLocation"].HeaderText = "Box Location";
                grid.Columns["BoxLocation"].IsVisible = true;
                // Moves by position, not by name, so the column that ends up at index 20 depends
                // on which of the two item lists is bound.
                grid.Columns.Move(16, 20);
                grid.Columns["Garment"].Width = 100;
                grid.Columns["Garment"].IsVisible = false;
                grid.Columns["Location"].Width = 100;
                grid.Columns["Location"].IsVisible = false;
                grid.Columns["Fract"].HeaderText = "Size";
                grid.Columns["Fract"].Width = 100;
                grid.Columns["StoreType"].Width = 75;
            }
        }
        /// <summary>
        /// Creates a new variant of the selected row's design. The design ID is read by position
        /// from cell 1, newItemCreateRow adds an empty item, FormItem edits it, and the lists are
        /// reloaded.
        /// </summary>
        private void NewVariant_Click(object sender, EventArgs e)
        {
            var grid = gridInventory;
            if (grid.SelectedRows.Count == 0) return;

            GridViewRowInfo row = grid.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells[1] == null) return;
            if (row.Cells[1].Value == null) return;

            Int32 _designID = (Int32)row.Cells[1].Value;

            if (row.Cells.Count == 0) return;
            if (row.Cells[0] == null) return;
            if (row.Cells[0].Value == null) return;

            // Create a new empty entry

            lblStatus.Text = "New Variant: #" + row.Cells[0].Value.ToString();

            Int32 _newItemID = 0;

            // The new item ID is taken from the rows this call returns.
            ObjectResult<int?> x = heatPressEntities.newItemCreateRow(_designID, new ObjectParameter("ItemID", _newItemID));
            if (x == null) return;
            // If several rows come back, the last one's value is kept.
            foreach (int? y in x)
                _newItemID = y.Value;

            // An ID below 1 means no row was created, so no edit window opens.
            if (_newItemID < 1) return;

            using (FormItem displayItem = new FormItem(_newItemID, log))
            { displayItem.ShowDialog(); }

            lblStatus.Text = "Closed Item: #" + _newItemID.ToString();

            SetupMainGridLayout(grid);
            LoadDesignsMCBO();                                    // Get combo boxes out of date

            if (_newItemID == 0) return;

            // Marks each row whose ItemID equals the new ID. The search ends early at a null row.
            foreach (GridViewRowInfo row1 in gridInventory.Rows)
            {
                if (row1 == null) return;

                if ((int)row1.Cells["ItemID"].Value == _newItemID)
                {
                    row1.IsCurrent = true;
                    row1.IsSelected = true;
                }
            }
        }

        // Open the Edit window from grid display
        private void GridMain_DoubleClick(Object sender, EventArgs e)
        {

            // Opens the selected item in FormItem. The inventory and design lists reload after the
            // window closes, whether or not anything was changed.
            var grid = gridInventory;
            if (grid.SelectedRows.Count == 0) return;

            GridViewRowInfo row = grid.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells["ItemID"] == null) return;
            if (row.Cells["ItemID"].Value == null) return;

            Int32 _itemID = (Int32)row.Cells["ItemID"].Value;
            // Saved so that AddMainGridItem can reselect this position once the reload finishes.
            currentSelectedRowNumber = row.Index;
            lblStatus.Text = "Opening selected: #" + _itemID.ToString();

            using (FormItem displayItem = new FormItem(_itemID, log))
            {
                displayItem.ShowDialog();
            }

            lblStatus.Text = "Closed Item: #" + _itemID.ToString();

            SetupMainGridLayout(grid);
            LoadDesignsMCBO();
        }
        /// <summary>
        /// Creates a new design record for the current product type and opens it in FormItem, then
        /// reloads the inventory and design lists.
        /// </summary>
        private void BtnMainDesignNew_Click(object sender, EventArgs e)
        {
            var productType = this.GetProductType();
            //Create a new itemID record for a new design, if it crashes, life is nice.
            ObjectParameter outPara = new ObjectParameter("itemid", 0);

            ObjectResult<int?> x = heatPressEntities.newCreateDesignID(productType, outPara);
            if (x == null) return;
            Int32 _itemID = 0;
            // The loop reads the whole result. Entity Framework fills output parameters only after
            // a result has been read to its end, so outPara is checked after the loop.
            foreach (int? r in x)
                _itemID = r.Value;


            // Returns when the result rows gave no ID of 1 or more, even if the output parameter
            // holds one.
            if (_itemID < 1) return;

            // When the output parameter is set, its ID replaces the one from the result rows.
            if (outPara != null && outPara.Value != null)
                _itemID = (Int32)outPara.Value;

            lblStatus.Text = "New variant #" + _itemID.ToString() + " created";

            using (FormItem displayItem = new FormItem(_itemID, log))
            { displayItem.ShowDialog(); }

            SetupMainGridLayout(gridInventory);
            LoadDesignsMCBO();
        }
        private void BtnMainDesignDelete_Click(object sender, EventArgs e)
        {
            var grid = gridInventory;
            if (grid.SelectedRows.Count == 0) return;

            GridViewRowInfo row = grid.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells["ItemID"] == null) return;
            if (row.Cells["ItemID"].Value == null) return;

            // The item ID is read by column name: cell 0 is DesignNo, and the all-items list has
            // ItemID in another position than the on-hand list.
            Int32 _itemID = (Int32)row.Cells["ItemID"].Value;

            lblStatus.Text = "Deleting #" + _itemID.ToString();
            // Only a Yes deletes; a No clears the status text set just above.
            if (RadMessageBox.Show("Are you sure you want to delete item #" + _itemID.ToString() + "?", "Delete item", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Runs on the UI thread through the form's context and is followed by the same
                // reloads as after an edit.
                heatPressEntities.ItemDeleteRow(_itemID);
                lblStatus.Text = "Deleted #" + _itemID.ToString();
                SetupMainGridLayout(gridInventory);
                LoadDesignsMCBO();
            }
            else
                lblStatus.Text = "";
        }
        /// <summary>
        /// Only updates the status text. The variant ID is read from the ItemID column and must be 1
        /// or more.
        /// </summary>
        private void GridMain_Click(object sender, EventArgs e)
        {

            GridViewSelectedRowsCollection xcol = gridInventory.SelectedRows;
            if (xcol.Count == 0) return;

            GridViewRowInfo row = xcol[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells["ItemID"] == null) return;
            if (row.Cells["ItemID"].Value == null) return;

            Int32 _itemID = (Int32)row.Cells["ItemID"].Value;

            if (_itemID < 1) return;

            lblStatus.Text = "Selected variant #" + _itemID.ToString();
        }

        #endregion

        #region Context menu

        /// <summary>
        /// Each item calls an existing ribbon or grid handler, so the menu and the ribbon act the
        /// same way.
        /// </summary>
        private void SetupContextMenu()
        {


            contextMenu = new RadContextMenu();

            RadMenuItem newDesign = new RadMenuItem("New Design");
            newDesign.Click += new EventHandler(NewDesign_Click);
            contextMenu.Items.Add(newDesign);

            RadMenuItem newVariant = new RadMenuItem("New Variant");
            newVariant.Click += new EventHandler(NewVariant_Click);
            contextMenu.Items.Add(newVariant);

            RadMenuItem editItem = new RadMenuItem("Edit");
            editItem.Click += new EventHandler(EditItem_Click);
            contextMenu.Items.Add(editItem);

            RadMenuItem printItem = new RadMenuItem("Print");
            printItem.Click += new EventHandler(PrintItem_Click);
            contextMenu.Items.Add(printItem);

            RadMenuItem deleteItem = new RadMenuItem("Delete");
            deleteItem.Click += new EventHandler(DeleteItem_Click);
            contextMenu.Items.Add(deleteItem);

        }
        private void gridInventory_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Replaces the grid's built-in menu with the drop-down of the menu built by the last
            // reload.
            e.ContextMenu = contextMenu.DropDown;
        }
        private void PrintItem_Click(object sender, EventArgs e)
        {
        }
        private void EditItem_Click(object sender, EventArgs e)
        {
            // The null arguments are harmless because the called handlers read gridInventory
            // directly, not the sender.
            GridMain_DoubleClick(null, null);
        }
        private void DeleteItem_Click(object sender, EventArgs e)
        {
            BtnMainDesignDelete_Click(null, null);
        }
        private void NewDesign_Click(object sender, EventArgs e)
        {
            BtnMainDesignNew_Click(null, null);
        }
        #endregion

        #region Receiving/Open Inventory grid 

        /// <summary>
        /// Sets the receiving grid's options and starts its asynchronous load.
        /// </summary>
        private void SetupReceivingGridLayout(RadGridView grid)
        {
            grid.AllowAddNewRow = false;
            grid.EnableFiltering = true;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            grid.ShowRowHeaderColumn = false;

            BindReceivingGridToEntity(grid);
        }
        /// <summary>
        /// Reloads the receiving grid with the view now chosen by the radio buttons.
        /// </summary>
        private void RadOrderOpen_CheckStateChanged(object sender, EventArgs e)
        {
            SetupReceivingGridLayout(gridReceiving);
        }
        /// <summary>
        /// Picks one of three queries from the order-view radio buttons, under marker code 9. When
        /// more than one is checked, the last matching test decides; when none is checked, no query
        /// runs.
        /// </summary>
        private void BindReceivingGridToEntity(RadGridView grid)
        {

            this.radOrderOpen.UpdateLayout();

            // Read here on the UI thread and captured by the worker lambda.
            var productType = GetProductType();

            Thread t = null;

            Int32 x = 10;
            while (isLoading > 0 && x > 0)
            {
                Thread.Sleep(100);
                x--;
            }
            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} ({isLoading.ToString(enUS)}) locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");

            isLoading = 9;

            if (radOrderOpen.CheckState == CheckState.Checked)
            {
                t = new Thread(() => FetchReceivingGridOrderListOpen(grid, productType));
            }
            if (radOrderAnnum.CheckState == CheckState.Checked)
            {
                t = new Thread(() => FetchReceivingGridOrderListAnnum(grid, productType));
            }
            if (radOrderAll.CheckState == CheckState.Checked)
            {
                t = new Thread(() => FetchReceivingGridOrderListAll(grid, productType));

            }
            if (t != null)
            {
                t.IsBackground = true;
                t.Start();
            }

        }
        private void FetchReceivingGridOrderListOpen(RadGridView grid, string productType)
        {

            AddReceivingGridOrders(new HeatPressEntities().OrderListOpen(productType), grid);

        }
        private void FetchReceivingGridOrderListAnnum(RadGridView grid, string productType)
        {
            AddReceivingGridOrders(new HeatPressEntities().OrderListAnnum(productType), grid);
        }
        private void FetchReceivingGridOrderListAll(RadGridView grid, string productType)
        {
            AddReceivingGridOrders(new HeatPressEntities().OrderListAll(productType), grid);
        }
        private void AddReceivingGridOrders(object results, RadGridView grid)
        {
            // Threading rules
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.AddReceivingGridOrders(results, grid); }));
            }
            else
            {
                isLoading = 0;
                grid.DataSource = results;
                SetupReceivingGrid(grid);

            }
        }
        /// <summary>
        /// Runs on the UI thread from AddReceivingGridOrders. Groups open expanded by default.
        /// </summary>
        private static void SetupReceivingGrid(RadGridView grid)
        {
            grid.ClearSelection();

            grid.MasterTemplate.AutoExpandGroups = true;

            if (grid.Columns.Count > 0)
            {
                grid.Columns["DesignNo"].Width = 80;
                grid.Columns["OrderID"].Width = 75;
                grid.Columns["OrderID"].HeaderText = "Order ID";
                grid.Columns["OrderID"].ReadOnly = true;
                grid.Columns["OrderID"].IsVisible = false;
                grid.Columns["ItemID"].HeaderText = "Variant ID";
                grid.Columns["ItemID"].Width = 75;
                grid.Columns["ItemID"].ReadOnly = true;
                grid.Columns["ItemID"].IsVisible = false;
                grid.Columns["DesignName"].Width = 200;
                grid.Columns["DesignName"].ReadOnly = true;
                grid.Columns["DesignName"].IsVisible = true;
                // An index-based move made before the remaining columns are formatted. It depends
                // on the column order shared by the three order queries.
                grid.Columns.Move(15, 3);
                grid.Columns["Description"].Width = 200;
                grid.Columns["Description"].ReadOnly = true;
                grid.Columns["Description"].IsVisible = false;
                grid.Columns["Color"].Width = 100;
                grid.Columns["Color"].HeaderText = "Transfer Color";
                grid.Columns["Color"].ReadOnly = true;
                grid.Columns["orderedby"].Width = 75;
                grid.Columns["orderedby"].HeaderText = "Ordered By";

                grid.Columns["orderedby"].ReadOnly = true;
                grid.Columns["QtyReceived"].Width = 75;
                grid.Columns["QtyReceived"].HeaderText = "Qty Received";
                grid.Columns["QtyReceived"].ReadOnly = true;
                grid.Columns["QtyOrdered"].Width = 75;
                grid.Columns["QtyOrdered"].HeaderText = "Qty Ordered";
                grid.Columns["QtyOrdered"].ReadOnly = true;
                grid.Columns["QtyOnOrder"].Width = 75;
                grid.Columns["QtyOnOrder"].HeaderText = "Qty On Order";
                grid.Columns["QtyOnOrder"].ReadOnly = true;
                grid.Columns["OrderDate"].Width = 75;
                grid.Columns["OrderDate"].FormatString = "{0:yyyy-MMM-dd}";
                grid.Columns["OrderDate"].HeaderText = "Order Date";
                grid.Columns["OrderDate"].ReadOnly = true;
                grid.Columns["QtyUsed"].Width = 75;
                grid.Columns["QtyUsed"].HeaderText = "Qty Used";
                grid.Columns["QtyUsed"].ReadOnly = true;
                grid.Columns["ExpireDate"].Width = 75;
                grid.Columns["ExpireDate"].FormatString = "{0:yyyy-MMM-dd}";
                grid.Columns["ExpireDate"].HeaderText = "Expire Date";
                grid.Columns["ExpireDate"].ReadOnly = true;
                grid.Columns["Vendor"].Width = 75;
                grid.Columns["Vendor"].ReadOnly = true;
                grid.Columns["InvoiceNumber"].Width = 125;
                grid.Columns["InvoiceNumber"].ReadOnly = true;
                grid.Columns["InvoiceNumber"].IsVisible = false;
                grid.Columns["BatchQty"].Width = 100;
                grid.Columns["BatchQty"].ReadOnly = true;
                grid.Columns["BatchQty"].HeaderText = "Batch Qty";
                grid.Columns["BatchQty"].IsVisible = false;
                // Another index move, made after all the named formatting. The earlier move from
                // position 15 has already shifted the columns it works on.
                grid.Columns.Move(1, 0);

                if (grid.InvokeRequired)
                {
                    grid.BeginUpdate();
                    grid.Update();
                    grid.EndUpdate();
                }
                else
                    grid.Update();
            }
        }

        /// <summary>
        /// Records a receipt for the selected order. When a cell is empty, the defaults are
        /// QtyOnOrder 0, BatchQty 1 and InvoiceNumber empty; these values prefill
        /// FormOrderReceived.
        /// </summary>
        private void GridReceiving_DoubleClick(object sender, EventArgs e)
        {
            if (gridReceiving.SelectedRows.Count == 0) return;

            GridViewRowInfo row = gridReceiving.SelectedRows[0];

            Int32 _qty = row.Cells["QtyOnOrder"].Value == null ? 0 : (Int32)row.Cells["QtyOnOrder"].Value;
            Int32 _batchQty = row.Cells["BatchQty"].Value == null ? 1 : (Int32)row.Cells["BatchQty"].Value;
            String _invoiceNum = row.Cells["InvoiceNumber"].Value == null ? "" : (String)row.Cells["InvoiceNumber"].Value;

            using (FormOrderReceived frmQty = new FormOrderReceived(_qty, _batchQty, _invoiceNum))
            {
                // Cancel leaves the order untouched.
                if (frmQty.ShowDialog() == DialogResult.Cancel) return;

                Int32 _orderID = (Int32)row.Cells["OrderID"].Value;
                String _designName = (String)row.Cells["DesignName"].Value;
                Int32 qtyReceived = frmQty.QtyReceived;
                String invoice = frmQty.Invoice;

                // The received count goes in the third position and the invoice last. The other
                // quantity arguments are 0.
                heatPressEntities.OrderUpdateQty(_orderID, 0, qtyReceived, 0, 0, invoice);

                SetupReceivingGridLayout(gridReceiving);
                SetupMainGridLayout(gridInventory);

                // When the dialog asked for it, the sign-off report is built from the box-cover
                // data of the order's item.
                if (frmQty.PrintApproval)
                {
                    ReportOrderSignOff rpt = new ReportOrderSignOff();

                    rpt.DataSource = heatPressEntities.ItemReportBoxCover((Int32)row.Cells["ItemID"].Value);

                    InstanceReportSource instanceReportSource1 = new InstanceReportSource();
                    instanceReportSource1.ReportDocument = rpt;
                    using (TorvelixReportViewer viewer = new TorvelixReportViewer(instanceReportSource1))
                    { viewer.ShowDialog(); }
                }
            }
        }
        /// <summary>
        /// The order ID is read by column name, since SetupReceivingGrid has moved the columns.
        /// </summary>
        private void BtnOpenPrintLabel_Click(object sender, EventArgs e)
        {
            if (gridReceiving.SelectedRows.Count == 0)
            {
                RadMessageBox.Show("Select an order from the grid.", "Make a selection.", MessageBoxButtons.OK);
                return;
            }

            GridViewRowInfo row = gridReceiving.SelectedRows[0];

            if (row.Cells.Count == 0) return;
            if (row.Cells["OrderID"] == null) return;
            if (row.Cells["OrderID"].Value == null) return;

            int _orderID = (int)row.Cells["OrderID"].Value;

            // Unlike the usage labels, no custom page size or margins are set, so the report's own
            // page settings apply.
            ReportQtyLabelvs rpt = new ReportQtyLabelvs();
            rpt.DataSource = heatPressEntities.OrderQty(_orderID);

            InstanceReportSource instanceReportSource1 = new InstanceReportSource();
            instanceReportSource1.ReportDocument = rpt;

            using (TorvelixReportViewer viewer = new TorvelixReportViewer(instanceReportSource1))
            { viewer.ShowDialog(); }
        }
        private void btnReceivedOrdersEdit_Click(object sender, EventArgs e)
        {
            // The editor opens only after the user confirms the warning.
            if (RadMessageBox.Show("Are you sure you want to edit the orders table? There are no checks. You CAN corrupt the table.", "Warning", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation) == DialogResult.Yes)
            {
                var productType = GetProductType();

                // The form gets the current product type, and both grids reload once it closes.
                using (FormOrderReceivedEdit form = new FormOrderReceivedEdit(productType))
                {
                    form.ShowDialog();
                    SetupReceivingGridLayout(gridReceiving);
                    SetupMainGridLayout(gridInventory);
                }
            }
        }

        #endregion

        #region Main Order

        /// <summary>
        /// Loads vendors from the SOLLATRA context on a worker thread. Marker code 1.
        /// </summary>
        private void LoadVendorsMCBO()  // Vendor combobox
        {

            Int32 x = 10;
            while (isLoading > 0 && x > 0)
            {
                Thread.Sleep(100);
                x--;
            }

            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name}{isLoading.ToString(enUS)} locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");


            // Marker code 1 identifies the vendor load.
            isLoading = 1;
            //...Starts the thread that fetches the data
            Thread t = new Thread(() => FetchVendorList(this.cboVendor)) { IsBackground = true };
            t.Start();
        }
        private void FetchVendorList(RadMultiColumnComboBox cbo)
        {
            // This runs in a thread, SOLLATRA context is not allowed when update the UI;
            AddVendorList(new SOLLATRAEntities().ListCurrentVendors(), cbo);

        }
        private void AddVendorList(object results, RadMultiColumnComboBox cbo)
        {
            // Threading rules
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.AddVendorList(results, cbo); }));
            }
            else
            {
                isLoading = 0;
                // Clearing first makes the combo box drop the old rows and columns before the new
                // list is bound.
                cbo.DataSource = null;
                cbo.DataSource = results; //Data is loaded, now the UI can diplay it
                // Vendors use the customer layout, so the combo box's value is a CustomerID.
                // cboDesign_SelectedIndexChanged puts a design's VendorID into it.
                SetupCustomerMCBO(this.cboVendor);
            }
        }
        private void LoadDesignsMCBO()  // Design combobox
        {

            Int32 x = 10;
            while (isLoading > 0 && x > 0)
            {
                // This wait sleeps 130 ms per check, so it lasts up to about 1.3 seconds before
                // overriding.
                Thread.Sleep(130);
                x--;
            }
            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} ({isLoading.ToString(enUS)}) locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");

            // Marker code 3 identifies the design-list load, which also runs after each item edit,
            // creation and deletion.
            isLoading = 3;
            //...And once more
            Thread t = new Thread(() => FetchDesignList(this.cboDesign)) { IsBackground = true };
            t.Start();
        }
        private void FetchDesignList(RadMultiColumnComboBox cbo)
        {
            // Read on the worker thread when the load starts.
            var productType = GetProductType();
            // This runs in a thread, Entity context is not allowed when update the UI;
            AddDesignList(new HeatPressEntities().ItemListBasic(productType), cbo);

        }
        private void AddDesignList(object results, RadMultiColumnComboBox cbo)
        {
            // Threading rules
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.AddDesignList(results, cbo); }));
            }
            else
            {
                isLoading = 0;
                cbo.DataSource = null;
                cbo.DataSource = results; //Data is loaded, now the UI can diplay it
                // Set here before the layout runs; SetupDesignMCBO sets the same value member
                // again.
                cbo.ValueMember = "ItemID";
                SetupDesignMCBO(cbo);
            }
        }
        /// <summary>
        /// Hides the key columns, keeps ItemID as the value and the design name as the text, and
        /// reorders two columns by position.
        /// </summary>
        private static void SetupDesignMCBO(RadMultiColumnComboBox multiColumnComboBox)
        {

            RadGridView grid = multiColumnComboBox.EditorControl;

            grid.MasterTemplate.AutoGenerateColumns = true;
            grid.Columns["DesignNo"].Width = 75;

            grid.Columns["ItemID"].IsVisible = false;
            grid.Columns["CompanyName"].HeaderText = "Company";
            grid.Columns["CompanyName"].Width = 200;
            grid.Columns["CompanyName"].IsVisible = false;
            grid.Columns["DesignName"].HeaderText = "Design Name";
            grid.Columns["DesignName"].Width = 275;
            grid.Columns["Description"].Width = 200;
            grid.Columns["Color"].Width = 75;
            grid.Columns["VendorID"].IsVisible = false;
            grid.Columns["DesignID"].IsVisible = false;
            grid.Columns["TapeNumber"].IsVisible = false;
            // These moves work by position, so they depend on the column order of the
            // ItemListBasic result. The second move acts on the order the first one left.
            grid.Columns.Move(8, 1);
            grid.Columns.Move(3, 2);
            grid.EnableGrouping = true;
            grid.ShowRowHeaderColumn = false;
            multiColumnComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownWidth = 675;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownHeight = 300;
            multiColumnComboBox.DisplayMember = "DesignName";
            multiColumnComboBox.ValueMember = "ItemID";
        }
        /// <summary>
        /// Lays out the vendor list; its value member is CustomerID.
        /// </summary>
        private static void SetupCustomerMCBO(RadMultiColumnComboBox multiColumnComboBox)
        {
            //Setup the "Customers" grid

            RadGridView grid = multiColumnComboBox.EditorControl;

            grid.MasterTemplate.AutoGenerateColumns = true;

            grid.Columns["CustomerID"].IsVisible = false;
            grid.Columns["CompanyName"].Width = 250;
            grid.Columns["FirstName"].Width = 100;
            grid.Columns["LastName"].Width = 100;
            grid.Columns["CompanyName"].HeaderText = "Company";
            grid.Columns["FirstName"].HeaderText = "First";
            grid.Columns["LastName"].HeaderText = "Last";
            multiColumnComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownWidth = 485;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownHeight = 300;

            multiColumnComboBox.ValueMember = "CustomerID";
        }

        /// <summary>
        /// When a design is picked, selects its vendor in cboVendor and shows its design number. A
        /// null VendorID leaves both the vendor choice and the design label unchanged.
        /// </summary>
        private void cboDesign_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Change the vendor to match the selected design, the design object contains a vendor's object
            // FYI: FK relationships on the vendorid in item table. 

            if (sender == null) return;

            RadMultiColumnComboBox c = (RadMultiColumnComboBox)sender;
            if (c == null || c.SelectedItem == null) return;

            GridViewDataRowInfo rowInfo = (GridViewDataRowInfo)c.SelectedItem;

            if (rowInfo.Cells["VendorID"].Value == null) return;

            // Some points don't have a foreign key for VendorID, so this fails
            // Most data records do not have this issue.
            try
            {
                // Assigns the design's VendorID as the CustomerID value of the vendor combo box.
                cboVendor.SelectedValue = (Int32)rowInfo.Cells["VendorID"].Value;
            }
            catch { }

            String x = (String)rowInfo.Cells["DesignNo"].Value;
            lblOrderingDesignID.Text = x;
        }
        /// <summary>
        /// A design and a vendor must both be selected. Only a quantity above zero is ordered.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (cboDesign.SelectedValue == null || cboVendor.SelectedValue == null)
            {
                RadMessageBox.Show("Select a design and a vendor.", "Make a selection.", MessageBoxButtons.OK);
                return;
            }
            Int32 _id = (Int32)cboDesign.SelectedValue;
            // The decimal spinner value is cast to Int32, which drops any fraction toward zero.
            Int32 _qty = (Int32)spnOrdered.Value;
            Int32 _vendor = (Int32)cboVendor.SelectedValue;
            // The Windows user name is stored as the person who ordered, along with the local
            // time.
            String _userName = Environment.UserName;

            if (_qty > 0)
            {
                heatPressEntities.OrderCreate(_id, _qty, _vendor, _userName, DateTime.Now);
                lblStatus.Text = "Design Ordered";
                // Resetting to 0 means a second click shows the quantity prompt instead of
                // repeating the order.
                spnOrdered.Value = 0;
                SetupReceivingGridLayout(gridReceiving);
                SetupMainGridLayout(gridInventory);
            }
            else
            {
                string strErr = "Select a POSITIVE quantity to order";
                RadMessageBox.Show(strErr, "Missing quantity");
                lblStatus.Text = strErr;
            }
        }


        #endregion

        #region Refresh mechanism; appliciation termination and background update checks



        /// <summary>
        /// Connects to both databases, retrying on request. It then sets up the ribbon for the main
        /// page, starts the list loads and starts the settings poll.
        /// </summary>
        public Main_HeatPressInventory()
        {
            InitializeComponent();

            radStatusStrip1.SetSpring(lblLastUpdate, true);

            // Fires up the entity frameworks  -------------------------------------------
            Boolean ok = false;
            // Each pass runs all three steps again. Any failure the user answers with Retry sets
            // ok back to false for another pass; Cancel calls ApplicationExit.
            while (!ok)
            {
                ok = true;
                try
                {
                    heatPressEntities = new HeatPressEntities();
                }
                catch (EntityException aex)
                {
                    string strErr = "Can't connect to the dbserver.example\\Torvelix\\HeatPress SQL database. "
                       + Environment.NewLine
                       + Environment.NewLine + "CTRL-C to copy message"
                       + Environment.NewLine
                       + Environment.NewLine + aex.Source + ": " + aex.InnerException.Message;
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} " + strErr + " " + Environment.MachineName + " User: " + Environment.UserName);
                    if (RadMessageBox.Show(strErr, "Error", MessageBoxButtons.RetryCancel, RadMessageIcon.Exclamation) == DialogResult.Cancel)
                    {
                        log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} User abort.  Bye. " + Environment.MachineName + " User: " + Environment.UserName);
                        ApplicationExit();
                    }
                    else
                        ok = false;
                }
                try
                {
                    sollatraEntities = new SOLLATRAEntities();
                }
                catch (EntityException aex)
                {
                    string strErr = "Can't connect to the dbserver.example\\Torvelix\\SOLLATRA SQL database. "
                       + Environment.NewLine
                       + Environment.NewLine + "CTRL-C to copy message"
                       + Environment.NewLine
                       + Environment.NewLine + aex.Source + ": " + aex.InnerException.Message;
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} " + strErr + " " + Environment.MachineName + " User: " + Environment.UserName);
                    if (RadMessageBox.Show(strErr, "Error", MessageBoxButtons.RetryCancel, RadMessageIcon.Exclamation) == DialogResult.Cancel)
                    {
                        log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} User abort.  Bye. " + Environment.MachineName + " User: " + Environment.UserName);
                        ApplicationExit();
                    }
                    else
                        ok = false;
                }
                // Loading the Items set forces a real round trip to the database, since creating a
                // context alone does not open its connection.
                try
                { heatPressEntities.Items.Load(); }
                catch (EntityException aex)

                {
                    string strErr = "Can't connect to the dbserver.example\\Torvelix\\HeatPress SQL database. "
                       + Environment.NewLine
                       + Environment.NewLine + "CTRL-C to copy message"
                       + Environment.NewLine
                       + Environment.NewLine + aex.Source + ": " + aex.InnerException.Message;
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} " + strErr + " " + Environment.MachineName + " User: " + Environment.UserName);
                    if (RadMessageBox.Show(strErr, "Error", MessageBoxButtons.RetryCancel, RadMessageIcon.Exclamation) == DialogResult.Cancel)
                    {
                        log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} User abort.  Bye. " + Environment.MachineName + " User: " + Environment.UserName);
                        ApplicationExit();
                    }
                    else
                        ok = false;
                }
            }
            // With a null sender the page name stays empty, so the default case shows the
            // main-page ribbon groups.
            TabPage_SelectedPageChanged(null, null); // cascade all the things!
            lblStatus.Text = "Heat Press Database v" + Application.ProductVersion;
            // These loaders take the busy marker in turn and each start a worker. A loader that
            // finds the marker still set waits up to about a second before taking it over.
            SetupMainGridLayout(gridInventory);
            SetupReceivingGridLayout(gridReceiving);
            LoadVendorsMCBO();
            LoadDesignsMCBO();
            SetupExpiredGridLayout(gridExpired);
            SetupUsedDesignsMCBO();
            AutoUpdate();
            // Placeholder text. At two characters it is too short for TxtQr_TextChanged to act on,
            // and clicking the box clears it.
            txtQr.Text = "QR";
        }

        /// <summary>
        /// With a message loop on the calling thread, Application.Exit closes the forms and lets
        /// Run return. Without one, as on a worker thread or before Run, the process ends at once
        /// with exit code 1.
        /// </summary>
        public static void ApplicationExit()
        {
            if (System.Windows.Forms.Application.MessageLoop)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                System.Environment.Exit(1);
            }
        }

        // on timer, update grid if someone else has done something to the ordering table
        // single fetch 

        private void AutoUpdate()
        {
            // Starts the thread that SELECTS data from SQL .. see another method below.

            Int32 x = 10;
            while (isLoading > 0 && x > 0)
            {
                Thread.Sleep(100);
                x--;
            }
            if (x == 0) log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} ({isLoading.ToString(enUS)}) locked Entity framework more than 1000ms. Overriding. Machine: {System.Environment.MachineName} User: {System.Environment.UserName}");

            // Marker code 10 identifies the settings poll. AddGlobalSettings clears it on the
            // first poll and again on each later one.
            isLoading = 10;
            try
            {
                Thread tr = new Thread(() => FetchGlobalSettings()) { IsBackground = true };
                tr.Start();
            }
            catch (ArgumentNullException)
            {
                log.Event("Failed to FetchGlobalSetting");
            }

        }

        /// <summary>
        /// Runs on a background thread for the life of the form and polls the settings every 30
        /// seconds. A failed poll is logged for ArgumentException, InvalidOperationException and
        /// EntityException (the database out of reach), and the 30 second sleep in the finally
        /// block runs either way. Any other exception ends the thread and stops the polling.
        /// </summary>
        private void FetchGlobalSettings()
        {
            while (isRunning)
            {
                try
                {
                    // Each poll uses a new context, since this thread must not use the form's.
                    AddGlobalSettings(new HeatPressEntities().GetSettings());
                }
                catch (ArgumentException)
                {
                    log.Event($"ArgumentException: this.AddGlobalSettings(heatPressEntities.GetSettings());");
                }
                catch (InvalidOperationException)
                {
                    log.Event($"InvalidOperationException: this.AddGlobalSettings(heatPressEntities.GetSettings());");
                }
                catch (EntityException)
                {
                    log.Event($"EntityException: this.AddGlobalSettings(heatPressEntities.GetSettings());");
                }


                finally
                { Thread.Sleep(30 * 1000); }
            }
            // if we've stopped.. then we end the app.

            MessageBox.Show("The HeatPressDatabase is closing in 15 seconds for an update.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The message box blocks this thread until it is dismissed, so the three-second sleep
            // starts only then. MessageLoop is false on this thread, so ApplicationExit ends the
            // process through Environment.Exit.
            Thread.Sleep(3 * 1000);
            ApplicationExit();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke and uses only the first settings row.
        /// </summary>
        private void AddGlobalSettings(ObjectResult<GetSettings_Result> results)
        {
            // Threading rules; who owns the MainForm?
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.AddGlobalSettings(results); }));
            }
            else
            {
                isLoading = 0;

                // ToList reads the result once, which matters because an ObjectResult can be
                // enumerated only once.
                var r = (from x in results
                         select new GetSettings_Result
                         {
                             LastUpdate = x.LastUpdate,
                             TerminateApp = x.TerminateApp
                         }).ToList();

                if (r.Count > 0)
                {
                    // A TerminateApp of 1 only clears isRunning. The poll thread notices after its
                    // current 30-second sleep and then closes the program.
                    if (r[0].TerminateApp == 1)
                    {
                        isRunning = false;
                    }

                    // A changed timestamp reloads the lists below. These calls run on the UI
                    // thread inside Invoke, so the poll thread stays blocked until they return,
                    // including any marker waits.
                    if (r[0].LastUpdate != lastUpdate)
                    {
                        lastUpdate = r[0].LastUpdate;

                        lblLastUpdate.Text = "Update: " + lastUpdate.ToString(enUS);

                        // update grids..

                        string productType = GetProductType();
                        // Calls BindMainGridToEntity directly, skipping the busy check in
                        // SetupMainGridLayout.
                        BindMainGridToEntity(gridInventory, productType);

                        BindExpiredGridToEntity(gridExpired);
                        BindReceivingGridToEntity(gridReceiving);
                        LoadVendorsMCBO(); // Vendors
                        LoadDesignsMCBO(); // Desgins
                        BtnRefreshUsed_Click(null, null);
                    }
                }
            }
        }

        #endregion

        #region Main menu button events

        /// <summary>
        /// Opens FormCustomer with false for a customer. A returned ID other than 0 means a record
        /// was saved, and that ID is selected in the vendor combo box.
        /// </summary>
        private void BtnNewCustomer_Click(object sender, EventArgs e)
        {
            Int32 id = 0;

            using (FormCustomer frm = new FormCustomer(false, id))
            {
                frm.ShowDialog();
                Int32 cid = frm.ID;
                if (cid != id)
                {
                    // Fresh entry, stuff it into the order form..
                    cboVendor.SelectedValue = cid;
                }
            }
        }
        /// <summary>
        /// Same as the customer button, but passes true for a vendor.
        /// </summary>
        private void BtnNewVendor_Click(object sender, EventArgs e)
        {
            Int32 id = 0;
            using (FormCustomer frm = new FormCustomer(true, id))
            {
                frm.ShowDialog();
                Int32 cid = frm.ID;
                if (cid != id)
                {
                    // Fresh entry, stuff it into the order form..
                    cboVendor.SelectedValue = cid;
                }
            }
        }

        /// <summary>
        /// FormSingleSelection edits one lookup list, chosen by the SelectionType value, and is
        /// passed ID 0.
        /// </summary>
        private void BtnNewGarment_Click(object sender, EventArgs e)
        {
            Int32 id = 0;

            using (FormSingleSelection frm = new FormSingleSelection(SelectionType.Garment, id))
            {
                frm.ShowDialog();
            }
        }
        private void BtnMainNewStoreType_Click(object sender, EventArgs e)
        {
            Int32 id = 0;

            using (FormSingleSelection frm = new FormSingleSelection(SelectionType.StoreType, id))
            {
                frm.ShowDialog();
            }
        }
        private void BtnNewColor_Click(object sender, EventArgs e)
        {
            Int32 id = 0;

            using (FormSingleSelection frm = new FormSingleSelection(SelectionType.Color, id))
            {
                frm.ShowDialog();
            }
        }
        private void BtnNewCode_Click(object sender, EventArgs e)
        {
            Int32 id = 0;
            using (CodeList frm = new CodeList(id))
            {
                frm.ShowDialog();
            }
        }

        private void BtnNewPlacement_Click(object sender, EventArgs e)
        {
            Int32 id = 0;
            using (FormPlacement frm = new FormPlacement(id))
            {
                frm.ShowDialog();
            }
        }

        #endregion

        #region Tab pages and button-group visibility

        /// <summary>
        /// Collapses the page-specific ribbon groups, then shows the ones for the selected page,
        /// found by page name.
        /// </summary>
        private void TabPage_SelectedPageChanged(object sender, EventArgs e)
        {

            // BarReceivingQr is not in this list; the cases below only make it visible.
            BarMainDesigns.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            BarMainNew.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            BarMainPrint.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            BarOpenPrint.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            BarExpiredOrders.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            BarExpiredPrint.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            BarReceivingReceiving.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            BarUsagePrint.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            BarUsedRefresh.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;


            var page = "";

            // A sender that is not a RadPageView throws on the cast. The error is dropped and the
            // default case applies.
            try
            {
                if (sender != null)
                {
                    RadPageView rpv = (RadPageView)sender;

                    if (rpv != null && rpv.SelectedPage != null && !String.IsNullOrWhiteSpace(rpv.SelectedPage.Name))
                        page = rpv.SelectedPage.Name;
                }
            }
            catch { }

            switch (page)
            {
                // Also covers the main page and any unknown name. It makes the design buttons
                // Visible again after the usage or ordering page hid them.
                default:
                    BarMainDesigns.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BtnMainDesignNew.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BtnMainOrderEdit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BtnMainDesignDelete.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    radRibbonBarButtonGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                    BarMainNew.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BarMainPrint.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    break;

                case "PageReceiving":
                    BarReceivingQr.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                    BarOpenPrint.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                    BarReceivingReceiving.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    break;
                case "PageExpiredOrders":
                    BarReceivingQr.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                    BarExpiredOrders.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BarExpiredPrint.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    break;
                case "PageUsage":
                    BarMainDesigns.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BarMainDesigns.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    // Hidden keeps the buttons' space in the group, while Collapsed frees it.
                    BtnMainDesignNew.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    BtnMainOrderEdit.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    BtnMainDesignDelete.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    radRibbonBarButtonGroup1.Visibility = Telerik.WinControls.ElementVisibility.Hidden;


                    BarUsagePrint.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BarUsedRefresh.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    break;
                case "PageOrdering":
                    BarMainDesigns.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    BtnMainDesignNew.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    BtnMainOrderEdit.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    BtnMainDesignDelete.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    radRibbonBarButtonGroup1.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                    BarReceivingQr.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                    BarMainNew.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    break;
            }
        }

        #endregion
  
 
        #region Printing

        /// <summary>
        /// Shows a print preview of the inventory grid, scaled to page width with alternating row
        /// colours.
        /// </summary>
        private void BtnMainPrintPrint_Click(object sender, EventArgs e)
        {
            GridPrintStyle style = new GridPrintStyle();
            style.FitWidthMode = PrintFitWidthMode.FitPageWidth;
            style.AlternatingRowColor = System.Drawing.Color.AliceBlue;
            style.PrintAlternatingRowColor = true;
            
            style.BorderColor = System.Drawing.Color.Transparent;
           

            gridInventory.PrintStyle = style;
            gridInventory.PrintPreview();
        }


        /// <summary>
        /// Header and data cells are printed over background images from the resources. Group rows
        /// get a solid light fill instead.
        /// </summary>
        private void GridInventory_PrintCellFormatting(object sender, Telerik.WinControls.UI.PrintCellFormattingEventArgs e)
        {
            if (e.Row is GridViewTableHeaderRowInfo)
            {
                e.PrintCell.Image = HeatPressDatabase.Properties.Resources.TableHeader;
            }

            if (e.Row is GridViewDataRowInfo)
            {
                e.PrintCell.Image = HeatPressDatabase.Properties.Resources.TebleCell;
            }

            if (e.Row is GridViewGroupRowInfo)
            {
                e.PrintCell.BackColor = Color.FromArgb(255, 212, 230, 252);
                e.PrintCell.DrawFill = true;
            }
        }

        private void BtnOpenPrintOpen_Click(object sender, EventArgs e)
        {
            GridPrintStyle style = new GridPrintStyle();
            style.FitWidthMode = PrintFitWidthMode.FitPageWidth;
            style.AlternatingRowColor = System.Drawing.Color.AliceBlue;
            style.PrintAlternatingRowColor = true;

            style.HeaderCellBackColor = System.Drawing.Color.AliceBlue;
            style.BorderColor = System.Drawing.Color.Transparent;

            gridReceiving.PrintStyle = style;
            gridReceiving.PrintPreview();
        }
        private void BtnMainFormula_Click(object sender, EventArgs e)
        {
            Int32 id = 0;

            using (FormSingleSelection frm = new FormSingleSelection(SelectionType.Formula, id))
            {
                frm.ShowDialog();
            }
        }

        private void BtnMainLocation_Click(object sender, EventArgs e)
        {
            Int32 id = 0;

            using (FormSingleSelection frm = new FormSingleSelection(SelectionType.Location, id))
            {
                frm.ShowDialog();
            }
        }

        private void BtnAbout_Click(object sender, EventArgs e)
        {
            using (FormAbout frm = new FormAbout())
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region Barcodes
        /// <summary>
        /// Handles scanned codes: the first and last characters give the code type and the middle
        /// part the value. It runs on every change, so a partly typed code fails the checks below
        /// until its closing letter arrives.
        /// </summary>
        private void TxtQr_TextChanged(object sender, EventArgs e)
        {
            if (txtQr.Text.Length < 3) return;

            string _skip;

            char _prefix = txtQr.Text[0];
            char _suffix = txtQr.Text[txtQr.Text.Length - 1];
            _skip = txtQr.Text.Substring(1, (txtQr.Text.Length - 2));

            // Same letter at both ends. Example: "H123H" gives x = 123, which selects the
            // inventory row with ItemID 123 and sets both design combo boxes to it; "P45P" selects
            // order 45 in the receiving grid.
            if (_prefix == _suffix)
            {
                Int32 x;

                if (!Int32.TryParse(_skip, out x)) return;

                switch (_prefix)
                {

                    case 'H': 
                    case 'Q':

                        // Main Cord
                        SelectGridInventoryRow(x);
                        cboDesign.SelectedValue = x;
                        cboUsedDesigns.SelectedValue = x;
                        break;

                    case 'P':
                        // Receiving Cord
                        SelectGridReceivingRow(x);
                        break;
                }
            }
            else 
            
                if (_prefix == 'P' && _suffix == 'O')
            {
                // Used Cord
                var y = _skip.Split('.');
                // Example: "P45.7O" leaves the middle "45.7", which splits at the dot into order
                // 45 and item 7. Fewer than two parts, or a part that is not a number, ends here.
                if (y.Length < 2) return;
                if (!Int32.TryParse(y[0], out Int32 _orderID)) return;
                if (!Int32.TryParse(y[1], out Int32 _designID)) return;

                // When the value changes, CboUsedDesigns_SelectedValueChanged reloads the
                // usable-orders grid synchronously, so the search on the next line sees that
                // design's orders.
                cboUsedDesigns.SelectedValue = _designID;
                SelectGridUsableOrdersRow(_orderID);

                //witch the expire order grid to the order.
                SelectGridExpiredOrdersRow(_orderID);
            }
        }

        /// <summary>
        /// Marks the first row whose OrderID matches and stops; no match leaves the selection as it
        /// was. The other three selectors work the same way on their own grids and columns.
        /// </summary>
        private void SelectGridExpiredOrdersRow(Int32 orderid)
        {
            foreach (GridViewRowInfo row in gridExpired.Rows)
            {
                if (row.Cells["OrderID"].Value != null && (int)row.Cells["OrderID"].Value == orderid)
                {
                    row.IsCurrent = true;
                    row.IsSelected = true;
                    break;
                }
            }
        }
        private void SelectGridUsableOrdersRow(Int32 orderid)
        {
            foreach (GridViewRowInfo row in gridUseableOrders.Rows)
            {
                if (row.Cells["OrderID"].Value != null && (int)row.Cells["OrderID"].Value == orderid)
                {
                    row.IsCurrent = true;
                    row.IsSelected = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Compares against ItemID, whatever the parameter's name says.
        /// </summary>
        private void SelectGridInventoryRow(Int32 designid)
        {
            foreach (GridViewRowInfo row in gridInventory.Rows)
            {
                if (row.Cells["ItemID"].Value != null && (int)row.Cells["ItemID"].Value == designid)
                {
                    row.IsCurrent = true;
                    row.IsSelected = true;
                    break;
                }
            }
        }
        private void SelectGridReceivingRow(Int32 orderid)
        {
            foreach (GridViewRowInfo row in gridReceiving.Rows)
            {
                if (row.Cells["OrderID"].Value != null && (int)row.Cells["OrderID"].Value == orderid)
                {
                    row.IsCurrent = true;
                    row.IsSelected = true;
                    break;
                }
            }
        }

        private void TxtQr_Click(object sender, EventArgs e)
        {
            txtQr.Text = "";
        }

        #endregion  

        /// <summary>
        /// Releases the form's contexts and the log. Worker threads use contexts of their own.
        /// </summary>
        private void FrmHeatPressInventory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // We start threads .. ontop of the norm, may not be perfect closure

            heatPressEntities.Dispose();
            sollatraEntities.Dispose();
            log.Dispose();

        }
        #region Product Change
        /// <summary>
        /// A product switch reloads the inventory grid, the design list and the usage designs with
        /// the new type.
        /// </summary>
        private void ProductType_CheckStateChanged(object sender, EventArgs e)
        {
            string productType = GetProductType();

            BindMainGridToEntity(gridInventory, productType);

           LoadDesignsMCBO();

            BtnRefreshUsed_Click(null, null);
        }

        private string GetProductType()
        {
            // The default when neither radio button is checked.
            string productType = "H"; // hard coded; would hate to mis this, but safety
            if (RadHeatpress.CheckState == CheckState.Checked) productType = (string)RadHeatpress.Tag;
            // Checked last, so if both were checked the applique tag would win.
            if (RadApplique.CheckState == CheckState.Checked) productType = (string)RadApplique.Tag;

            return productType;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (heatPressEntities != null) heatPressEntities.Dispose();
                if (sollatraEntities != null) sollatraEntities.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
