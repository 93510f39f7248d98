namespace HeatPressDatabase
{
    partial class Main_HeatPressInventory
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition6 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab = new Telerik.WinControls.UI.RibbonTab();
            this.BarMainDesigns = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.BtnMainDesignNew = new Telerik.WinControls.UI.RadButtonElement();
            this.BtnMainOrderEdit = new Telerik.WinControls.UI.RadButtonElement();
            this.BtnMainDesignDelete = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.radMainOnHand = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.radMainAllItems = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.radRibbonBarButtonGroup2 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.RadHeatpress = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.RadApplique = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.BarMainNew = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnMainNewCustomer = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainNewVendor = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainNewGarment = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainNewColor = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainFormula = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainNewCode = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainNewPlacement = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainLocation = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMainNewStoreType = new Telerik.WinControls.UI.RadButtonElement();
            this.BarMainPrint = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnMainPrintPrint = new Telerik.WinControls.UI.RadButtonElement();
            this.BarReceivingQr = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.txtQr = new Telerik.WinControls.UI.RadTextBoxElement();
            this.BarOpenPrint = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.BtnOpenPrintOpen = new Telerik.WinControls.UI.RadButtonElement();
            this.BtnOpenPrintLabel = new Telerik.WinControls.UI.RadButtonElement();
            this.btnOpenPrintTag = new Telerik.WinControls.UI.RadButtonElement();
            this.BarReceivingReceiving = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ReceivingDisplayGroup = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radOrderOpen = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.radOrderAnnum = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.radOrderAll = new Telerik.WinControls.UI.RadRadioButtonElement();
            this.btnReceivedOrdersEdit = new Telerik.WinControls.UI.RadButtonElement();
            this.BarExpiredOrders = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.BtnExpiredOrdersExpired = new Telerik.WinControls.UI.RadButtonElement();
            this.BarExpiredPrint = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.BtnExpiredPrintPrint = new Telerik.WinControls.UI.RadButtonElement();
            this.BarUsagePrint = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.sBtnUsagePrint = new Telerik.WinControls.UI.RadSplitButtonElement();
            this.btnUsedPrintLabelAll = new Telerik.WinControls.UI.RadMenuItem();
            this.btnUsedPrintLabelSelected = new Telerik.WinControls.UI.RadMenuItem();
            this.BarUsedRefresh = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.BtnRefreshUsed = new Telerik.WinControls.UI.RadButtonElement();
            this.btnAbout = new Telerik.WinControls.UI.RadMenuButtonItem();
            this.radRibbonFormBehavior1 = new Telerik.WinControls.UI.RadRibbonFormBehavior();
            this.TabPage = new Telerik.WinControls.UI.RadPageView();
            this.PageMain = new Telerik.WinControls.UI.RadPageViewPage();
            this.gridInventory = new Telerik.WinControls.UI.RadGridView();
            this.PageOrdering = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboDesign = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.lblOrderingDesignID = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cboVendor = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.spnOrdered = new Telerik.WinControls.UI.RadSpinEditor();
            this.dateTime = new System.Windows.Forms.DateTimePicker();
            this.btnOrder = new Telerik.WinControls.UI.RadButton();
            this.PageReceiving = new Telerik.WinControls.UI.RadPageViewPage();
            this.gridReceiving = new Telerik.WinControls.UI.RadGridView();
            this.PageExpiredOrders = new Telerik.WinControls.UI.RadPageViewPage();
            this.gridExpired = new Telerik.WinControls.UI.RadGridView();
            this.PageUsage = new Telerik.WinControls.UI.RadPageViewPage();
            this.cboUsedDesigns = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.lblUsedDesignID = new Telerik.WinControls.UI.RadLabel();
            this.gridUseableOrders = new Telerik.WinControls.UI.RadGridView();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.spnAreUsed = new Telerik.WinControls.UI.RadSpinEditor();
            this.BtnAdjustUsed = new Telerik.WinControls.UI.RadButton();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.spnAreLeft = new Telerik.WinControls.UI.RadSpinEditor();
            this.BtnAdjustLeft = new Telerik.WinControls.UI.RadButton();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblStatus = new Telerik.WinControls.UI.RadLabelElement();
            this.lblLastUpdate = new Telerik.WinControls.UI.RadLabelElement();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventory.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesign.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesign.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderingDesignID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOrdered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExpired.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsedDesigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsedDesigns.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsedDesigns.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUsedDesignID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUseableOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUseableOrders.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAreUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAdjustUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAreLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAdjustLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.TabPage.SuspendLayout();
            this.PageMain.SuspendLayout();
            this.PageOrdering.SuspendLayout();
            this.PageReceiving.SuspendLayout();
            this.PageExpiredOrders.SuspendLayout();
            this.PageUsage.SuspendLayout();
            this.SuspendLayout();
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab});
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.Size = new System.Drawing.Size(1080, 130);
            this.radRibbonBar1.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAbout});
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "Heat Press Database";
            // 
            // ribbonTab
            // 
            this.ribbonTab.Name = "ribbonTab";
            this.ribbonTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.BarMainDesigns,
            this.BarMainNew,
            this.BarMainPrint,
            this.BarReceivingQr,
            this.BarOpenPrint,
            this.BarReceivingReceiving,
            this.BarExpiredOrders,
            this.BarExpiredPrint,
            this.BarUsagePrint,
            this.BarUsedRefresh});
            this.ribbonTab.Text = "Inventory";
            // 
            // BarMainDesigns
            // 
            this.BarMainDesigns.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.BtnMainDesignNew,
            this.BtnMainOrderEdit,
            this.BtnMainDesignDelete,
            this.radRibbonBarButtonGroup1,
            this.radRibbonBarButtonGroup2});
            this.BarMainDesigns.Name = "BarMainDesigns";
            this.BarMainDesigns.Text = "Designs";
            // 
            // BtnMainDesignNew
            // 
            this.BtnMainDesignNew.Name = "BtnMainDesignNew";
            this.BtnMainDesignNew.Text = "New Design";
            this.BtnMainDesignNew.Click += new System.EventHandler(this.BtnMainDesignNew_Click);
            // 
            // BtnMainOrderEdit
            // 
            this.BtnMainOrderEdit.Name = "BtnMainOrderEdit";
            this.BtnMainOrderEdit.Text = "Edit";
            this.BtnMainOrderEdit.Click += new System.EventHandler(this.EditItem_Click);
            // 
            // BtnMainDesignDelete
            // 
            this.BtnMainDesignDelete.Name = "BtnMainDesignDelete";
            this.BtnMainDesignDelete.Text = "Delete";
            this.BtnMainDesignDelete.Click += new System.EventHandler(this.BtnMainDesignDelete_Click);
            // 
            // radRibbonBarButtonGroup1
            // 
            this.radRibbonBarButtonGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.radMainOnHand,
            this.radMainAllItems});
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Name = "radLabelElement1";
            this.radLabelElement1.Text = "Show";
            // 
            // radMainOnHand
            // 
            this.radMainOnHand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radMainOnHand.Name = "radMainOnHand";
            this.radMainOnHand.Text = "On Hand";
            this.radMainOnHand.CheckStateChanged += new System.EventHandler(this.ProductType_CheckStateChanged);
            // 
            // radMainAllItems
            // 
            this.radMainAllItems.Name = "radMainAllItems";
            this.radMainAllItems.Text = "All Items";
            this.radMainAllItems.CheckStateChanged += new System.EventHandler(this.ProductType_CheckStateChanged);
            // 
            // radRibbonBarButtonGroup2
            // 
            this.radRibbonBarButtonGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement2,
            this.RadHeatpress,
            this.RadApplique});
            this.radRibbonBarButtonGroup2.Name = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.Name = "radLabelElement2";
            this.radLabelElement2.Text = "Product";
            // 
            // RadHeatpress
            // 
            this.RadHeatpress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RadHeatpress.Name = "RadHeatpress";
            this.RadHeatpress.Tag = "H";
            this.RadHeatpress.Text = "Heat Press";
            this.RadHeatpress.CheckStateChanged += new System.EventHandler(this.ProductType_CheckStateChanged);
            // 
            // RadApplique
            // 
            this.RadApplique.Name = "RadApplique";
            this.RadApplique.Tag = "A";
            this.RadApplique.Text = "Applique";
            this.RadApplique.CheckStateChanged += new System.EventHandler(this.ProductType_CheckStateChanged);
            // 
            // BarMainNew
            // 
            this.BarMainNew.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnMainNewCustomer,
            this.btnMainNewVendor,
            this.btnMainNewGarment,
            this.btnMainNewColor,
            this.btnMainFormula,
            this.btnMainNewCode,
            this.btnMainNewPlacement,
            this.btnMainLocation,
            this.btnMainNewStoreType});
            this.BarMainNew.Name = "BarMainNew";
            this.BarMainNew.Text = "New";
            // 
            // btnMainNewCustomer
            // 
            this.btnMainNewCustomer.Name = "btnMainNewCustomer";
            this.btnMainNewCustomer.Text = "Customer";
            this.btnMainNewCustomer.Click += new System.EventHandler(this.BtnNewCustomer_Click);
            // 
            // btnMainNewVendor
            // 
            this.btnMainNewVendor.Name = "btnMainNewVendor";
            this.btnMainNewVendor.Text = "Vendor";
            this.btnMainNewVendor.Click += new System.EventHandler(this.BtnNewVendor_Click);
            // 
            // btnMainNewGarment
            // 
            this.btnMainNewGarment.Name = "btnMainNewGarment";
            this.btnMainNewGarment.Text = "Garment";
            this.btnMainNewGarment.Click += new System.EventHandler(this.BtnNewGarment_Click);
            // 
            // btnMainNewColor
            // 
            this.btnMainNewColor.Name = "btnMainNewColor";
            this.btnMainNewColor.Text = "Color";
            this.btnMainNewColor.Click += new System.EventHandler(this.BtnNewColor_Click);
            // 
            // btnMainFormula
            // 
            this.btnMainFormula.Name = "btnMainFormula";
            this.btnMainFormula.Text = "Formula";
            this.btnMainFormula.Click += new System.EventHandler(this.BtnMainFormula_Click);
            // 
            // btnMainNewCode
            // 
            this.btnMainNewCode.Name = "btnMainNewCode";
            this.btnMainNewCode.Text = "Code";
            this.btnMainNewCode.Click += new System.EventHandler(this.BtnNewCode_Click);
            // 
            // btnMainNewPlacement
            // 
            this.btnMainNewPlacement.Name = "btnMainNewPlacement";
            this.btnMainNewPlacement.Text = "Placement";
            this.btnMainNewPlacement.Click += new System.EventHandler(this.BtnNewPlacement_Click);
            // 
            // btnMainLocation
            // 
            this.btnMainLocation.Name = "btnMainLocation";
            this.btnMainLocation.Text = "Location";
            this.btnMainLocation.Click += new System.EventHandler(this.BtnMainLocation_Click);
            // 
            // btnMainNewStoreType
            // 
            this.btnMainNewStoreType.Name = "btnMainNewStoreType";
            this.btnMainNewStoreType.Text = "Store Type";
            this.btnMainNewStoreType.Click += new System.EventHandler(this.BtnMainNewStoreType_Click);
            // 
            // BarMainPrint
            // 
            this.BarMainPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnMainPrintPrint});
            this.BarMainPrint.Name = "BarMainPrint";
            this.BarMainPrint.Text = "Print";
            // 
            // btnMainPrintPrint
            // 
            this.btnMainPrintPrint.Name = "btnMainPrintPrint";
            this.btnMainPrintPrint.Text = "Print";
            this.btnMainPrintPrint.Click += new System.EventHandler(this.BtnMainPrintPrint_Click);
            // 
            // BarReceivingQr
            // 
            this.BarReceivingQr.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.txtQr});
            this.BarReceivingQr.Name = "BarReceivingQr";
            this.BarReceivingQr.Text = "Scan";
            // 
            // txtQr
            // 
            this.txtQr.Name = "txtQr";
            this.txtQr.TextChanged += new System.EventHandler(this.TxtQr_TextChanged);
            this.txtQr.Click += new System.EventHandler(this.TxtQr_Click);
            // 
            // BarOpenPrint
            // 
            this.BarOpenPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.BtnOpenPrintOpen,
            this.BtnOpenPrintLabel,
            this.btnOpenPrintTag});
            this.BarOpenPrint.Name = "BarOpenPrint";
            this.BarOpenPrint.Text = "Print";
            // 
            // BtnOpenPrintOpen
            // 
            this.BtnOpenPrintOpen.Name = "BtnOpenPrintOpen";
            this.BtnOpenPrintOpen.Text = "Print";
            this.BtnOpenPrintOpen.Click += new System.EventHandler(this.BtnOpenPrintOpen_Click);
            // 
            // BtnOpenPrintLabel
            // 
            this.BtnOpenPrintLabel.Name = "BtnOpenPrintLabel";
            this.BtnOpenPrintLabel.Text = "Label";
            this.BtnOpenPrintLabel.Click += new System.EventHandler(this.BtnOpenPrintLabel_Click);
            // 
            // btnOpenPrintTag
            // 
            this.btnOpenPrintTag.Name = "btnOpenPrintTag";
            this.btnOpenPrintTag.Text = "Tag";
            // 
            // BarReceivingReceiving
            // 
            this.BarReceivingReceiving.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ReceivingDisplayGroup,
            this.btnReceivedOrdersEdit});
            this.BarReceivingReceiving.Name = "BarReceivingReceiving";
            this.BarReceivingReceiving.Text = "Orders";
            // 
            // ReceivingDisplayGroup
            // 
            this.ReceivingDisplayGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radOrderOpen,
            this.radOrderAnnum,
            this.radOrderAll});
            this.ReceivingDisplayGroup.Name = "ReceivingDisplayGroup";
            this.ReceivingDisplayGroup.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radOrderOpen
            // 
            this.radOrderOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radOrderOpen.Name = "radOrderOpen";
            this.radOrderOpen.Text = "Open";
            this.radOrderOpen.CheckStateChanged += new System.EventHandler(this.RadOrderOpen_CheckStateChanged);
            // 
            // radOrderAnnum
            // 
            this.radOrderAnnum.Name = "radOrderAnnum";
            this.radOrderAnnum.Text = "This Year";
            this.radOrderAnnum.CheckStateChanged += new System.EventHandler(this.RadOrderOpen_CheckStateChanged);
            // 
            // radOrderAll
            // 
            this.radOrderAll.Name = "radOrderAll";
            this.radOrderAll.Text = "All";
            this.radOrderAll.CheckStateChanged += new System.EventHandler(this.RadOrderOpen_CheckStateChanged);
            // 
            // btnReceivedOrdersEdit
            // 
            this.btnReceivedOrdersEdit.Name = "btnReceivedOrdersEdit";
            this.btnReceivedOrdersEdit.Text = "Edit Orders";
            this.btnReceivedOrdersEdit.Click += new System.EventHandler(this.btnReceivedOrdersEdit_Click);
            // 
            // BarExpiredOrders
            // 
            this.BarExpiredOrders.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.BtnExpiredOrdersExpired});
            this.BarExpiredOrders.Name = "BarExpiredOrders";
            this.BarExpiredOrders.Text = "Expired";
            // 
            // BtnExpiredOrdersExpired
            // 
            this.BtnExpiredOrdersExpired.Name = "BtnExpiredOrdersExpired";
            this.BtnExpiredOrdersExpired.Text = "Delete Marked";
            this.BtnExpiredOrdersExpired.Click += new System.EventHandler(this.BtnExpiredOrdersExpired_Click);
            // 
            // BarExpiredPrint
            // 
            this.BarExpiredPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.BtnExpiredPrintPrint});
            this.BarExpiredPrint.Name = "BarExpiredPrint";
            this.BarExpiredPrint.Text = "Print";
            // 
            // BtnExpiredPrintPrint
            // 
            this.BtnExpiredPrintPrint.Name = "BtnExpiredPrintPrint";
            this.BtnExpiredPrintPrint.Text = "Print";
            this.BtnExpiredPrintPrint.Click += new System.EventHandler(this.BarExpiredPrint_Click);
            // 
            // BarUsagePrint
            // 
            this.BarUsagePrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.sBtnUsagePrint});
            this.BarUsagePrint.Name = "BarUsagePrint";
            this.BarUsagePrint.Text = "Print";
            // 
            // sBtnUsagePrint
            // 
            this.sBtnUsagePrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnUsedPrintLabelAll,
            this.btnUsedPrintLabelSelected});
            this.sBtnUsagePrint.Name = "sBtnUsagePrint";
            this.sBtnUsagePrint.Text = "Labels";
            // 
            // btnUsedPrintLabelAll
            // 
            this.btnUsedPrintLabelAll.Name = "btnUsedPrintLabelAll";
            this.btnUsedPrintLabelAll.Text = "All";
            this.btnUsedPrintLabelAll.Click += new System.EventHandler(this.BtnUsagePrintLabelAll_Click);
            // 
            // btnUsedPrintLabelSelected
            // 
            this.btnUsedPrintLabelSelected.Name = "btnUsedPrintLabelSelected";
            this.btnUsedPrintLabelSelected.Text = "Selected";
            this.btnUsedPrintLabelSelected.Click += new System.EventHandler(this.BtnUsagePrintLabelSelected_Click);
            // 
            // BarUsedRefresh
            // 
            this.BarUsedRefresh.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.BtnRefreshUsed});
            this.BarUsedRefresh.Name = "BarUsedRefresh";
            this.BarUsedRefresh.Text = "Usage";
            // 
            // BtnRefreshUsed
            // 
            this.BtnRefreshUsed.Name = "BtnRefreshUsed";
            this.BtnRefreshUsed.Text = "Refresh";
            this.BtnRefreshUsed.Click += new System.EventHandler(this.BtnRefreshUsed_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.BtnAbout_Click);
            // 
            // TabPage
            // 
            this.TabPage.Controls.Add(this.PageMain);
            this.TabPage.Controls.Add(this.PageOrdering);
            this.TabPage.Controls.Add(this.PageReceiving);
            this.TabPage.Controls.Add(this.PageExpiredOrders);
            this.TabPage.Controls.Add(this.PageUsage);
            this.TabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPage.Location = new System.Drawing.Point(0, 130);
            this.TabPage.Name = "TabPage";
            this.TabPage.SelectedPage = this.PageMain;
            this.TabPage.Size = new System.Drawing.Size(1080, 564);
            this.TabPage.TabIndex = 1;
            this.TabPage.SelectedPageChanged += new System.EventHandler(this.TabPage_SelectedPageChanged);
            // 
            // PageMain
            // 
            this.PageMain.Controls.Add(this.gridInventory);
            this.PageMain.Location = new System.Drawing.Point(4, 22);
            this.PageMain.Name = "PageMain";
            this.PageMain.Size = new System.Drawing.Size(1072, 538);
            this.PageMain.Text = "Inventory";
            // 
            // gridInventory
            // 
            this.gridInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInventory.Location = new System.Drawing.Point(0, 0);
            // 
            // gridInventory.MasterTemplate
            // 
            this.gridInventory.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridInventory.Name = "gridInventory";
            this.gridInventory.Size = new System.Drawing.Size(1192, 578);
            this.gridInventory.TabIndex = 0;
            this.gridInventory.Click += new System.EventHandler(this.GridMain_Click);
            this.gridInventory.DoubleClick += new System.EventHandler(this.GridMain_DoubleClick);
            this.gridInventory.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridInventory_ContextMenuOpening);
            this.gridInventory.PrintCellFormatting += new Telerik.WinControls.UI.PrintCellFormattingEventHandler(this.GridInventory_PrintCellFormatting);
            // 
            // PageOrdering
            // 
            this.PageOrdering.Controls.Add(this.btnOrder);
            this.PageOrdering.Controls.Add(this.dateTime);
            this.PageOrdering.Controls.Add(this.spnOrdered);
            this.PageOrdering.Controls.Add(this.radLabel4);
            this.PageOrdering.Controls.Add(this.cboVendor);
            this.PageOrdering.Controls.Add(this.radLabel3);
            this.PageOrdering.Controls.Add(this.lblOrderingDesignID);
            this.PageOrdering.Controls.Add(this.cboDesign);
            this.PageOrdering.Controls.Add(this.radLabel1);
            this.PageOrdering.Location = new System.Drawing.Point(4, 22);
            this.PageOrdering.Name = "PageOrdering";
            this.PageOrdering.Size = new System.Drawing.Size(1072, 538);
            this.PageOrdering.Text = "Ordering";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(14, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Design";
            // 
            // cboDesign
            // 
            this.cboDesign.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.cboDesign.Location = new System.Drawing.Point(80, 12);
            this.cboDesign.Name = "cboDesign";
            this.cboDesign.Size = new System.Drawing.Size(300, 20);
            this.cboDesign.TabIndex = 1;
            this.cboDesign.SelectedIndexChanged += new System.EventHandler(this.cboDesign_SelectedIndexChanged);
            // 
            // lblOrderingDesignID
            // 
            this.lblOrderingDesignID.Location = new System.Drawing.Point(390, 15);
            this.lblOrderingDesignID.Name = "lblOrderingDesignID";
            this.lblOrderingDesignID.TabIndex = 2;
            this.lblOrderingDesignID.Text = "";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(14, 45);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.TabIndex = 3;
            this.radLabel3.Text = "Vendor";
            // 
            // cboVendor
            // 
            this.cboVendor.DisplayMember = "CompanyName";
            this.cboVendor.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.cboVendor.Location = new System.Drawing.Point(80, 42);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(300, 20);
            this.cboVendor.TabIndex = 4;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(14, 75);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.TabIndex = 5;
            this.radLabel4.Text = "Quantity";
            // 
            // spnOrdered
            // 
            this.spnOrdered.Location = new System.Drawing.Point(80, 72);
            this.spnOrdered.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.spnOrdered.Name = "spnOrdered";
            this.spnOrdered.Size = new System.Drawing.Size(80, 20);
            this.spnOrdered.TabIndex = 6;
            // 
            // dateTime
            // 
            this.dateTime.Location = new System.Drawing.Point(80, 102);
            this.dateTime.Name = "dateTime";
            this.dateTime.Size = new System.Drawing.Size(200, 20);
            this.dateTime.TabIndex = 7;
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(80, 135);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(110, 24);
            this.btnOrder.TabIndex = 8;
            this.btnOrder.Text = "Order";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // PageReceiving
            // 
            this.PageReceiving.Controls.Add(this.gridReceiving);
            this.PageReceiving.Location = new System.Drawing.Point(4, 22);
            this.PageReceiving.Name = "PageReceiving";
            this.PageReceiving.Size = new System.Drawing.Size(1072, 538);
            this.PageReceiving.Text = "Receiving";
            // 
            // gridReceiving
            // 
            this.gridReceiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceiving.Location = new System.Drawing.Point(0, 0);
            // 
            // gridReceiving.MasterTemplate
            // 
            this.gridReceiving.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridReceiving.Name = "gridReceiving";
            this.gridReceiving.Size = new System.Drawing.Size(1192, 578);
            this.gridReceiving.TabIndex = 0;
            this.gridReceiving.DoubleClick += new System.EventHandler(this.GridReceiving_DoubleClick);
            // 
            // PageExpiredOrders
            // 
            this.PageExpiredOrders.Controls.Add(this.gridExpired);
            this.PageExpiredOrders.Location = new System.Drawing.Point(4, 22);
            this.PageExpiredOrders.Name = "PageExpiredOrders";
            this.PageExpiredOrders.Size = new System.Drawing.Size(1072, 538);
            this.PageExpiredOrders.Text = "Expired Orders";
            // 
            // gridExpired
            // 
            this.gridExpired.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExpired.Location = new System.Drawing.Point(0, 0);
            // 
            // gridExpired.MasterTemplate
            // 
            this.gridExpired.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.gridExpired.Name = "gridExpired";
            this.gridExpired.Size = new System.Drawing.Size(1192, 578);
            this.gridExpired.TabIndex = 0;
            // 
            // PageUsage
            // 
            this.PageUsage.Controls.Add(this.BtnAdjustLeft);
            this.PageUsage.Controls.Add(this.spnAreLeft);
            this.PageUsage.Controls.Add(this.radLabel6);
            this.PageUsage.Controls.Add(this.BtnAdjustUsed);
            this.PageUsage.Controls.Add(this.spnAreUsed);
            this.PageUsage.Controls.Add(this.radLabel2);
            this.PageUsage.Controls.Add(this.gridUseableOrders);
            this.PageUsage.Controls.Add(this.lblUsedDesignID);
            this.PageUsage.Controls.Add(this.cboUsedDesigns);
            this.PageUsage.Location = new System.Drawing.Point(4, 22);
            this.PageUsage.Name = "PageUsage";
            this.PageUsage.Size = new System.Drawing.Size(1072, 538);
            this.PageUsage.Text = "Usage";
            // 
            // cboUsedDesigns
            // 
            this.cboUsedDesigns.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.cboUsedDesigns.Location = new System.Drawing.Point(14, 12);
            this.cboUsedDesigns.Name = "cboUsedDesigns";
            this.cboUsedDesigns.Size = new System.Drawing.Size(300, 20);
            this.cboUsedDesigns.TabIndex = 0;
            this.cboUsedDesigns.SelectedValueChanged += new System.EventHandler(this.CboUsedDesigns_SelectedValueChanged);
            // 
            // lblUsedDesignID
            // 
            this.lblUsedDesignID.Location = new System.Drawing.Point(324, 15);
            this.lblUsedDesignID.Name = "lblUsedDesignID";
            this.lblUsedDesignID.TabIndex = 1;
            this.lblUsedDesignID.Text = "";
            // 
            // gridUseableOrders
            // 
            this.gridUseableOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUseableOrders.Location = new System.Drawing.Point(14, 42);
            // 
            // gridUseableOrders.MasterTemplate
            // 
            this.gridUseableOrders.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.gridUseableOrders.Name = "gridUseableOrders";
            this.gridUseableOrders.Size = new System.Drawing.Size(860, 480);
            this.gridUseableOrders.TabIndex = 2;
            this.gridUseableOrders.SelectionChanged += new System.EventHandler(this.GridUseableOrders_SelectionChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(884, 45);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.TabIndex = 3;
            this.radLabel2.Text = "Used";
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // spnAreUsed
            // 
            this.spnAreUsed.Location = new System.Drawing.Point(884, 65);
            this.spnAreUsed.Name = "spnAreUsed";
            this.spnAreUsed.Size = new System.Drawing.Size(80, 20);
            this.spnAreUsed.TabIndex = 4;
            this.spnAreUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // BtnAdjustUsed
            // 
            this.BtnAdjustUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAdjustUsed.Location = new System.Drawing.Point(884, 92);
            this.BtnAdjustUsed.Name = "BtnAdjustUsed";
            this.BtnAdjustUsed.Size = new System.Drawing.Size(110, 24);
            this.BtnAdjustUsed.TabIndex = 5;
            this.BtnAdjustUsed.Text = "Adjust Used";
            this.BtnAdjustUsed.Click += new System.EventHandler(this.BtnAdjustUsed_Click);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(884, 135);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.TabIndex = 6;
            this.radLabel6.Text = "Left";
            this.radLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // spnAreLeft
            // 
            this.spnAreLeft.Location = new System.Drawing.Point(884, 155);
            this.spnAreLeft.Name = "spnAreLeft";
            this.spnAreLeft.Size = new System.Drawing.Size(80, 20);
            this.spnAreLeft.TabIndex = 7;
            this.spnAreLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // BtnAdjustLeft
            // 
            this.BtnAdjustLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAdjustLeft.Location = new System.Drawing.Point(884, 182);
            this.BtnAdjustLeft.Name = "BtnAdjustLeft";
            this.BtnAdjustLeft.Size = new System.Drawing.Size(110, 24);
            this.BtnAdjustLeft.TabIndex = 8;
            this.BtnAdjustLeft.Text = "Adjust Left";
            this.BtnAdjustLeft.Click += new System.EventHandler(this.BtnAdjustLeft_Click);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblStatus,
            this.lblLastUpdate});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 694);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(1080, 26);
            this.radStatusStrip1.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.radStatusStrip1.SetSpring(this.lblStatus, false);
            this.lblStatus.Text = "";
            // 
            // lblLastUpdate
            // 
            this.lblLastUpdate.Name = "lblLastUpdate";
            this.lblLastUpdate.Text = "";
            // 
            // Main_HeatPressInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 720);
            this.Controls.Add(this.TabPage);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.FormBehavior = this.radRibbonFormBehavior1;
            this.Name = "Main_HeatPressInventory";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Heat Press Database";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHeatPressInventory_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventory.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesign.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesign.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderingDesignID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOrdered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExpired.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsedDesigns.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsedDesigns.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsedDesigns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUsedDesignID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUseableOrders.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUseableOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAreUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAdjustUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAreLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAdjustLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.TabPage.ResumeLayout(false);
            this.PageMain.ResumeLayout(false);
            this.PageOrdering.ResumeLayout(false);
            this.PageOrdering.PerformLayout();
            this.PageReceiving.ResumeLayout(false);
            this.PageExpiredOrders.ResumeLayout(false);
            this.PageUsage.ResumeLayout(false);
            this.PageUsage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
