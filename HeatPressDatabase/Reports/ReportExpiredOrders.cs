using System.Linq;
using HeatPressDatabase.Models;

namespace HeatPressDatabase.Reports
{
    /// <summary>
    /// List of the expired orders (OrderGetExpired_Result), one line each: order, design number and
    /// name, variant and expiry date. The callers hand no data source in: the report loads its rows.
    /// </summary>
    public class ReportExpiredOrders : Telerik.Reporting.Report
    {
        public ReportExpiredOrders()
        {
            InitializeComponent();
            using (HeatPressEntities entities = new HeatPressEntities())
            {
                this.tableOrders.DataSource = entities.OrderGetExpired().ToList();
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
            this.tableOrders = new Telerik.Reporting.Table();
            this.txtOrder = new Telerik.Reporting.TextBox();
            // 
            // txtTitle
            // 
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Value = "Expired Orders";
            // 
            // txtHeader
            // 
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Value = "Order  Design  Name  Variant  Expired";
            // 
            // txtOrder
            // 
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Format = "{0:d}";
            this.txtOrder.Value = "{Fields.OrderID}  {Fields.DesignNo}  {Fields.DesignName}  {Fields.Description}  {Fields.ExpireDate}";
            // 
            // tableOrders
            // 
            this.tableOrders.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtOrder});
            this.tableOrders.Name = "tableOrders";
            // 
            // ReportExpiredOrders
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItem[] {
            this.txtTitle,
            this.txtHeader,
            this.tableOrders});
            this.Name = "ReportExpiredOrders";
        }

        #endregion

        private Telerik.Reporting.TextBox txtTitle;
        private Telerik.Reporting.TextBox txtHeader;
        private Telerik.Reporting.Table tableOrders;
        private Telerik.Reporting.TextBox txtOrder;
    }
}
