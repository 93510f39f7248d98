namespace HeatPressDatabase
{
    partial class CodeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grid = new Telerik.WinControls.UI.RadGridView();
            this.heatPressDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.butPrint = new Telerik.WinControls.UI.RadButton();
            this.codeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblStatus = new Telerik.WinControls.UI.RadLabelElement();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatPressDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(13, 13);
            // 
            // grid.MasterTemplate
            // 
            this.grid.MasterTemplate.AllowDeleteRow = false;
            this.grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(727, 685);
            this.grid.TabIndex = 28;
            this.grid.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.RadGridView1_CurrentRowChanged);
            this.grid.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.RadGridView1_UserAddedRow);
            this.grid.CustomFiltering += new Telerik.WinControls.UI.GridViewCustomFilteringEventHandler(this.RadGridView1_CustomFiltering);
            // 
            // heatPressDataSetBindingSource
            // 
            this.heatPressDataSetBindingSource.Position = 0;
            // 
            // butPrint
            // 
            this.butPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrint.Location = new System.Drawing.Point(608, 709);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(110, 24);
            this.butPrint.TabIndex = 29;
            this.butPrint.Text = "Print";
            this.butPrint.Click += new System.EventHandler(this.ButPrint_Click);
            // 
            // codeBindingSource
            // 
            this.codeBindingSource.DataMember = "Code";
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblStatus});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 744);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(754, 26);
            this.radStatusStrip1.TabIndex = 30;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.radStatusStrip1.SetSpring(this.lblStatus, false);
            this.lblStatus.Text = "radLabelElement1";
            this.lblStatus.TextWrap = true;
            // 
            // CodeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 770);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.grid);
            this.MaximumSize = new System.Drawing.Size(762, 1000);
            this.MinimumSize = new System.Drawing.Size(762, 300);
            this.Name = "CodeList";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(762, 1000);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CodeList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CodeList_FormClosing);
            this.Load += new System.EventHandler(this.CodeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatPressDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView grid;
        private System.Windows.Forms.BindingSource codeBindingSource;
        private Telerik.WinControls.UI.RadButton butPrint;
        private System.Windows.Forms.BindingSource heatPressDataSetBindingSource;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement lblStatus;
    }
}
