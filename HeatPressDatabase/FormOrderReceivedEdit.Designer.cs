namespace HeatPressDatabase
{
    partial class FormOrderReceivedEdit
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
            this.gridReceiving = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridReceiving
            // 
            this.gridReceiving.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridReceiving.Location = new System.Drawing.Point(8, 8);
            this.gridReceiving.MasterTemplate.AllowAddNewRow = false;
            this.gridReceiving.MasterTemplate.AllowDeleteRow = false;
            this.gridReceiving.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridReceiving.Name = "gridReceiving";
            this.gridReceiving.Size = new System.Drawing.Size(858, 558);
            this.gridReceiving.TabIndex = 1;
            this.gridReceiving.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridReceiving_CellValueChanged);
            // 
            // FormOrderReceivedEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 572);
            this.Controls.Add(this.gridReceiving);
            this.Name = "FormOrderReceivedEdit";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Receiving Orders";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOrderReceivedEdit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView gridReceiving;
    }
}
