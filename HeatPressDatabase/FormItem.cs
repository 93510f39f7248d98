/*
 * Edits one heat-press item identified by ID. On Load the form fills each lookup combo from one of
 * two entity contexts, loads the orders and annual usage grids, reads the item row, selects the
 * matching values and shows the stored images. The button beside each combo opens an editor dialog
 * with the current id; when a different id comes back, that list is reloaded and the new id is
 * selected. Every print button, and closing the form, first writes all control values back through
 * SaveItem, so reports read current data. itemsFromDatabase is set during Load and then read by
 * SaveItem, the picture buttons and BtnQtyAll.
 */
using IxdaTro;
using HeatPressDatabase.Models;
using System;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace HeatPressDatabase
{
    public partial class FormItem : RadForm
    {
        /// <summary>
        /// Context used for the item row, most lookup lists, placements, orders, usage, images,
        /// reports and the save call; it is created in the constructor and disposed in
        /// NewItem_FormClosing.
        /// </summary>
        private readonly HeatPressEntities heatPressEntities;
        /// <summary>
        /// Second context, used only for the vendor, customer and garment lists.
        /// </summary>
        private readonly SOLLATRAEntities sollatraEntities;
        /// <summary>
        /// Key of the item being edited, passed to every item-level procedure call; the constructor
        /// sets it and no shown code changes it afterwards.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Row read by DisplayItemValues; null until Load runs. The picture buttons overwrite its
        /// ImageID and DesignImageID in place, so the next SaveItem writes the new image ids.
        /// </summary>
        private ItemSelect_Result itemsFromDatabase = null;
        private readonly Log log = null;
        public FormItem(int ID, Log log)
        {
            // ID and log are stored before InitializeComponent. The contexts are created
            // afterwards but still before Load, which is the first place they are queried.
            this.log = log;
            this.ID = ID;
            InitializeComponent();
            heatPressEntities = new HeatPressEntities();
            sollatraEntities = new SOLLATRAEntities();
        }
        private ItemSelect_Result GetItemData()
        {
            // Empty default returned when the procedure yields no row or more than one. All its
            // fields are then null, so the HasValue checks in DisplayItemValues fall back to their
            // default values.
            ItemSelect_Result results = new ItemSelect_Result();
            try
            {
                var result = heatPressEntities.ItemSelect(ID);
                if (result is not null)
                {
                    // Copies each returned row into a new ItemSelect_Result; ToList runs the query
                    // once and gives a Count that can be tested.
                    var rows = result.Select(x => new ItemSelect_Result
                    {
                        DesignNo = x.DesignNo,
                        CodeID = x.CodeID,
                        ColorID = x.ColorID,
                        CustomerID = x.CustomerID,
                        Description = x.Description,
                        DesignName = x.DesignName,
                        FormulaID = x.FormulaID,
                        GarmentID = x.GarmentID,
                        ImageID = x.ImageID,
                        DesignImageID = x.DesignImageID,
                        ItemID = x.ItemID,
                        Placement1ID = x.Placement1ID,
                        Placement2ID = x.Placement2ID,
                        VendorID = x.VendorID,
                        StoreTypeID = x.StoreTypeID,
                        LocationID = x.LocationID,
                        Note = x.Note,
                        BatchQty = x.BatchQty,
                        BoxLocation = x.BoxLocation,
                        W = x.W,
                        H = x.H,
                        ProductType = x.ProductType,
                        TapeNumber = x.TapeNumber,
                        TapeColumnNumber = x.TapeColumnNumber
                    }).ToList();
                    // Only a result of exactly one row is accepted; zero or several rows leave the
                    // empty default in place.
                    if (rows is not null && rows.Count == 1) results = rows[0];
                }
            }
            catch (ArgumentNullException ex)
            {
                // Only ArgumentNullException is caught here. The message is logged with the
                // machine and user names, then shown to the user, and the empty default is still
                // returned. Other exceptions pass to the caller.
                string errorMessage = $"ItemID: {ID} is null.{Environment.NewLine}{Environment.NewLine}CTRL-C to copy message{Environment.NewLine}{Environment.NewLine}{ex.Source}: {ex.Message}";
                log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} {errorMessage} {Environment.MachineName} User: {Environment.UserName}");
                RadMessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            return results;
        }
        private byte[] GetImageData(int imageid)
        {
            // Default whose image is null, so an id that matches no row, such as 0 when the item
            // has no image, makes the method return null.
            ImageGet_Result results = new ImageGet_Result();
            try
            {
                var result = heatPressEntities.ImageGet(imageid);
                if (result is not null)
                {
                    var rows = result.Select(x => new ImageGet_Result
                    {
                        image = x.image,
                    }).ToList();
                    // Same exactly-one-row rule as GetItemData.
                    if (rows is not null && rows.Count == 1) results = rows[0];
                }
            }
            catch (ArgumentNullException ex)
            {
                string errorMessage = $"ItemID: {ID} is null.{Environment.NewLine}{Environment.NewLine}CTRL-C to copy message{Environment.NewLine}{Environment.NewLine}{ex.Source}: {ex.Message}";
                log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} {errorMessage} {Environment.MachineName} User: {Environment.UserName}");
                RadMessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            return results.image;
        }
        private void LoadUsage()
        {
            // Assigning the annual usage result for this item regenerates the grid's columns from
            // that result.
            gridUsage.DataSource = heatPressEntities.UsageGetItemAnnual(ID);
            // Widths are set only when exactly twelve columns come back: 12 × 68 = 816 px in
            // total. Any other count keeps the default widths.
            if (gridUsage.Columns.Count == 12)
            {
                gridUsage.Columns[0].Width = 68;
                gridUsage.Columns[1].Width = 68;
                gridUsage.Columns[2].Width = 68;
                gridUsage.Columns[3].Width = 68;
                gridUsage.Columns[4].Width = 68;
                gridUsage.Columns[5].Width = 68;
                gridUsage.Columns[6].Width = 68;
                gridUsage.Columns[7].Width = 68;
                gridUsage.Columns[8].Width = 68;
                gridUsage.Columns[9].Width = 68;
                gridUsage.Columns[10].Width = 68;
                gridUsage.Columns[11].Width = 68;
            }
            gridUsage.ShowGroupPanelScrollbars = false;
        }
        private void NewItem_Load(object sender, EventArgs e)
        {
            // Every combo is filled before DisplayItemValues runs, so its SelectedValue
            // assignments find rows to select.
            SetupVendor();
            SetupCustomer();
            SetupColor();
            SetupGarment();
            SetupLocation();
            SetupFormula();
            SetupWebStore();
            SetupCode();
            SetupPlacement(cboPlace1);
            SetupPlacement(cboPlace2);
            SetupOrdersGrid(gridOrders, ID);
            LoadUsage();
            // DisplayItemValues assigns itemsFromDatabase, which the image-id reads below depend
            // on, so it must stay before them.
            DisplayItemValues();
            // A missing image id becomes 0. GetImageData then returns null and SetupBoxImage draws
            // nothing.
            int imageid = 0;
            if (itemsFromDatabase.ImageID.HasValue) imageid = itemsFromDatabase.ImageID.Value;
            SetupBoxImage(imageid);
            // Reset before the design id is read, so an item with no design image does not reuse
            // the box-top image id.
            imageid = 0;
            if (itemsFromDatabase.DesignImageID.HasValue) imageid = itemsFromDatabase.DesignImageID.Value;
            SetupDesignImage(imageid);
        }
        private void DisplayItemValues()
        {
            itemsFromDatabase = GetItemData();
            // Each assignment is matched against the ValueMember that the Setup methods set on
            // that combo.
            cboCode.SelectedValue = itemsFromDatabase.CodeID;
            cboColor.SelectedValue = itemsFromDatabase.ColorID;
            cboCustomer.SelectedValue = itemsFromDatabase.CustomerID;
            cboFormula.SelectedValue = itemsFromDatabase.FormulaID;
            cboGarment.SelectedValue = itemsFromDatabase.GarmentID;
            // Setting the placement combos raises their SelectedValueChanged handlers, which fill
            // gridPlacement1 and gridPlacement2.
            cboPlace1.SelectedValue = itemsFromDatabase.Placement1ID;
            cboPlace2.SelectedValue = itemsFromDatabase.Placement2ID;
            cboVendor.SelectedValue = itemsFromDatabase.VendorID;
            cboLocation.SelectedValue = itemsFromDatabase.LocationID;
            if (itemsFromDatabase.TapeColumnNumber.HasValue) spnColumn.Value = itemsFromDatabase.TapeColumnNumber.Value;
            txtDescription.Text = itemsFromDatabase.Description;
            txtDesignName.Text = itemsFromDatabase.DesignName;
            cboStoreType.SelectedValue = itemsFromDatabase.StoreTypeID;
            txtNote.Text = itemsFromDatabase.Note;
            // A null or zero batch quantity is shown as 1, which is also the spinner's designer
            // minimum.
            if (!itemsFromDatabase.BatchQty.HasValue || itemsFromDatabase.BatchQty.Value == 0)
                spnBatchQty.Value = 1;
            else
            {
                spnBatchQty.Value = itemsFromDatabase.BatchQty.Value;
            }
            txtBoxLocation.Text = itemsFromDatabase.BoxLocation;
            // A null height or width is shown as 0.
            if (!itemsFromDatabase.H.HasValue) saeHeight.Value = 0; else saeHeight.Value = itemsFromDatabase.H.Value;
            if (!itemsFromDatabase.W.HasValue) saeWidth.Value = 0; else saeWidth.Value = itemsFromDatabase.W.Value;
            if (!itemsFromDatabase.TapeColumnNumber.HasValue) spnColumn.Value = 0; else spnColumn.Value = itemsFromDatabase.TapeColumnNumber.Value;
            // TapeNumber is nullable: null shows as an empty box, otherwise its ToString text is
            // shown. SaveItem sends the text back.
            if (!itemsFromDatabase.TapeNumber.HasValue) txtTapeNumber.Text = ""; else txtTapeNumber.Text = itemsFromDatabase.TapeNumber.ToString();
            lblDesignNum.Text = itemsFromDatabase.DesignNo;
            // Caption reads "Design: " followed by the design number, for example "Design: 1234".
            this.Text = "Design: " + lblDesignNum.Text;
            // ProductType "H" shows the color, formula and code controls and hides the tape number
            // and column. Any other value, null included, does the reverse. In the designer the
            // tape number box sits where the formula combo is and the column spinner where the
            // code combo is, so only one control of each pair is visible.
            if (itemsFromDatabase.ProductType == "H")
            {
                btnColors.Visible = true;
                cboColor.Visible = true;
                lblColor.Visible = true;
                btnFormula.Visible = true;
                cboFormula.Visible = true;
                lblFormula.Visible = true;
                lblCode.Visible = true;
                cboCode.Visible = true;
                btnCode.Visible = true;
                lblTapeNumber.Visible = false;
                lblColumn.Visible = false;
                txtTapeNumber.Visible = false;
                spnColumn.Visible = false;
            }
            else
            {
                btnColors.Visible = false;
                cboColor.Visible = false;
                lblColor.Visible = false;
                btnFormula.Visible = false;
                cboFormula.Visible = false;
                lblFormula.Visible = false;
                lblCode.Visible = false;
                cboCode.Visible = false;
                btnCode.Visible = false;
                lblTapeNumber.Visible = true;
                lblColumn.Visible = true;
                txtTapeNumber.Visible = true;
                spnColumn.Visible = true;
            }
        }
        private void SetupVendor()
        {
            // Clearing first forces a full rebind, so reloading after an editor dialog regenerates
            // the columns before they are configured again.
            cboVendor.DataSource = null;
            cboVendor.DataSource = sollatraEntities.ListCurrentVendors();
            // Vendors and customers use the same column layout and both have CustomerID as their
            // value.
            SetupCustomerMCBO(cboVendor);
        }
        private void SetupCustomer()
        {
            cboCustomer.DataSource = null;
            cboCustomer.DataSource = sollatraEntities.ListCurrentCustomers();
            SetupCustomerMCBO(cboCustomer);
        }
        private void SetupColor()
        {
            cboColor.DataSource = null;
            // Each single-list setup has the same three steps: clear the data source, bind a fresh
            // list, then apply the shared id/name layout with that list's own column names.
            cboColor.DataSource = heatPressEntities.ColorList();
            SetupSingleMCBO(cboColor, "ColorID", "Color");
        }
        private void SetupGarment()
        {
            cboGarment.DataSource = null;
            cboGarment.DataSource = sollatraEntities.ListCurrentGarments();
            SetupSingleMCBO(cboGarment, "GarmentID", "Garment");
        }
        private void SetupFormula()
        {
            cboFormula.DataSource = null;
            cboFormula.DataSource = heatPressEntities.FormulaList();
            SetupSingleMCBO(cboFormula, "FormulaID", "Formula");
        }
        private void SetupWebStore()
        {
            cboStoreType.DataSource = null;
            cboStoreType.DataSource = heatPressEntities.StoreTypeList();
            // SetupSingleMCBO sets ValueMember to StoreTypeID, replacing the designer's value when
            // the list produced columns.
            SetupSingleMCBO(cboStoreType, "StoreTypeID", "StoreType");
        }
        private void SetupLocation()
        {
            cboLocation.DataSource = null;
            cboLocation.DataSource = heatPressEntities.LocationList();
            SetupSingleMCBO(cboLocation, "LocationID", "Location");
        }
        private void SetupCode()
        {
            cboCode.DataSource = null;
            cboCode.DataSource = heatPressEntities.CodeList();
            SetupCodeMCBO(cboCode);
        }
        /// <summary>
        /// Used for both placement combos; each call binds a separate PlacementList result.
        /// </summary>
        private void SetupPlacement(RadMultiColumnComboBox comboBox)
        {
            comboBox.DataSource = null;
            comboBox.DataSource = heatPressEntities.PlacementList();
            SetupSingleMCBO(comboBox, "PlacementID", "Name");
        }
        /// <summary>
        /// Fills a read-only placement grid with the elements of the chosen placement. Column
        /// widths 75 + 150 = 225 px fit the 244 px grid, and the code needs at least two columns.
        /// </summary>
        private void SetupPlacementGrid(RadGridView radGridView, int selectedValue)
        {
            radGridView.DataSource = null;
            radGridView.DataSource = heatPressEntities.PlacementElement(selectedValue);
            radGridView.AllowAddNewRow = false;
            radGridView.EnableCustomGrouping = false;
            radGridView.EnableCustomSorting = false;
            radGridView.EnableFiltering = false;
            radGridView.EnableSorting = false;
            radGridView.EnableGrouping = false;
            radGridView.Columns[0].Width = 75;
            radGridView.Columns[1].Width = 150;
        }
        private void SetupOrdersGrid(RadGridView radGridView, int selectedValue)
        {
            radGridView.DataSource = null;
            // Binds the orders for this item. The column names below must all exist in the
            // OrderList result.
            radGridView.DataSource = heatPressEntities.OrderList(selectedValue);
            radGridView.AllowAddNewRow = false;
            radGridView.EnableCustomGrouping = false;
            radGridView.EnableCustomSorting = false;
            radGridView.EnableFiltering = false;
            radGridView.EnableSorting = false;
            radGridView.EnableGrouping = false;
            radGridView.MultiSelect = false;
            // A clicked row is selected, so the quantity label button can print its order.
            radGridView.SelectionMode = GridViewSelectionMode.FullRowSelect;
            // OrderID is expected as the first column, because BtnQty_Click reads the order id
            // from Cells[0] of the selected row.
            radGridView.Columns["OrderID"].Width = 75;
            radGridView.Columns["ItemID"].IsVisible = false;
            radGridView.Columns["DesignName"].IsVisible = false;
            radGridView.Columns["Description"].IsVisible = false;
            radGridView.Columns["Color"].IsVisible = false;
            radGridView.Columns["QtyReceived"].Width = 75;
            radGridView.Columns["QtyOrdered"].Width = 75;
            radGridView.Columns["QtyOnOrder"].IsVisible = false;
            radGridView.Columns["OrderDate"].IsVisible = false;
            radGridView.Columns["Vendor"].IsVisible = false;
            radGridView.Columns["OrderedBy"].IsVisible = false;
            radGridView.Columns["ExpireDate"].IsVisible = false;
        }
        /// <summary>
        /// Layout shared by lists with one id column and one name column. The id is hidden and the
        /// name widened to 250 px inside a 290 px dropdown. The guard skips column setup, and the
        /// ValueMember and DisplayMember assignment, when binding produced no columns.
        /// </summary>
        private static void SetupSingleMCBO(RadMultiColumnComboBox multiColumnComboBox, string id, string name)
        {
            var gridView = multiColumnComboBox.EditorControl;
            gridView.MasterTemplate.AutoGenerateColumns = true;
            if (gridView.Columns.Count > 0)
            {
                gridView.Columns[id].IsVisible = false;
                gridView.Columns[name].Width = 250;
                multiColumnComboBox.ValueMember = id;
                multiColumnComboBox.DisplayMember = name;
            }
            multiColumnComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownWidth = 290;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownHeight = 300;
        }
        /// <summary>
        /// Layout for the code list. Visible widths are 50 + 150 + 5 × 50 = 450 px inside a 485 px
        /// dropdown; Description is shown and CodeID is the value.
        /// </summary>
        private static void SetupCodeMCBO(RadMultiColumnComboBox multiColumnComboBox)
        {
            var gridView = multiColumnComboBox.EditorControl;
            gridView.MasterTemplate.AutoGenerateColumns = true;
            if (gridView.Columns.Count > 0)
            {
                gridView.Columns["CodeID"].IsVisible = false;
                gridView.Columns["Code"].Width = 50;
                gridView.Columns["Description"].Width = 150;
                gridView.Columns["Temp"].Width = 50;
                gridView.Columns["Timer1"].Width = 50;
                gridView.Columns["Weight1"].Width = 50;
                gridView.Columns["Timer2"].Width = 50;
                gridView.Columns["Weight2"].Width = 50;
                multiColumnComboBox.ValueMember = "CodeID";
                multiColumnComboBox.DisplayMember = "Description";
            }
            multiColumnComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownWidth = 485;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownHeight = 300;
        }
        /// <summary>
        /// Layout for the vendor and customer lists. Unlike the other two layouts, this one has no
        /// column-count guard. Company, First and Last take 250 + 100 + 100 = 450 px of the 485 px
        /// dropdown.
        /// </summary>
        private static void SetupCustomerMCBO(RadMultiColumnComboBox multiColumnComboBox)
        {
            RadGridView gridView = multiColumnComboBox.EditorControl;
            gridView.MasterTemplate.AutoGenerateColumns = true;
            gridView.Columns["CustomerID"].IsVisible = false;
            gridView.Columns["CompanyName"].Width = 250;
            gridView.Columns["FirstName"].Width = 100;
            gridView.Columns["LastName"].Width = 100;
            gridView.Columns["CompanyName"].HeaderText = "Company";
            gridView.Columns["FirstName"].HeaderText = "First";
            gridView.Columns["LastName"].HeaderText = "Last";
            multiColumnComboBox.ValueMember = "CustomerID";
            multiColumnComboBox.DisplayMember = "CompanyName";
            multiColumnComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownWidth = 485;
            multiColumnComboBox.MultiColumnComboBoxElement.DropDownHeight = 300;
        }
        private void BtnVendor_Click(object sender, EventArgs e)
        {
            // Editor-button pattern used by every handler down to BtnCode_Click. The handler reads
            // the current id, shows the dialog modally and reads its ID after it closes. Only a
            // changed id reloads the list and selects the new entry. FormCustomer gets true here
            // and false in BtnCustomer_Click.
            int currentID = (int)cboVendor.SelectedValue;
            using (FormCustomer formCustomer = new FormCustomer(true, currentID))
            {
                formCustomer.ShowDialog();
                int newID = formCustomer.ID;
                if (newID != currentID)
                {
                    SetupVendor();
                    cboVendor.SelectedValue = newID;
                }
            }
        }
        private void BtnCustomer_Click(object sender, EventArgs e)
        {
            // Same pattern as BtnVendor_Click, passing false to FormCustomer.
            int currentID = (int)cboCustomer.SelectedValue;
            using (FormCustomer formCustomer = new FormCustomer(false, currentID))
            {
                formCustomer.ShowDialog();
                int newID = formCustomer.ID;
                if (newID != currentID)
                {
                    SetupCustomer();
                    cboCustomer.SelectedValue = newID;
                }
            }
        }
        private void BtnColors_Click(object sender, EventArgs e)
        {
            // FormSingleSelection is shared by color, garment, formula, store type and location;
            // the SelectionType argument is the only difference between these handlers.
            int currentID = (int)cboColor.SelectedValue;
            using (FormSingleSelection formSingleSelection = new FormSingleSelection(SelectionType.Color, currentID))
            {
                formSingleSelection.ShowDialog();
                int newID = formSingleSelection.ID;
                if (newID != currentID)
                {
                    SetupColor();
                    cboColor.SelectedValue = newID;
                }
            }
        }
        private void BtnGarment_Click(object sender, EventArgs e)
        {
            int currentID = (int)cboGarment.SelectedValue;
            using (FormSingleSelection formSingleSelection = new FormSingleSelection(SelectionType.Garment, currentID))
            {
                formSingleSelection.ShowDialog();
                int newID = formSingleSelection.ID;
                if (newID != currentID)
                {
                    SetupGarment();
                    cboGarment.SelectedValue = newID;
                }
            }
        }
        private void BtnFormula_Click(object sender, EventArgs e)
        {
            int currentID = (int)cboFormula.SelectedValue;
            using (FormSingleSelection formSingleSelection = new FormSingleSelection(SelectionType.Formula, currentID))
            {
                formSingleSelection.ShowDialog();
                int newID = formSingleSelection.ID;
                if (newID != currentID)
                {
                    SetupFormula();
                    cboFormula.SelectedValue = newID;
                }
            }
        }
        private void BtnStoreTypes_Click(object sender, EventArgs e)
        {
            int currentID = (int)cboStoreType.SelectedValue;
            using (FormSingleSelection formSingleSelection = new FormSingleSelection(SelectionType.StoreType, currentID))
            {
                formSingleSelection.ShowDialog();
                int newID = formSingleSelection.ID;
                if (newID != currentID)
                {
                    SetupWebStore();
                    cboStoreType.SelectedValue = newID;
                }
            }
        }
        private void BtnLocation_Click(object sender, EventArgs e)
        {
            int currentID = (int)cboLocation.SelectedValue;
            using (FormSingleSelection formSingleSelection = new FormSingleSelection(SelectionType.Location, currentID))
            {
                formSingleSelection.ShowDialog();
                int newID = formSingleSelection.ID;
                if (newID != currentID)
                {
                    SetupLocation();
                    cboLocation.SelectedValue = newID;
                }
            }
        }
        private void BtnCode_Click(object sender, EventArgs e)
        {
            // Same pattern, but with the CodeList dialog.
            int currentID = (int)cboCode.SelectedValue;
            using (CodeList codeList = new CodeList(currentID))
            {
                codeList.ShowDialog();
                int newID = codeList.ID;
                if (newID != currentID)
                {
                    SetupCode();
                    cboCode.SelectedValue = newID;
                }
            }
        }
        private void BtnPlace1_Click(object sender, EventArgs e)
        {
            // Both placement combos bind the same placement list, so a change reloads both.
            // cboPlace2's current id is read before its reload and selected again afterwards. Each
            // reload also refreshes its placement grid through SelectedValueChanged.
            int currentID = (int)cboPlace1.SelectedValue;
            using (FormPlacement formPlacement = new FormPlacement(currentID))
            {
                formPlacement.ShowDialog();
                int newID = formPlacement.ID;
                if (newID != currentID)
                {
                    SetupPlacement(cboPlace1);
                    cboPlace1.SelectedValue = newID;
                    currentID = (int)cboPlace2.SelectedValue;
                    SetupPlacement(cboPlace2);
                    cboPlace2.SelectedValue = currentID;
                }
            }
        }
        private void BtnPlace2_Click(object sender, EventArgs e)
        {
            // Mirror of BtnPlace1_Click, with cboPlace1's selection kept across its reload.
            int currentID = (int)cboPlace2.SelectedValue;
            using (FormPlacement formPlacement = new FormPlacement(currentID))
            {
                formPlacement.ShowDialog();
                int newID = formPlacement.ID;
                if (newID != currentID)
                {
                    SetupPlacement(cboPlace2);
                    cboPlace2.SelectedValue = newID;
                    currentID = (int)cboPlace1.SelectedValue;
                    SetupPlacement(cboPlace1);
                    cboPlace1.SelectedValue = currentID;
                }
            }
        }
        private void BtnBox_Click(object sender, EventArgs e)
        {
            // Saves first so the report reads the values now on screen. The box-top report takes
            // both placement ids as constructor arguments and reads ItemReportBoxCover for this
            // item.
            SaveItem();
            var report = new HeatPressDatabase.Reports.ReportBoxTop((int)cboPlace1.SelectedValue, (int)cboPlace2.SelectedValue)
            {
                DataSource = heatPressEntities.ItemReportBoxCover(ID)
            };
            Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource
            {
                ReportDocument = report
            };
            // The viewer is shown modally and disposed when it closes.
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(reportSource))
            {
                viewer.ShowDialog();
            }
        }
        private void BtnSpine_Click(object sender, EventArgs e)
        {
            // Same save-then-print steps as BtnBox_Click, using the same data source but without
            // placement ids.
            SaveItem();
            var report = new Reports.ReportBoxSpineVs
            {
                DataSource = heatPressEntities.ItemReportBoxCover(ID)
            };
            Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource
            {
                ReportDocument = report
            };
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(reportSource))
            {
                viewer.ShowDialog();
            }
        }
        private void BtnQtyAll_Click(object sender, EventArgs e)
        {
            // Prints a label for every order of the item; the data is keyed by the loaded row's
            // ItemID.
            SaveItem();
            var report = new Reports.ReportQtyLabelAll();
            report.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            // The 384 × 192 size gives a 2:1 label, and the zero margins below let the content
            // fill it.
            report.PageSettings.PaperSize = new Telerik.Reporting.Drawing.SizeU(new System.Drawing.Size(384, 192));
            report.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.DataSource = heatPressEntities.OrderQtyAll(itemsFromDatabase.ItemID);
            Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource
            {
                ReportDocument = report
            };
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(reportSource))
            {
                viewer.ShowDialog();
            }
        }
        private void BtnQty_Click(object sender, EventArgs e)
        {
            // The save happens before the selection check, so the item is written even when no
            // order is selected.
            SaveItem();
            if (gridOrders.SelectedRows.Count == 0)
            {
                RadMessageBox.Show("Select an order from the grid.", "Make a selection.", MessageBoxButtons.OK);
                return;
            }
            GridViewRowInfo selectedOrderRow = gridOrders.SelectedRows[0];
            // Returns without a message when the selected row has no usable first cell.
            if (selectedOrderRow.Cells.Count == 0 || selectedOrderRow.Cells[0] == null || selectedOrderRow.Cells[0].Value == null) return;
            // Cells[0] holds OrderID because SetupOrdersGrid keeps that column first.
            int orderid = (int)selectedOrderRow.Cells[0].Value;
            // Same label size and zero margins as BtnQtyAll_Click, but printing only the selected
            // order.
            var report = new HeatPressDatabase.Reports.ReportQtyLabelvs
            {
                PageSettings = { PaperKind = System.Drawing.Printing.PaperKind.Custom, PaperSize = new Telerik.Reporting.Drawing.SizeU(new System.Drawing.Size(384, 192)) }
            };
            report.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0, Telerik.Reporting.Drawing.UnitType.Inch);
            report.DataSource = heatPressEntities.OrderQty(orderid);
            Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource
            {
                ReportDocument = report
            };
            using (TorvelixReportViewer viewer = new TorvelixReportViewer(reportSource))
            {
                viewer.ShowDialog();
            }
        }
        private void NewItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled. The item is saved before both contexts are disposed,
            // because SaveItem needs heatPressEntities.
            e.Cancel = false;
            SaveItem();
            if (heatPressEntities != null) heatPressEntities.Dispose();
            if (sollatraEntities != null) sollatraEntities.Dispose();
        }
        private void SaveItem()
        {
            // Writes every field in one procedure call. Each combo value is cast to int, so every
            // combo needs a selection; Mcbo_SelectedIndexChanged supplies fallback ids. Image ids
            // come from itemsFromDatabase rather than from the controls, and chkDelete supplies
            // the Hide Design flag.
            heatPressEntities.newItemUpdate((int)cboVendor.SelectedValue, (int)cboCustomer.SelectedValue, txtDesignName.Text,
                txtDescription.Text, (int)cboColor.SelectedValue, (int)cboGarment.SelectedValue,
                (int)cboCode.SelectedValue, (int)cboFormula.SelectedValue, (int)cboLocation.SelectedValue, (int)cboPlace1.SelectedValue,
                (int)cboPlace2.SelectedValue, ID, itemsFromDatabase.ImageID, itemsFromDatabase.DesignImageID,
                (int)cboStoreType.SelectedValue, txtNote.Text, (int)spnBatchQty.Value,
                txtBoxLocation.Text, chkDelete.Checked, saeHeight.Value, saeWidth.Value, txtTapeNumber.Text, (int)spnColumn.Value);
        }
        private void CboPlace1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs on every change to cboPlace1, including the ones from DisplayItemValues and
            // from placement reloads.
            int selectedValue = (int)cboPlace1.SelectedValue;
            SetupPlacementGrid(gridPlacement1, selectedValue);
        }
        private void CboPlace2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same as CboPlace1_SelectedValueChanged, for gridPlacement2.
            int selectedValue = (int)cboPlace2.SelectedValue;
            SetupPlacementGrid(gridPlacement2, selectedValue);
        }
        private void SetupBoxImage(int imageid)
        {
            // A null buffer, or one of 1000 bytes or fewer, is ignored and leaves the picture
            // empty.
            var buffer = GetImageData(imageid);
            if (buffer != null && buffer.Length > 1000)
            {
                try
                {
                    ImageConverter ic = new ImageConverter();
                    // ImageConverter turns the byte array into an image. It is set as
                    // BackgroundImage, so the designer's Zoom layout scales it into the 225 × 225
                    // box. A NotSupportedException is logged and shown.
                    pictBoxTop.BackgroundImage = (System.Drawing.Bitmap)ic.ConvertFrom(buffer);
                }
                catch (NotSupportedException ex)
                {
                    string errorMessage = $"ItemID: {ID} box top image is null.{Environment.NewLine}{Environment.NewLine}CTRL-C to copy message{Environment.NewLine}{Environment.NewLine}{ex.Source}: {ex.Message}";
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} {errorMessage} {Environment.MachineName} User: {Environment.UserName}");
                    RadMessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                    pictBoxTop.Image = null;
                }
                // Update repaints the box at once instead of waiting for the next paint.
                pictBoxTop.Update();
            }
        }
        private void SetupDesignImage(int imageid)
        {
            // Same rules as SetupBoxImage, applied to the design picture.
            var buffer = GetImageData(imageid);
            if (buffer != null && buffer.Length > 1000)
            {
                try
                {
                    ImageConverter ic = new ImageConverter();
                    pictDesign.BackgroundImage = (System.Drawing.Bitmap)ic.ConvertFrom(buffer);
                }
                catch (NotSupportedException ex)
                {
                    string errorMessage = $"ItemID: {ID} design image is null.{Environment.NewLine}{Environment.NewLine}CTRL-C to copy message{Environment.NewLine}{Environment.NewLine}{ex.Source}: {ex.Message}";
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} {errorMessage} {Environment.MachineName} User: {Environment.UserName}");
                    RadMessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                    pictDesign.Image = null;
                }
                pictDesign.Update();
            }
        }
        private void BtnPicture_Click(object sender, EventArgs e)
        {
            // file_name stays empty when the dialog is cancelled, and then nothing changes.
            string file_name = string.Empty;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = false;
                ofd.Title = "Box image";
                // Only gif, jpg or png files can be picked, one at a time.
                ofd.Filter = "gif files (*.gif)|*.gif|jpg files (*.jpg)|*.jpg|png files (*.png)|*.png";
                if (ofd.ShowDialog() == DialogResult.OK) { file_name = ofd.FileName; }
            }
            if (!String.IsNullOrEmpty(file_name))
            {
                var buffer = System.IO.File.ReadAllBytes(file_name);
                // The old image row is removed by its stored id before the new bytes are inserted.
                heatPressEntities.ImageRemove(itemsFromDatabase.ImageID);
                // Output parameter that starts at 0; ImageInsert fills it with the new image's id.
                var imageid = new ObjectParameter("scope", 0);
                heatPressEntities.ImageInsert(ID, buffer, imageid);
                // The new id is kept only in memory until the next SaveItem writes it to the item.
                itemsFromDatabase.ImageID = (int)imageid.Value;
                try
                {
                    ImageConverter ic = new ImageConverter();
                    pictBoxTop.Image = (System.Drawing.Bitmap)ic.ConvertFrom(buffer);
                }
                catch (NotSupportedException ex)
                {
                    string errorMessage = $"ItemID: {ID} box top image is null.{Environment.NewLine}{Environment.NewLine}CTRL-C to copy message{Environment.NewLine}{Environment.NewLine}{ex.Source}: {ex.Message}";
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} {errorMessage} {Environment.MachineName} User: {Environment.UserName}");
                    RadMessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                    pictBoxTop.Image = null;
                }
                pictBoxTop.Update();
            }
        }
        private void Mcbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only CurrentRowChangedEventArgs is handled; any other argument type is ignored.
            if (e is not CurrentRowChangedEventArgs args) return;
            // When the current row is cleared or its first cell is empty, the combo is given a
            // fixed fallback id, so it still has a value for the int casts in SaveItem.
            if (args.CurrentRow == null || args.CurrentRow.Cells[0] is null || args.CurrentRow.Cells[0].Value is null)
            {
                RadMultiColumnComboBox mcbo = sender as RadMultiColumnComboBox;
                string name = mcbo.Name;
                switch (name)
                {
                    // The vendor combo falls back to id 2, and every other combo to id 1.
                    case "cboVendor":
                        mcbo.SelectedValue = 2;
                        break;
                    default:
                        mcbo.SelectedValue = 1;
                        break;
                }
            }
        }
        private void BtnPictDesign_Click(object sender, EventArgs e)
        {
            // Mirrors BtnPicture_Click for the design image, replacing DesignImageID and updating
            // pictDesign.
            string file_name = string.Empty;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = false;
                ofd.Title = "Design image";
                ofd.Filter = "gif files (*.gif)|*.gif|jpg files (*.jpg)|*.jpg|png files (*.png)|*.png";
                if (ofd.ShowDialog() == DialogResult.OK) { file_name = ofd.FileName; }
            }
            if (!String.IsNullOrEmpty(file_name))
            {
                var buffer = System.IO.File.ReadAllBytes(file_name);
                // The old design image row is removed before the new one is inserted, and the
                // returned id replaces DesignImageID for the next save.
                heatPressEntities.ImageRemove(itemsFromDatabase.DesignImageID);
                var imageid = new ObjectParameter("scope", 0);
                heatPressEntities.ImageInsert(ID, buffer, imageid);
                itemsFromDatabase.DesignImageID = (int)imageid.Value;
                try
                {
                    ImageConverter ic = new ImageConverter();
                    pictDesign.Image = (System.Drawing.Bitmap)ic.ConvertFrom(buffer);
                }
                catch (NotSupportedException ex)
                {
                    string errorMessage = $"ItemID: {ID} pict design image is null.{Environment.NewLine}{Environment.NewLine}CTRL-C to copy message{Environment.NewLine}{Environment.NewLine}{ex.Source}: {ex.Message}";
                    log.Event($"{MethodBase.GetCurrentMethod().ReflectedType.Name} {errorMessage} {Environment.MachineName} User: {Environment.UserName}");
                    RadMessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                    pictDesign.Image = null;
                }
                pictDesign.Update();
            }
        }
    }
}
