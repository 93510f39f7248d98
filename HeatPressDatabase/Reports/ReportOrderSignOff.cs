/*
 * Lays out a one-page order sign-off sheet of eleven text boxes. Nine are bound to fields of the
 * row the caller sets as the data source, and two print fixed text: the title and a blank approval
 * line. Unlike ReportBoxTop, the constructor loads no data of its own.
 */
namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// Sign-off sheet of a received order from its ItemReportBoxCover_Result row: the design, its
    /// customer and garment, colour, formula, placements and press settings, and the approval lines.
    /// </summary>
    public class ReportOrderSignOff : Telerik.Reporting.Report
    {
        public ReportOrderSignOff()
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
            this.txtTitle = new Telerik.Reporting.TextBox();
            this.txtDesign = new Telerik.Reporting.TextBox();
            this.txtDescription = new Telerik.Reporting.TextBox();
            this.txtCustomer = new Telerik.Reporting.TextBox();
            this.txtGarment = new Telerik.Reporting.TextBox();
            this.txtColor = new Telerik.Reporting.TextBox();
            this.txtPlacements = new Telerik.Reporting.TextBox();
            this.txtCode = new Telerik.Reporting.TextBox();
            this.txtPress = new Telerik.Reporting.TextBox();
            this.txtBatchQty = new Telerik.Reporting.TextBox();
            this.txtApproved = new Telerik.Reporting.TextBox();
            // 
            // txtTitle
            // 
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Value = "Order Sign-Off";
            // 
            // txtDesign
            // 
            this.txtDesign.Name = "txtDesign";
            this.txtDesign.Value = "Design: {Fields.DesignNo} {Fields.DesignName}";
            // 
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Value = "Variant: {Fields.Description}  Size: {Fields.Fract}";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Value = "Customer: {Fields.CompanyName}";
            // 
            // txtGarment
            // 
            this.txtGarment.Name = "txtGarment";
            this.txtGarment.Value = "Garment: {Fields.Garment}";
            // 
            // txtColor
            // 
            this.txtColor.Name = "txtColor";
            this.txtColor.Value = "Color: {Fields.Color}  Formula: {Fields.Formula}";
            // 
            // txtPlacements
            // 
            this.txtPlacements.Name = "txtPlacements";
            this.txtPlacements.Value = "Placements: {Fields.Placement1Name} / {Fields.Placement2Name}";
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.Value = "Code {Fields.Code} {Fields.CodeDescription}  Machine: {Fields.Machine}";
            // 
            // txtPress
            // 
            this.txtPress.Name = "txtPress";
            this.txtPress.Value = "Temp: {Fields.Temp}  Time: {Fields.Timer1} / {Fields.Timer2}  Weight: {Fields.Weight1} / {Fields.Weight2}";
            // 
            // txtBatchQty
            // 
            this.txtBatchQty.Name = "txtBatchQty";
            this.txtBatchQty.Value = "Batch Qty: {Fields.BatchQty}";
            // 
            // txtApproved
            // 
            this.txtApproved.Name = "txtApproved";
            this.txtApproved.Value = "Approved by: ____________________  Date: __________";
            // 
            // ReportOrderSignOff
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtTitle,
            this.txtDesign,
            this.txtDescription,
            this.txtCustomer,
            this.txtGarment,
            this.txtColor,
            this.txtPlacements,
            this.txtCode,
            this.txtPress,
            this.txtBatchQty,
            this.txtApproved});
            this.Name = "ReportOrderSignOff";
        }

        #endregion

        private Telerik.Reporting.TextBox txtTitle;
        private Telerik.Reporting.TextBox txtDesign;
        private Telerik.Reporting.TextBox txtDescription;
        private Telerik.Reporting.TextBox txtCustomer;
        private Telerik.Reporting.TextBox txtGarment;
        private Telerik.Reporting.TextBox txtColor;
        private Telerik.Reporting.TextBox txtPlacements;
        private Telerik.Reporting.TextBox txtCode;
        private Telerik.Reporting.TextBox txtPress;
        private Telerik.Reporting.TextBox txtBatchQty;
        /// <summary>
        /// Fixed text with blank lines, to be filled in by hand on the printed sheet.
        /// </summary>
        private Telerik.Reporting.TextBox txtApproved;
    }
}
