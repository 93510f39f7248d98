/*
 * Compared with OrderListAll_Result, this order row lacks DesignNo, InvoiceNumber and BatchQty. It
 * keeps the rest with the same types, including a nullable QtyOnOrder and non-nullable OrderDate.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class OrderList_Result
    {
        public int OrderID { get; set; }
        public int ItemID { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public int QtyOrdered { get; set; }
        public int QtyReceived { get; set; }
        public Nullable<int> QtyOnOrder { get; set; }
        public int QtyUsed { get; set; }
        public System.DateTime OrderDate { get; set; }
        public string OrderedBy { get; set; }
        public string Vendor { get; set; }
        public Nullable<System.DateTime> ExpireDate { get; set; }
        public string DesignName { get; set; }
    }
}
