/*
 * A modal Telerik dialog shows the on-order quantity and invoice passed to its constructor and
 * lets the user enter the quantity received. The results go back through public properties. On any
 * close other than Cancel, FormClosing copies the spinner, print flag and invoice into those
 * properties. If the received count exceeds the on-order count, it asks for confirmation first.
 * Cancel sets a flag before closing so that FormClosing skips all of this.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace HeatPressDatabase
{
    public class FormOrderReceived : RadForm
    {
        private RadLabel radLabel1;
        private RadTextBox txtQtyOnOrder;
        private RadLabel radLabel2;
        private RadTextBox txtInvoiceNumber;
        private RadLabel radLabel3;
        private RadCheckBox chkPrint;
        private RadTextBox txtBatchQty;
        private RadLabel radLabel4;
        private RadButton btnCancel;
        private RadSpinEditor spnQtyReceived;
        private RadCheckBox radCheckBox1;

        /// <summary>
        /// DoPrint, QtyReceived and Invoice are only written in FormClosing on a non-cancel close,
        /// while PrintApproval holds the checkbox state even after Cancel.
        /// </summary>
        public int DoPrint { get; set; }
        public int QtyReceived { get; set; }
        public string Invoice { get; set; }
        public bool PrintApproval { get; set; }
        /// <summary>
        /// A fixed culture for writing and reading the quantity text, so the result doesn't depend
        /// on the machine's regional settings.
        /// </summary>
        readonly CultureInfo enUS = new CultureInfo("en-US");
        private System.ComponentModel.IContainer components = null;
        private bool cancelled;

        public FormOrderReceived(int qtyOnOrder, int batchQty, string invoice)
        {
            InitializeComponent();
            txtInvoiceNumber.Text = invoice;
            txtQtyOnOrder.Text = qtyOnOrder.ToString(enUS);
            txtBatchQty.Text = batchQty.ToString(enUS);
            PrintApproval = radCheckBox1.Checked;
        }

        private void FormOrderReceived_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Cancel the result properties stay unset. Any other close, including the title
            // bar, is treated as OK.
            if (cancelled)
            {
                return;
            }

            QtyReceived = (int)spnQtyReceived.Value;
            // 1 when chkPrint is checked, otherwise 0.
            DoPrint = Convert.ToInt32(chkPrint.Checked, enUS);
            Invoice = txtInvoiceNumber.Text;
            // This parses text the constructor wrote with the same culture, so the value
            // round-trips.
            int qtyOnOrder = Convert.ToInt32(txtQtyOnOrder.Text, enUS);

            // For example, 50 on order and 60 received asks first, but exactly 50 passes without a
            // prompt.
            if (QtyReceived > qtyOnOrder)
            {
                if (RadMessageBox.Show("Are you sure you've received more transfers than are on order?",
                    "Check your count", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Answering No keeps the dialog open so the count can be corrected.
                    e.Cancel = true;
                    return;
                }
            }

            e.Cancel = false;
            // This makes ShowDialog return OK even for a title-bar close.
            DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            cancelled = true;
            // Setting DialogResult closes a modal form and raises FormClosing, so cancelled must
            // be set first to skip the over-count check.
            DialogResult = DialogResult.Cancel;
        }

        private void ChkPrintLabel_CheckStateChanged(object sender, EventArgs e)
        {
            // PrintApproval starts as the box shows and follows each change of its state.
            PrintApproval = radCheckBox1.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no OK button, the batch-quantity controls and chkPrint start hidden, and
        /// the spinner is capped at 10000.
        /// </summary>
        private void InitializeComponent()
        {
            radLabel1 = new RadLabel();
            txtQtyOnOrder = new RadTextBox();
            radLabel2 = new RadLabel();
            txtInvoiceNumber = new RadTextBox();
            radLabel3 = new RadLabel();
            chkPrint = new RadCheckBox();
            txtBatchQty = new RadTextBox();
            radLabel4 = new RadLabel();
            btnCancel = new RadButton();
            spnQtyReceived = new RadSpinEditor();
            radCheckBox1 = new RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQtyOnOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBatchQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spnQtyReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // radLabel1
            // 
            radLabel1.Location = new Point(14, 14);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(74, 18);
            radLabel1.TabIndex = 0;
            radLabel1.Text = "Qty On Order";
            // 
            // txtQtyOnOrder
            // 
            txtQtyOnOrder.Location = new Point(99, 13);
            txtQtyOnOrder.Name = "txtQtyOnOrder";
            txtQtyOnOrder.ReadOnly = true;
            txtQtyOnOrder.Size = new Size(80, 20);
            txtQtyOnOrder.TabIndex = 1;
            // 
            // radLabel2
            // 
            radLabel2.Location = new Point(239, 14);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new Size(72, 18);
            radLabel2.TabIndex = 2;
            radLabel2.Text = "Qty Received";
            // 
            // txtInvoiceNumber
            // 
            txtInvoiceNumber.Location = new Point(322, 43);
            txtInvoiceNumber.Name = "txtInvoiceNumber";
            txtInvoiceNumber.Size = new Size(100, 20);
            txtInvoiceNumber.TabIndex = 5;
            // 
            // radLabel3
            // 
            radLabel3.Location = new Point(225, 44);
            radLabel3.Name = "radLabel3";
            radLabel3.Size = new Size(86, 18);
            radLabel3.TabIndex = 4;
            radLabel3.Text = "Invoice Number";
            // 
            // chkPrint
            // 
            chkPrint.Location = new Point(22, 132);
            chkPrint.Name = "chkPrint";
            chkPrint.Size = new Size(155, 18);
            chkPrint.TabIndex = 6;
            chkPrint.Text = "Print Batch Labels on Close";
            chkPrint.Visible = false;
            // 
            // txtBatchQty
            // 
            txtBatchQty.Location = new Point(99, 69);
            txtBatchQty.Name = "txtBatchQty";
            txtBatchQty.ReadOnly = true;
            txtBatchQty.Size = new Size(80, 20);
            txtBatchQty.TabIndex = 8;
            txtBatchQty.Visible = false;
            // 
            // radLabel4
            // 
            radLabel4.Location = new Point(33, 70);
            radLabel4.Name = "radLabel4";
            radLabel4.Size = new Size(55, 18);
            radLabel4.TabIndex = 7;
            radLabel4.Text = "Batch Qty";
            radLabel4.Visible = false;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(312, 139);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(110, 24);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Cancel";

            btnCancel.Click += BtnCancel_Click;
            // 
            // spnQtyReceived
            // 
            spnQtyReceived.Location = new Point(322, 13);
            spnQtyReceived.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            spnQtyReceived.Name = "spnQtyReceived";
            spnQtyReceived.Size = new Size(100, 20);
            spnQtyReceived.TabIndex = 11;
            spnQtyReceived.TabStop = false;
            // 
            // radCheckBox1
            // 
            radCheckBox1.Location = new Point(22, 110);
            radCheckBox1.Name = "radCheckBox1";
            radCheckBox1.Size = new Size(138, 18);
            radCheckBox1.TabIndex = 13;
            radCheckBox1.Text = "Print Approval on Close";
            radCheckBox1.CheckStateChanged += ChkPrintLabel_CheckStateChanged;
            // 
            // FormOrderReceived
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(448, 175);
            Controls.Add(radCheckBox1);
            Controls.Add(spnQtyReceived);
            Controls.Add(btnCancel);
            Controls.Add(txtBatchQty);
            Controls.Add(radLabel4);
            Controls.Add(chkPrint);
            Controls.Add(txtInvoiceNumber);
            Controls.Add(radLabel3);
            Controls.Add(radLabel2);
            Controls.Add(txtQtyOnOrder);
            Controls.Add(radLabel1);
            Name = "FormOrderReceived";
            this.RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Order Received";
            FormClosing += FormOrderReceived_FormClosing;
            ((System.ComponentModel.ISupportInitialize)(radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQtyOnOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBatchQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spnQtyReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
