namespace HeatPressDatabase
{
    partial class FormSingleSelection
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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grid = new Telerik.WinControls.UI.RadGridView();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblStatus = new Telerik.WinControls.UI.RadLabelElement();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.EnableGestures = false;
            this.grid.EnableHotTracking = false;
            this.grid.Location = new System.Drawing.Point(12, 12);
            // 
            // 
            // 
            this.grid.MasterTemplate.AllowCellContextMenu = false;
            this.grid.MasterTemplate.AllowColumnChooser = false;
            this.grid.MasterTemplate.AllowColumnReorder = false;
            this.grid.MasterTemplate.EnableCustomFiltering = true;
            this.grid.MasterTemplate.EnableFiltering = true;
            this.grid.MasterTemplate.EnableGrouping = false;
            this.grid.MasterTemplate.ShowRowHeaderColumn = false;
            this.grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grid.Name = "grid";
            this.grid.ShowCellErrors = false;
            this.grid.ShowGroupPanel = false;
            this.grid.ShowGroupPanelScrollbars = false;
            this.grid.ShowItemToolTips = false;
            this.grid.ShowNoDataText = false;
            this.grid.Size = new System.Drawing.Size(172, 473);
            this.grid.TabIndex = 3;
            this.grid.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.FormSingleSelection_CurrentRowChanged);
            this.grid.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.FormSingleSelection_UserAddedRow);
            this.grid.CustomFiltering += new Telerik.WinControls.UI.GridViewCustomFilteringEventHandler(this.FormSingleSelection_CustomFiltering);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblStatus});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 494);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(196, 26);
            this.radStatusStrip1.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.radStatusStrip1.SetSpring(this.lblStatus, false);
            this.lblStatus.Text = "Ready";
            this.lblStatus.TextWrap = true;
            // 
            // FormSingleSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(196, 520);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.grid);
            this.Name = "FormSingleSelection";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Colors";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SingleSelection_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSingleSelection_FormClosed);
            this.Load += new System.EventHandler(this.Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGridView grid;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement lblStatus;
    }
}
