namespace SizeControl
{
    partial class SaeMetric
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem12 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem17 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem18 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem19 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem20 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem21 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem22 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem23 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem24 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem25 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem26 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem27 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem28 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem29 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem30 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem31 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem32 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem33 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem34 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem35 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem36 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem37 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem38 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem39 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem40 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem41 = new Telerik.WinControls.UI.RadListDataItem();
            this.spnMillimeters = new Telerik.WinControls.UI.RadSpinEditor();
            this.ddMinor = new Telerik.WinControls.UI.RadDropDownList();
            this.lblDisplay = new Telerik.WinControls.UI.RadLabel();
            this.ddMajor = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.spnMillimeters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMinor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMajor)).BeginInit();
            this.SuspendLayout();
            // 
            // spnMillimeters
            // 
            this.spnMillimeters.DecimalPlaces = 1;
            this.spnMillimeters.Dock = System.Windows.Forms.DockStyle.Left;
            this.spnMillimeters.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnMillimeters.Location = new System.Drawing.Point(0, 0);
            this.spnMillimeters.Maximum = new decimal(new int[] {
            633,
            0,
            0,
            0});
            this.spnMillimeters.Name = "spnMillimeters";
            this.spnMillimeters.Size = new System.Drawing.Size(64, 20);
            this.spnMillimeters.TabIndex = 6;
            this.spnMillimeters.TabStop = false;
            this.spnMillimeters.Visible = false;
            this.spnMillimeters.ValueChanged += new System.EventHandler(this.Spin_ValueChanged);
            // 
            // ddMinor
            // 
            this.ddMinor.Dock = System.Windows.Forms.DockStyle.Left;
            this.ddMinor.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Tag = "0";
            radListDataItem2.Tag = "15";
            radListDataItem2.Text = "1/16";
            radListDataItem3.Tag = "31";
            radListDataItem3.Text = "1/8";
            radListDataItem4.Tag = "47";
            radListDataItem4.Text = "3/16";
            radListDataItem5.Tag = "63";
            radListDataItem5.Text = "1/4";
            radListDataItem6.Tag = "79";
            radListDataItem6.Text = "5/16";
            radListDataItem7.Tag = "95";
            radListDataItem7.Text = "3/8";
            radListDataItem8.Tag = "111";
            radListDataItem8.Text = "7/16";
            radListDataItem9.Tag = "127";
            radListDataItem9.Text = "1/2";
            radListDataItem10.Tag = "142";
            radListDataItem10.Text = "9/16";
            radListDataItem11.Tag = "158";
            radListDataItem11.Text = "5/8";
            radListDataItem12.Tag = "174";
            radListDataItem12.Text = "11/16";
            radListDataItem13.Tag = "190";
            radListDataItem13.Text = "3/4";
            radListDataItem14.Tag = "206";
            radListDataItem14.Text = "13/16";
            radListDataItem15.Tag = "222";
            radListDataItem15.Text = "7/8";
            radListDataItem16.Tag = "238";
            radListDataItem16.Text = "15/16";
            this.ddMinor.Items.Add(radListDataItem1);
            this.ddMinor.Items.Add(radListDataItem2);
            this.ddMinor.Items.Add(radListDataItem3);
            this.ddMinor.Items.Add(radListDataItem4);
            this.ddMinor.Items.Add(radListDataItem5);
            this.ddMinor.Items.Add(radListDataItem6);
            this.ddMinor.Items.Add(radListDataItem7);
            this.ddMinor.Items.Add(radListDataItem8);
            this.ddMinor.Items.Add(radListDataItem9);
            this.ddMinor.Items.Add(radListDataItem10);
            this.ddMinor.Items.Add(radListDataItem11);
            this.ddMinor.Items.Add(radListDataItem12);
            this.ddMinor.Items.Add(radListDataItem13);
            this.ddMinor.Items.Add(radListDataItem14);
            this.ddMinor.Items.Add(radListDataItem15);
            this.ddMinor.Items.Add(radListDataItem16);
            this.ddMinor.Location = new System.Drawing.Point(109, 0);
            this.ddMinor.Name = "ddMinor";
            this.ddMinor.Size = new System.Drawing.Size(64, 20);
            this.ddMinor.TabIndex = 4;
            this.ddMinor.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.DropDown_SelectedIndexChanged);
            // 
            // lblDisplay
            // 
            this.lblDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisplay.AutoSize = false;
            this.lblDisplay.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplay.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblDisplay.Location = new System.Drawing.Point(173, 0);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(89, 20);
            this.lblDisplay.TabIndex = 5;
            this.lblDisplay.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddMajor
            // 
            this.ddMajor.Dock = System.Windows.Forms.DockStyle.Left;
            this.ddMajor.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem18.Tag = "254";
            radListDataItem18.Text = "1";
            radListDataItem19.Tag = "508";
            radListDataItem19.Text = "2";
            radListDataItem20.Tag = "762";
            radListDataItem20.Text = "3";
            radListDataItem21.Tag = "1016";
            radListDataItem21.Text = "4";
            radListDataItem22.Tag = "1270";
            radListDataItem22.Text = "5";
            radListDataItem23.Tag = "1524";
            radListDataItem23.Text = "6";
            radListDataItem24.Tag = "1778";
            radListDataItem24.Text = "7";
            radListDataItem25.Tag = "2032";
            radListDataItem25.Text = "8";
            radListDataItem26.Tag = "2286";
            radListDataItem26.Text = "9";
            radListDataItem27.Tag = "2540";
            radListDataItem27.Text = "10";
            radListDataItem28.Tag = "2794";
            radListDataItem28.Text = "11";
            radListDataItem29.Tag = "3048";
            radListDataItem29.Text = "12";
            radListDataItem30.Tag = "3302";
            radListDataItem30.Text = "13";
            radListDataItem31.Tag = "3556";
            radListDataItem31.Text = "14";
            radListDataItem32.Tag = "3810";
            radListDataItem32.Text = "15";
            radListDataItem33.Tag = "4064";
            radListDataItem33.Text = "16";
            radListDataItem34.Tag = "4318";
            radListDataItem34.Text = "17";
            radListDataItem35.Tag = "4572";
            radListDataItem35.Text = "18";
            radListDataItem36.Tag = "4826";
            radListDataItem36.Text = "19";
            radListDataItem37.Tag = "5080";
            radListDataItem37.Text = "20";
            radListDataItem38.Tag = "5334";
            radListDataItem38.Text = "21";
            radListDataItem39.Tag = "5588";
            radListDataItem39.Text = "22";
            radListDataItem40.Tag = "5842";
            radListDataItem40.Text = "23";
            radListDataItem41.Tag = "6096";
            radListDataItem41.Text = "24";
            this.ddMajor.Items.Add(radListDataItem17);
            this.ddMajor.Items.Add(radListDataItem18);
            this.ddMajor.Items.Add(radListDataItem19);
            this.ddMajor.Items.Add(radListDataItem20);
            this.ddMajor.Items.Add(radListDataItem21);
            this.ddMajor.Items.Add(radListDataItem22);
            this.ddMajor.Items.Add(radListDataItem23);
            this.ddMajor.Items.Add(radListDataItem24);
            this.ddMajor.Items.Add(radListDataItem25);
            this.ddMajor.Items.Add(radListDataItem26);
            this.ddMajor.Items.Add(radListDataItem27);
            this.ddMajor.Items.Add(radListDataItem28);
            this.ddMajor.Items.Add(radListDataItem29);
            this.ddMajor.Items.Add(radListDataItem30);
            this.ddMajor.Items.Add(radListDataItem31);
            this.ddMajor.Items.Add(radListDataItem32);
            this.ddMajor.Items.Add(radListDataItem33);
            this.ddMajor.Items.Add(radListDataItem34);
            this.ddMajor.Items.Add(radListDataItem35);
            this.ddMajor.Items.Add(radListDataItem36);
            this.ddMajor.Items.Add(radListDataItem37);
            this.ddMajor.Items.Add(radListDataItem38);
            this.ddMajor.Items.Add(radListDataItem39);
            this.ddMajor.Items.Add(radListDataItem40);
            this.ddMajor.Items.Add(radListDataItem41);
            this.ddMajor.Location = new System.Drawing.Point(64, 0);
            this.ddMajor.Name = "ddMajor";
            this.ddMajor.Size = new System.Drawing.Size(45, 20);
            this.ddMajor.TabIndex = 7;
            this.ddMajor.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.DropDown_SelectedIndexChanged);
            // 
            // SaeMetric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.ddMinor);
            this.Controls.Add(this.ddMajor);
            this.Controls.Add(this.spnMillimeters);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(262, 20);
            ((System.ComponentModel.ISupportInitialize)(this.spnMillimeters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMinor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMajor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadSpinEditor spnMillimeters;
        private Telerik.WinControls.UI.RadDropDownList ddMinor;
        private Telerik.WinControls.UI.RadLabel lblDisplay;
        private Telerik.WinControls.UI.RadDropDownList ddMajor;
    }
}
