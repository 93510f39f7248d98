using System.Linq;
using HeatPressDatabase.Models;

namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// List of the press codes (CodeList_Result), one line each: code, description, temperature, times
    /// and weights. The caller hands no data source in: the report loads its rows.
    /// </summary>
    public class ReportCodes : Telerik.Reporting.Report
    {
        public ReportCodes()
        {
            InitializeComponent();
            using (HeatPressEntities entities = new HeatPressEntities())
            {
                this.tableCodes.DataSource = entities.CodeList().ToList();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTitle = new Telerik.Reporting.TextBox();
            this.txtHeader = new Telerik.Reporting.TextBox();
            this.tableCodes = new Telerik.Reporting.Table();
            this.txtCode = new Telerik.Reporting.TextBox();
            // 
            // txtTitle
            // 
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Value = "Codes";
            // 
            // txtHeader
            // 
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Value = "Code  Description  Temp  Time  Weight";
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.Value = "{Fields.Code}  {Fields.Description}  {Fields.Temp}  {Fields.Timer1} / {Fields.Timer2}  {Fields.Weight1} / {Fields.Weight2}";
            // 
            // tableCodes
            // 
            this.tableCodes.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtCode});
            this.tableCodes.Name = "tableCodes";
            // 
            // ReportCodes
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtTitle,
            this.txtHeader,
            this.tableCodes});
            this.Name = "ReportCodes";
        }

        #endregion

        private Telerik.Reporting.TextBox txtTitle;
        private Telerik.Reporting.TextBox txtHeader;
        private Telerik.Reporting.Table tableCodes;
        private Telerik.Reporting.TextBox txtCode;
    }
}
