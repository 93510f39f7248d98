namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// Quantity labels of all orders of a design, one label for each OrderQtyAll_Result row: design
    /// number and name, variant, size and the quantity.
    /// </summary>
    public class ReportQtyLabelAll : Telerik.Reporting.Report
    {
        public ReportQtyLabelAll()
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
            this.txtDescription = new Telerik.Reporting.TextBox();
            this.txtSize = new Telerik.Reporting.TextBox();
            this.txtQty = new Telerik.Reporting.TextBox();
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
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Value = "=Fields.Description";
            // 
            // txtSize
            // 
            this.txtSize.Name = "txtSize";
            this.txtSize.Value = "Size: {Fields.Fract}";
            // 
            // txtQty
            // 
            this.txtQty.Name = "txtQty";
            this.txtQty.Value = "Qty: {Fields.Qty}";
            // 
            // ReportQtyLabelAll
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtDesignNo,
            this.txtDesignName,
            this.txtDescription,
            this.txtSize,
            this.txtQty});
            this.Name = "ReportQtyLabelAll";
        }

        #endregion

        private Telerik.Reporting.TextBox txtDesignNo;
        private Telerik.Reporting.TextBox txtDesignName;
        private Telerik.Reporting.TextBox txtDescription;
        private Telerik.Reporting.TextBox txtSize;
        private Telerik.Reporting.TextBox txtQty;
    }
}
