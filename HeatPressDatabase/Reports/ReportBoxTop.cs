/*
 * Builds the printable top label of one item's box. The constructor first lays out the text boxes
 * and the two placement tables. It then opens a HeatPressEntities context, runs PlacementElement
 * once per placement ID and gives each table its own list of rows. So the A and B fields in each
 * table's row template come from that placement's element rows, not from the item's own fields.
 */
using System.Linq;
using HeatPressDatabase.Models;

namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// Top label of an item's box from its ItemReportBoxCover_Result row: the design, colour, formula,
    /// press settings, notes and where it is kept, and the elements (A, B) of its two placements.
    /// </summary>
    public class ReportBoxTop : Telerik.Reporting.Report
    {
        public ReportBoxTop(int placement1ID, int placement2ID)
        {
            // Must come first: it creates tablePlacement1 and tablePlacement2, which are still
            // null before it runs.
            InitializeComponent();
            // The placement tables read their elements here; the item's row is the report's data source.
            using (HeatPressEntities entities = new HeatPressEntities())
            {
                // ToList reads the rows now, while the context is open; the report renders later,
                // after the using block has disposed of it.
                this.tablePlacement1.DataSource = entities.PlacementElement(placement1ID).ToList();
                this.tablePlacement2.DataSource = entities.PlacementElement(placement2ID).ToList();
            }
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
            this.txtColor = new Telerik.Reporting.TextBox();
            this.txtCode = new Telerik.Reporting.TextBox();
            this.txtPress = new Telerik.Reporting.TextBox();
            this.txtPlacement1 = new Telerik.Reporting.TextBox();
            this.tablePlacement1 = new Telerik.Reporting.Table();
            this.txtPlacement1Element = new Telerik.Reporting.TextBox();
            this.txtPlacement2 = new Telerik.Reporting.TextBox();
            this.tablePlacement2 = new Telerik.Reporting.Table();
            this.txtPlacement2Element = new Telerik.Reporting.TextBox();
            this.txtNotes = new Telerik.Reporting.TextBox();
            this.txtLocation = new Telerik.Reporting.TextBox();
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
            // txtColor
            // 
            this.txtColor.Name = "txtColor";
            this.txtColor.Value = "Color: {Fields.Color}  Formula: {Fields.Formula}";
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
            // txtPlacement1
            // 
            this.txtPlacement1.Name = "txtPlacement1";
            this.txtPlacement1.Value = "Placement 1: {Fields.Placement1Name}";
            // 
            // txtPlacement1Element
            // 
            this.txtPlacement1Element.Name = "txtPlacement1Element";
            this.txtPlacement1Element.Value = "  {Fields.A}  {Fields.B}";
            // 
            // tablePlacement1
            // 
            this.tablePlacement1.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtPlacement1Element});
            this.tablePlacement1.Name = "tablePlacement1";
            // 
            // txtPlacement2
            // 
            this.txtPlacement2.Name = "txtPlacement2";
            this.txtPlacement2.Value = "Placement 2: {Fields.Placement2Name}";
            // 
            // txtPlacement2Element
            // 
            this.txtPlacement2Element.Name = "txtPlacement2Element";
            this.txtPlacement2Element.Value = "  {Fields.A}  {Fields.B}";
            // 
            // tablePlacement2
            // 
            this.tablePlacement2.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtPlacement2Element});
            this.tablePlacement2.Name = "tablePlacement2";
            // 
            // txtNotes
            // 
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Value = "Notes: {Fields.Notes}";
            // 
            // txtLocation
            // 
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Value = "Location: {Fields.Location}  Box: {Fields.BoxLocation}  Tape: {Fields.TapeNumber}-{Fields.TapeColumnNumber}";
            // 
            // ReportBoxTop
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtDesignNo,
            this.txtDesignName,
            this.txtDescription,
            this.txtColor,
            this.txtCode,
            this.txtPress,
            this.txtPlacement1,
            this.tablePlacement1,
            this.txtPlacement2,
            this.tablePlacement2,
            this.txtNotes,
            this.txtLocation});
            this.Name = "ReportBoxTop";
        }

        #endregion

        private Telerik.Reporting.TextBox txtDesignNo;
        private Telerik.Reporting.TextBox txtDesignName;
        private Telerik.Reporting.TextBox txtDescription;
        private Telerik.Reporting.TextBox txtColor;
        private Telerik.Reporting.TextBox txtCode;
        private Telerik.Reporting.TextBox txtPress;
        private Telerik.Reporting.TextBox txtPlacement1;
        private Telerik.Reporting.Table tablePlacement1;
        private Telerik.Reporting.TextBox txtPlacement1Element;
        private Telerik.Reporting.TextBox txtPlacement2;
        private Telerik.Reporting.Table tablePlacement2;
        private Telerik.Reporting.TextBox txtPlacement2Element;
        private Telerik.Reporting.TextBox txtNotes;
        private Telerik.Reporting.TextBox txtLocation;
    }
}
