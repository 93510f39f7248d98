namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// Spine label of an item's box from its ItemReportBoxCover_Result row: design number and name,
    /// variant, size and where the box is kept.
    /// </summary>
    public class ReportBoxSpineVs : Telerik.Reporting.Report
    {
        public ReportBoxSpineVs()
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
            this.txtBoxLocation = new Telerik.Reporting.TextBox();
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
            this.txtDescription.Value = "{Fields.Description} {Fields.Fract}";
            // 
            // txtBoxLocation
            // 
            this.txtBoxLocation.Name = "txtBoxLocation";
            this.txtBoxLocation.Value = "Box: {Fields.BoxLocation}";
            // 
            // ReportBoxSpineVs
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtDesignNo,
            this.txtDesignName,
            this.txtDescription,
            this.txtBoxLocation});
            this.Name = "ReportBoxSpineVs";
        }

        #endregion

        private Telerik.Reporting.TextBox txtDesignNo;
        private Telerik.Reporting.TextBox txtDesignName;
        private Telerik.Reporting.TextBox txtDescription;
        private Telerik.Reporting.TextBox txtBoxLocation;
    }
}
