namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// Quantity label of one order, one label for each OrderQty_Result row: design number and name,
    /// the quantity and the expiry date.
    /// </summary>
    public class ReportQtyLabelvs : Telerik.Reporting.Report
    {
        public ReportQtyLabelvs()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDesignNo = new Telerik.Reporting.TextBox();
            this.txtDesignName = new Telerik.Reporting.TextBox();
            this.txtQty = new Telerik.Reporting.TextBox();
            this.txtExpireDate = new Telerik.Reporting.TextBox();
            // 
            // txtDesignNo
            // 
            this.txtDesignNo.Name = "txtDesignNo";
            this.txtDesignNo.Value = "=Fields.DesignNo";
            // 
            // txtDesignName
            // 
            this.txtDesignName.Name = "txtDesignName";
            this.txtDesignName.Value = "=Fields.DesignName";
            // 
            // txtQty
            // 
            this.txtQty.Name = "txtQty";
            this.txtQty.Value = "Qty: {Fields.Qty}";
            // 
            // txtExpireDate
            // 
            this.txtExpireDate.Name = "txtExpireDate";
            this.txtExpireDate.Format = "{0:d}";
            this.txtExpireDate.Value = "Expires: {Fields.ExpireDate}";
            // 
            // ReportQtyLabelvs
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtDesignNo,
            this.txtDesignName,
            this.txtQty,
            this.txtExpireDate});
            this.Name = "ReportQtyLabelvs";
        }

        #endregion

        private Telerik.Reporting.TextBox txtDesignNo;
        private Telerik.Reporting.TextBox txtDesignName;
        private Telerik.Reporting.TextBox txtQty;
        private Telerik.Reporting.TextBox txtExpireDate;
    }
}
