namespace HeatPressDatabase
{
    partial class FormItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupEditorControl(Telerik.WinControls.UI.RadMultiColumnComboBox comboBox, Telerik.WinControls.UI.TableViewDefinition viewDefinition)
        {
            comboBox.AutoFilter = true;
            comboBox.EditorControl.BackColor = System.Drawing.SystemColors.Window;
            comboBox.EditorControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox.EditorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            comboBox.EditorControl.Location = new System.Drawing.Point(0, 0);
            comboBox.EditorControl.MasterTemplate.AllowAddNewRow = false;
            comboBox.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            comboBox.EditorControl.MasterTemplate.AllowColumnChooser = false;
            comboBox.EditorControl.MasterTemplate.EnableFiltering = true;
            comboBox.EditorControl.MasterTemplate.EnableGrouping = false;
            comboBox.EditorControl.MasterTemplate.ShowFilteringRow = false;
            comboBox.EditorControl.MasterTemplate.ViewDefinition = viewDefinition;
            comboBox.EditorControl.Name = "NestedRadGridView";
            comboBox.EditorControl.ReadOnly = true;
            comboBox.EditorControl.ShowGroupPanel = false;
            comboBox.EditorControl.Size = new System.Drawing.Size(240, 150);
            comboBox.EditorControl.TabIndex = 0;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition6 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition8 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition9 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition10 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition11 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition12 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition13 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition14 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnVendor = new Telerik.WinControls.UI.RadButton();
            this.cboCustomer = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cboVendor = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtDesignName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtDescription = new Telerik.WinControls.UI.RadTextBox();
            this.lblCode = new Telerik.WinControls.UI.RadLabel();
            this.cboCode = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.btnCode = new Telerik.WinControls.UI.RadButton();
            this.cboGarment = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.cboFormula = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.lblFormula = new Telerik.WinControls.UI.RadLabel();
            this.btnFormula = new Telerik.WinControls.UI.RadButton();
            this.cboColor = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.spnColumn = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblColor = new Telerik.WinControls.UI.RadLabel();
            this.lblColumn = new Telerik.WinControls.UI.RadLabel();
            this.btnCustomer = new Telerik.WinControls.UI.RadButton();
            this.btnGarment = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboPlace1 = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.btnPlace1 = new Telerik.WinControls.UI.RadButton();
            this.gridPlacement2 = new Telerik.WinControls.UI.RadGridView();
            this.btnBox = new Telerik.WinControls.UI.RadButton();
            this.btnSpine = new Telerik.WinControls.UI.RadButton();
            this.btnQty = new Telerik.WinControls.UI.RadButton();
            this.cboPlace2 = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.btnPlace2 = new Telerik.WinControls.UI.RadButton();
            this.btnColors = new Telerik.WinControls.UI.RadButton();
            this.gridUsage = new Telerik.WinControls.UI.RadGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.gridPlacement1 = new Telerik.WinControls.UI.RadGridView();
            this.btnPictBox = new Telerik.WinControls.UI.RadButton();
            this.btnPictDesign = new Telerik.WinControls.UI.RadButton();
            this.btnLocation = new Telerik.WinControls.UI.RadButton();
            this.cboLocation = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.gridOrders = new Telerik.WinControls.UI.RadGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.pictDesign = new System.Windows.Forms.PictureBox();
            this.pictBoxTop = new System.Windows.Forms.PictureBox();
            this.cboStoreType = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtNote = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.btnStoreTypes = new Telerik.WinControls.UI.RadButton();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.spnBatchQty = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtBoxLocation = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.chkDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.lblDesignNum = new Telerik.WinControls.UI.RadLabel();
            this.btnQtyAll = new Telerik.WinControls.UI.RadButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.saeHeight = new SizeControl.SaeMetric();
            this.saeWidth = new SizeControl.SaeMetric();
            this.lblTapeNumber = new Telerik.WinControls.UI.RadLabel();
            this.txtTapeNumber = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesignName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCode.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCode.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGarment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGarment.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGarment.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormula.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormula.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGarment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace1.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace1.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlace1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement2.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace2.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace2.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlace2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsage.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPictDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreType.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreType.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStoreTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBatchQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesignNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQtyAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTapeNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTapeNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVendor
            // 
            this.btnVendor.Location = new System.Drawing.Point(260, 167);
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(90, 24);
            this.btnVendor.TabIndex = 13;
            this.btnVendor.Text = "Vendors";
            this.btnVendor.Click += new System.EventHandler(this.BtnVendor_Click);
            // 
            // cboCustomer
            // 
            SetupEditorControl(this.cboCustomer, tableViewDefinition1);
            this.cboCustomer.Location = new System.Drawing.Point(84, 194);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Size = new System.Drawing.Size(157, 20);
            this.cboCustomer.TabIndex = 3;
            this.cboCustomer.TabStop = false;
            this.cboCustomer.ValueMember = "CustomerID";
            this.cboCustomer.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(21, 195);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(55, 18);
            this.radLabel5.TabIndex = 22;
            this.radLabel5.Text = "Customer";
            // 
            // cboVendor
            // 
            this.cboVendor.DisplayMember = "CompanyName";
            SetupEditorControl(this.cboVendor, tableViewDefinition2);
            this.cboVendor.Location = new System.Drawing.Point(84, 169);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(157, 20);
            this.cboVendor.TabIndex = 2;
            this.cboVendor.TabStop = false;
            this.cboVendor.ValueMember = "CustomerID";
            this.cboVendor.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(33, 170);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(43, 18);
            this.radLabel1.TabIndex = 14;
            this.radLabel1.Text = "Vendor";
            // 
            // txtDesignName
            // 
            this.txtDesignName.Location = new System.Drawing.Point(84, 55);
            this.txtDesignName.Name = "txtDesignName";
            this.txtDesignName.Size = new System.Drawing.Size(266, 20);
            this.txtDesignName.TabIndex = 0;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(2, 56);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(74, 18);
            this.radLabel3.TabIndex = 28;
            this.radLabel3.Text = "Design Name";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(13, 78);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(63, 18);
            this.radLabel6.TabIndex = 30;
            this.radLabel6.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(84, 79);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(266, 37);
            this.txtDescription.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(44, 299);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(32, 18);
            this.lblCode.TabIndex = 31;
            this.lblCode.Text = "Code";
            // 
            // cboCode
            // 
            SetupEditorControl(this.cboCode, tableViewDefinition3);
            this.cboCode.Location = new System.Drawing.Point(84, 298);
            this.cboCode.Name = "cboCode";
            this.cboCode.Size = new System.Drawing.Size(157, 20);
            this.cboCode.TabIndex = 7;
            this.cboCode.TabStop = false;
            this.cboCode.ValueMember = "CodeID";
            this.cboCode.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // btnCode
            // 
            this.btnCode.Location = new System.Drawing.Point(260, 296);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(90, 24);
            this.btnCode.TabIndex = 18;
            this.btnCode.Text = "Codes";
            this.btnCode.Click += new System.EventHandler(this.BtnCode_Click);
            // 
            // cboGarment
            // 
            SetupEditorControl(this.cboGarment, tableViewDefinition4);
            this.cboGarment.Location = new System.Drawing.Point(84, 246);
            this.cboGarment.Name = "cboGarment";
            this.cboGarment.Size = new System.Drawing.Size(157, 20);
            this.cboGarment.TabIndex = 5;
            this.cboGarment.TabStop = false;
            this.cboGarment.ValueMember = "GarmentID";
            this.cboGarment.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(26, 247);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(50, 18);
            this.radLabel11.TabIndex = 40;
            this.radLabel11.Text = "Garment";
            // 
            // cboFormula
            // 
            SetupEditorControl(this.cboFormula, tableViewDefinition5);
            this.cboFormula.Location = new System.Drawing.Point(84, 272);
            this.cboFormula.Name = "cboFormula";
            this.cboFormula.Size = new System.Drawing.Size(157, 20);
            this.cboFormula.TabIndex = 6;
            this.cboFormula.TabStop = false;
            this.cboFormula.ValueMember = "FormulaID";
            this.cboFormula.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // lblFormula
            // 
            this.lblFormula.Location = new System.Drawing.Point(29, 273);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(47, 18);
            this.lblFormula.TabIndex = 42;
            this.lblFormula.Text = "Formula";
            // 
            // btnFormula
            // 
            this.btnFormula.Location = new System.Drawing.Point(260, 270);
            this.btnFormula.Name = "btnFormula";
            this.btnFormula.Size = new System.Drawing.Size(90, 24);
            this.btnFormula.TabIndex = 17;
            this.btnFormula.Text = "Formulas";
            this.btnFormula.Click += new System.EventHandler(this.BtnFormula_Click);
            // 
            // cboColor
            // 
            SetupEditorControl(this.cboColor, tableViewDefinition6);
            this.cboColor.Location = new System.Drawing.Point(84, 220);
            this.cboColor.Name = "cboColor";
            this.cboColor.Size = new System.Drawing.Size(157, 20);
            this.cboColor.TabIndex = 4;
            this.cboColor.TabStop = false;
            this.cboColor.ValueMember = "ColorID";
            this.cboColor.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // spnColumn
            // 
            this.spnColumn.Location = new System.Drawing.Point(82, 298);
            this.spnColumn.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.spnColumn.Name = "spnColumn";
            this.spnColumn.Size = new System.Drawing.Size(53, 20);
            this.spnColumn.TabIndex = 131;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(5, 221);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(71, 18);
            this.lblColor.TabIndex = 45;
            this.lblColor.Text = "Design Color";
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new System.Drawing.Point(31, 299);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new System.Drawing.Size(45, 18);
            this.lblColumn.TabIndex = 132;
            this.lblColumn.Text = "Column";
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(260, 192);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(90, 24);
            this.btnCustomer.TabIndex = 14;
            this.btnCustomer.Text = "Customers";
            this.btnCustomer.Click += new System.EventHandler(this.BtnCustomer_Click);
            // 
            // btnGarment
            // 
            this.btnGarment.Location = new System.Drawing.Point(260, 244);
            this.btnGarment.Name = "btnGarment";
            this.btnGarment.Size = new System.Drawing.Size(90, 24);
            this.btnGarment.TabIndex = 16;
            this.btnGarment.Text = "Garments";
            this.btnGarment.Click += new System.EventHandler(this.BtnGarment_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(79, 377);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(58, 18);
            this.radLabel2.TabIndex = 52;
            this.radLabel2.Text = "Placement";
            // 
            // cboPlace1
            // 
            SetupEditorControl(this.cboPlace1, tableViewDefinition7);
            this.cboPlace1.Location = new System.Drawing.Point(140, 376);
            this.cboPlace1.Name = "cboPlace1";
            this.cboPlace1.Size = new System.Drawing.Size(100, 20);
            this.cboPlace1.TabIndex = 12;
            this.cboPlace1.TabStop = false;
            this.cboPlace1.ValueMember = "PlacementID";
            this.cboPlace1.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            this.cboPlace1.SelectedValueChanged += new System.EventHandler(this.CboPlace1_SelectedValueChanged);
            // 
            // btnPlace1
            // 
            this.btnPlace1.Location = new System.Drawing.Point(260, 374);
            this.btnPlace1.Name = "btnPlace1";
            this.btnPlace1.Size = new System.Drawing.Size(90, 24);
            this.btnPlace1.TabIndex = 20;
            this.btnPlace1.Text = "Placements";
            this.btnPlace1.Click += new System.EventHandler(this.BtnPlace1_Click);
            // 
            // gridPlacement2
            // 
            this.gridPlacement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPlacement2.EnableGestures = false;
            this.gridPlacement2.EnableHotTracking = false;
            this.gridPlacement2.Location = new System.Drawing.Point(501, 401);
            this.gridPlacement2.MasterTemplate.AllowAddNewRow = false;
            this.gridPlacement2.MasterTemplate.AllowColumnReorder = false;
            this.gridPlacement2.MasterTemplate.AllowDeleteRow = false;
            this.gridPlacement2.MasterTemplate.AllowDragToGroup = false;
            this.gridPlacement2.MasterTemplate.AllowEditRow = false;
            this.gridPlacement2.MasterTemplate.EnableGrouping = false;
            this.gridPlacement2.MasterTemplate.EnableSorting = false;
            this.gridPlacement2.MasterTemplate.ShowColumnHeaders = false;
            this.gridPlacement2.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridPlacement2.MasterTemplate.ViewDefinition = tableViewDefinition8;
            this.gridPlacement2.Name = "gridPlacement2";
            this.gridPlacement2.ReadOnly = true;
            this.gridPlacement2.Size = new System.Drawing.Size(244, 140);
            this.gridPlacement2.TabIndex = 25;
            // 
            // btnBox
            // 
            this.btnBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBox.Location = new System.Drawing.Point(32, 714);
            this.btnBox.Name = "btnBox";
            this.btnBox.Size = new System.Drawing.Size(100, 24);
            this.btnBox.TabIndex = 17;
            this.btnBox.Text = "Box Top";
            this.btnBox.Click += new System.EventHandler(this.BtnBox_Click);
            // 
            // btnSpine
            // 
            this.btnSpine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSpine.Location = new System.Drawing.Point(146, 714);
            this.btnSpine.Name = "btnSpine";
            this.btnSpine.Size = new System.Drawing.Size(100, 24);
            this.btnSpine.TabIndex = 18;
            this.btnSpine.Text = "Spine";
            this.btnSpine.Click += new System.EventHandler(this.BtnSpine_Click);
            // 
            // btnQty
            // 
            this.btnQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQty.Location = new System.Drawing.Point(261, 714);
            this.btnQty.Name = "btnQty";
            this.btnQty.Size = new System.Drawing.Size(100, 24);
            this.btnQty.TabIndex = 19;
            this.btnQty.Text = "Qty By Order";
            this.btnQty.Click += new System.EventHandler(this.BtnQty_Click);
            // 
            // cboPlace2
            // 
            this.cboPlace2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            SetupEditorControl(this.cboPlace2, tableViewDefinition9);
            this.cboPlace2.Location = new System.Drawing.Point(558, 377);
            this.cboPlace2.Name = "cboPlace2";
            this.cboPlace2.Size = new System.Drawing.Size(100, 20);
            this.cboPlace2.TabIndex = 13;
            this.cboPlace2.TabStop = false;
            this.cboPlace2.ValueMember = "PlacementID";
            this.cboPlace2.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            this.cboPlace2.SelectedValueChanged += new System.EventHandler(this.CboPlace2_SelectedValueChanged);
            // 
            // radLabel30
            // 
            this.radLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel30.Location = new System.Drawing.Point(496, 378);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(58, 18);
            this.radLabel30.TabIndex = 55;
            this.radLabel30.Text = "Placement";
            // 
            // btnPlace2
            // 
            this.btnPlace2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPlace2.Location = new System.Drawing.Point(678, 375);
            this.btnPlace2.Name = "btnPlace2";
            this.btnPlace2.Size = new System.Drawing.Size(90, 24);
            this.btnPlace2.TabIndex = 56;
            this.btnPlace2.Text = "Placements";
            this.btnPlace2.Click += new System.EventHandler(this.BtnPlace2_Click);
            // 
            // btnColors
            // 
            this.btnColors.Location = new System.Drawing.Point(260, 218);
            this.btnColors.Name = "btnColors";
            this.btnColors.Size = new System.Drawing.Size(90, 24);
            this.btnColors.TabIndex = 15;
            this.btnColors.Text = "Colors";
            this.btnColors.Click += new System.EventHandler(this.BtnColors_Click);
            // 
            // gridUsage
            // 
            this.gridUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUsage.EnableAnalytics = false;
            this.gridUsage.EnableGestures = false;
            this.gridUsage.EnableHotTracking = false;
            this.gridUsage.Location = new System.Drawing.Point(23, 545);
            this.gridUsage.MasterTemplate.AllowAddNewRow = false;
            this.gridUsage.MasterTemplate.AllowCellContextMenu = false;
            this.gridUsage.MasterTemplate.AllowColumnChooser = false;
            this.gridUsage.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridUsage.MasterTemplate.AllowColumnReorder = false;
            this.gridUsage.MasterTemplate.AllowDeleteRow = false;
            this.gridUsage.MasterTemplate.AllowDragToGroup = false;
            this.gridUsage.MasterTemplate.AllowEditRow = false;
            this.gridUsage.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.gridUsage.MasterTemplate.AllowRowResize = false;
            this.gridUsage.MasterTemplate.EnableGrouping = false;
            this.gridUsage.MasterTemplate.EnableSorting = false;
            this.gridUsage.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.gridUsage.MasterTemplate.ShowFilteringRow = false;
            this.gridUsage.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridUsage.MasterTemplate.ViewDefinition = tableViewDefinition10;
            this.gridUsage.Name = "gridUsage";
            this.gridUsage.ReadOnly = true;
            this.gridUsage.ShowGroupPanel = false;
            this.gridUsage.ShowGroupPanelScrollbars = false;
            this.gridUsage.Size = new System.Drawing.Size(805, 55);
            this.gridUsage.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 530);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 110);
            this.label1.TabIndex = 1;
            this.label1.Text = "Usage";
            // 
            // gridPlacement1
            // 
            this.gridPlacement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridPlacement1.EnableGestures = false;
            this.gridPlacement1.EnableHotTracking = false;
            this.gridPlacement1.Location = new System.Drawing.Point(84, 400);
            this.gridPlacement1.MasterTemplate.AllowAddNewRow = false;
            this.gridPlacement1.MasterTemplate.AllowColumnReorder = false;
            this.gridPlacement1.MasterTemplate.AllowDeleteRow = false;
            this.gridPlacement1.MasterTemplate.AllowDragToGroup = false;
            this.gridPlacement1.MasterTemplate.AllowEditRow = false;
            this.gridPlacement1.MasterTemplate.EnableGrouping = false;
            this.gridPlacement1.MasterTemplate.EnableSorting = false;
            this.gridPlacement1.MasterTemplate.ShowColumnHeaders = false;
            this.gridPlacement1.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridPlacement1.MasterTemplate.ViewDefinition = tableViewDefinition11;
            this.gridPlacement1.Name = "gridPlacement1";
            this.gridPlacement1.ReadOnly = true;
            this.gridPlacement1.Size = new System.Drawing.Size(244, 140);
            this.gridPlacement1.TabIndex = 24;
            // 
            // btnPictBox
            // 
            this.btnPictBox.Location = new System.Drawing.Point(366, 7);
            this.btnPictBox.Name = "btnPictBox";
            this.btnPictBox.Size = new System.Drawing.Size(90, 24);
            this.btnPictBox.TabIndex = 14;
            this.btnPictBox.Text = "Box Top Pict";
            this.btnPictBox.Click += new System.EventHandler(this.BtnPicture_Click);
            // 
            // btnPictDesign
            // 
            this.btnPictDesign.Location = new System.Drawing.Point(615, 6);
            this.btnPictDesign.Name = "btnPictDesign";
            this.btnPictDesign.Size = new System.Drawing.Size(90, 24);
            this.btnPictDesign.TabIndex = 15;
            this.btnPictDesign.Text = "Design Pict";
            this.btnPictDesign.Click += new System.EventHandler(this.BtnPictDesign_Click);
            // 
            // btnLocation
            // 
            this.btnLocation.Location = new System.Drawing.Point(260, 322);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(90, 24);
            this.btnLocation.TabIndex = 19;
            this.btnLocation.Text = "Locations";
            this.btnLocation.Click += new System.EventHandler(this.BtnLocation_Click);
            // 
            // cboLocation
            // 
            SetupEditorControl(this.cboLocation, tableViewDefinition12);
            this.cboLocation.Location = new System.Drawing.Point(84, 324);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(157, 20);
            this.cboLocation.TabIndex = 8;
            this.cboLocation.TabStop = false;
            this.cboLocation.ValueMember = "LocationID";
            this.cboLocation.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(27, 325);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(49, 18);
            this.radLabel4.TabIndex = 108;
            this.radLabel4.Text = "Location";
            // 
            // gridOrders
            // 
            this.gridOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOrders.EnableGestures = false;
            this.gridOrders.Location = new System.Drawing.Point(502, 608);
            this.gridOrders.MasterTemplate.AllowAddNewRow = false;
            this.gridOrders.MasterTemplate.AllowDeleteRow = false;
            this.gridOrders.MasterTemplate.AllowEditRow = false;
            this.gridOrders.MasterTemplate.EnableGrouping = false;
            this.gridOrders.MasterTemplate.ShowFilteringRow = false;
            this.gridOrders.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridOrders.MasterTemplate.ViewDefinition = tableViewDefinition13;
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.Size = new System.Drawing.Size(292, 130);
            this.gridOrders.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(448, 608);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 112;
            this.label2.Text = "Orders";
            // 
            // pictDesign
            // 
            this.pictDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictDesign.Location = new System.Drawing.Point(615, 34);
            this.pictDesign.Name = "pictDesign";
            this.pictDesign.Size = new System.Drawing.Size(225, 225);
            this.pictDesign.TabIndex = 106;
            this.pictDesign.TabStop = false;
            // 
            // pictBoxTop
            // 
            this.pictBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictBoxTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictBoxTop.Location = new System.Drawing.Point(366, 35);
            this.pictBoxTop.Name = "pictBoxTop";
            this.pictBoxTop.Size = new System.Drawing.Size(225, 225);
            this.pictBoxTop.TabIndex = 51;
            this.pictBoxTop.TabStop = false;
            // 
            // cboStoreType
            // 
            SetupEditorControl(this.cboStoreType, tableViewDefinition14);
            this.cboStoreType.Location = new System.Drawing.Point(84, 350);
            this.cboStoreType.Name = "cboStoreType";
            this.cboStoreType.Size = new System.Drawing.Size(157, 20);
            this.cboStoreType.TabIndex = 9;
            this.cboStoreType.TabStop = false;
            this.cboStoreType.ValueMember = "LocationID";
            this.cboStoreType.SelectedIndexChanged += new System.EventHandler(this.Mcbo_SelectedIndexChanged);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(16, 352);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(60, 18);
            this.radLabel8.TabIndex = 114;
            this.radLabel8.Text = "Store Type";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.AutoSize = false;
            this.txtNote.Location = new System.Drawing.Point(443, 286);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(375, 80);
            this.txtNote.TabIndex = 16;
            // 
            // radLabel9
            // 
            this.radLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel9.Location = new System.Drawing.Point(406, 286);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(31, 18);
            this.radLabel9.TabIndex = 115;
            this.radLabel9.Text = "Note";
            // 
            // btnStoreTypes
            // 
            this.btnStoreTypes.Location = new System.Drawing.Point(260, 348);
            this.btnStoreTypes.Name = "btnStoreTypes";
            this.btnStoreTypes.Size = new System.Drawing.Size(90, 24);
            this.btnStoreTypes.TabIndex = 116;
            this.btnStoreTypes.Text = "StoreTypes";
            this.btnStoreTypes.Click += new System.EventHandler(this.BtnStoreTypes_Click);
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(281, 631);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(81, 18);
            this.radLabel10.TabIndex = 118;
            this.radLabel10.Text = "Print Batch Qty";
            this.radLabel10.Visible = false;
            // 
            // spnBatchQty
            // 
            this.spnBatchQty.Location = new System.Drawing.Point(367, 630);
            this.spnBatchQty.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.spnBatchQty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnBatchQty.Name = "spnBatchQty";
            this.spnBatchQty.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnBatchQty.Size = new System.Drawing.Size(45, 20);
            this.spnBatchQty.TabIndex = 10;
            this.spnBatchQty.TabStop = false;
            this.spnBatchQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnBatchQty.Visible = false;
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(366, 264);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(70, 18);
            this.radLabel14.TabIndex = 121;
            this.radLabel14.Text = "Box Location";
            // 
            // txtBoxLocation
            // 
            this.txtBoxLocation.Location = new System.Drawing.Point(443, 263);
            this.txtBoxLocation.Name = "txtBoxLocation";
            this.txtBoxLocation.Size = new System.Drawing.Size(50, 20);
            this.txtBoxLocation.TabIndex = 11;
            // 
            // radLabel15
            // 
            this.radLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radLabel15.Location = new System.Drawing.Point(47, 692);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(416, 18);
            this.radLabel15.TabIndex = 122;
            this.radLabel15.Text = "------------------------------------------ Print ------------------------------------------";
            // 
            // chkDelete
            // 
            this.chkDelete.Location = new System.Drawing.Point(722, 264);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(81, 18);
            this.chkDelete.TabIndex = 123;
            this.chkDelete.Text = "Hide Design";
            // 
            // lblDesignNum
            // 
            this.lblDesignNum.Font = new System.Drawing.Font("Segoe UI", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesignNum.Location = new System.Drawing.Point(49, 1);
            this.lblDesignNum.Name = "lblDesignNum";
            this.lblDesignNum.Size = new System.Drawing.Size(254, 56);
            this.lblDesignNum.TabIndex = 124;
            this.lblDesignNum.Text = "Design Name";
            // 
            // btnQtyAll
            // 
            this.btnQtyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQtyAll.Location = new System.Drawing.Point(375, 714);
            this.btnQtyAll.Name = "btnQtyAll";
            this.btnQtyAll.Size = new System.Drawing.Size(100, 24);
            this.btnQtyAll.TabIndex = 125;
            this.btnQtyAll.Text = "Qty - All";
            this.btnQtyAll.Click += new System.EventHandler(this.BtnQtyAll_Click);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(36, 146);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(40, 18);
            this.radLabel16.TabIndex = 128;
            this.radLabel16.Text = "Height";
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(40, 120);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(36, 18);
            this.radLabel17.TabIndex = 31;
            this.radLabel17.Text = "Width";
            // 
            // saeHeight
            // 
            this.saeHeight.IsMetric = false;
            this.saeHeight.Location = new System.Drawing.Point(84, 144);
            this.saeHeight.Name = "saeHeight";
            this.saeHeight.ShowLabel = false;
            this.saeHeight.Size = new System.Drawing.Size(127, 20);
            this.saeHeight.TabIndex = 129;
            this.saeHeight.Value = 0;
            // 
            // saeWidth
            // 
            this.saeWidth.IsMetric = false;
            this.saeWidth.Location = new System.Drawing.Point(84, 120);
            this.saeWidth.Name = "saeWidth";
            this.saeWidth.ShowLabel = true;
            this.saeWidth.Size = new System.Drawing.Size(127, 20);
            this.saeWidth.TabIndex = 130;
            this.saeWidth.Value = 0;
            // 
            // lblTapeNumber
            // 
            this.lblTapeNumber.Location = new System.Drawing.Point(1, 273);
            this.lblTapeNumber.Name = "lblTapeNumber";
            this.lblTapeNumber.Size = new System.Drawing.Size(75, 18);
            this.lblTapeNumber.TabIndex = 132;
            this.lblTapeNumber.Text = "Tape Number";
            // 
            // txtTapeNumber
            // 
            this.txtTapeNumber.Location = new System.Drawing.Point(82, 272);
            this.txtTapeNumber.Name = "txtTapeNumber";
            this.txtTapeNumber.Size = new System.Drawing.Size(156, 20);
            this.txtTapeNumber.TabIndex = 131;
            // 
            // FormItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 750);
            this.Controls.Add(this.lblColumn);
            this.Controls.Add(this.lblTapeNumber);
            this.Controls.Add(this.spnColumn);
            this.Controls.Add(this.txtTapeNumber);
            this.Controls.Add(this.gridUsage);
            this.Controls.Add(this.saeWidth);
            this.Controls.Add(this.saeHeight);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.radLabel16);
            this.Controls.Add(this.btnQtyAll);
            this.Controls.Add(this.lblDesignNum);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.radLabel15);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.txtBoxLocation);
            this.Controls.Add(this.spnBatchQty);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.btnStoreTypes);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.cboStoreType);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridOrders);
            this.Controls.Add(this.btnLocation);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.btnPictDesign);
            this.Controls.Add(this.pictDesign);
            this.Controls.Add(this.btnPictBox);
            this.Controls.Add(this.gridPlacement1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnColors);
            this.Controls.Add(this.btnPlace2);
            this.Controls.Add(this.cboPlace2);
            this.Controls.Add(this.radLabel30);
            this.Controls.Add(this.btnQty);
            this.Controls.Add(this.btnSpine);
            this.Controls.Add(this.btnBox);
            this.Controls.Add(this.gridPlacement2);
            this.Controls.Add(this.btnPlace1);
            this.Controls.Add(this.cboPlace1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.pictBoxTop);
            this.Controls.Add(this.btnGarment);
            this.Controls.Add(this.btnCustomer);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.btnFormula);
            this.Controls.Add(this.cboFormula);
            this.Controls.Add(this.lblFormula);
            this.Controls.Add(this.cboGarment);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.btnCode);
            this.Controls.Add(this.cboCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtDesignName);
            this.Controls.Add(this.btnVendor);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboColor);
            this.MaximumSize = new System.Drawing.Size(850, 1024);
            this.MinimumSize = new System.Drawing.Size(850, 675);
            this.Name = "FormItem";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(850, 1024);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewItem_FormClosing);
            this.Load += new System.EventHandler(this.NewItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesignName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCode.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCode.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGarment.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGarment.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGarment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormula.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormula.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGarment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace1.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace1.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlace1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement2.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace2.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace2.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlace2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlace2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsage.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlacement1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPictDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreType.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreType.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStoreTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBatchQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesignNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQtyAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTapeNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTapeNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton btnVendor;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboCustomer;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboVendor;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtDesignName;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox txtDescription;
        private Telerik.WinControls.UI.RadLabel lblCode;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboCode;
        private Telerik.WinControls.UI.RadButton btnCode;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboGarment;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboFormula;
        private Telerik.WinControls.UI.RadLabel lblFormula;
        private Telerik.WinControls.UI.RadButton btnFormula;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboColor;
        private Telerik.WinControls.UI.RadLabel lblColor;
        private Telerik.WinControls.UI.RadButton btnCustomer;
        private Telerik.WinControls.UI.RadButton btnGarment;
        private System.Windows.Forms.PictureBox pictBoxTop;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboPlace1;
        private Telerik.WinControls.UI.RadButton btnPlace1;
        private Telerik.WinControls.UI.RadGridView gridPlacement2;
        private Telerik.WinControls.UI.RadButton btnBox;
        private Telerik.WinControls.UI.RadButton btnSpine;
        private Telerik.WinControls.UI.RadButton btnQty;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboPlace2;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadButton btnPlace2;
        private Telerik.WinControls.UI.RadButton btnColors;
        private Telerik.WinControls.UI.RadGridView gridUsage;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView gridPlacement1;
        private Telerik.WinControls.UI.RadButton btnPictBox;
        private Telerik.WinControls.UI.RadButton btnPictDesign;
        private System.Windows.Forms.PictureBox pictDesign;
        private Telerik.WinControls.UI.RadButton btnLocation;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboLocation;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadGridView gridOrders;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cboStoreType;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadButton btnStoreTypes;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadSpinEditor spnBatchQty;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox txtBoxLocation;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadCheckBox chkDelete;
        private Telerik.WinControls.UI.RadLabel lblDesignNum;
        private Telerik.WinControls.UI.RadButton btnQtyAll;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private SizeControl.SaeMetric saeHeight;
        private SizeControl.SaeMetric saeWidth;
        private Telerik.WinControls.UI.RadLabel lblColumn;
        private Telerik.WinControls.UI.RadSpinEditor spnColumn;
        private Telerik.WinControls.UI.RadLabel lblTapeNumber;
        private Telerik.WinControls.UI.RadTextBox txtTapeNumber;
    }
}
