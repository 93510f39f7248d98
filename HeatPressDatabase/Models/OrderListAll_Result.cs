/*
 * An order row joined with item text, vendor name, invoice number and batch quantity. QtyOrdered,
 * QtyReceived and QtyUsed are non-nullable, but QtyOnOrder is nullable. That makes QtyOnOrder the
 * only quantity that can come back empty.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class OrderListAll_Result
    {
        public string DesignNo { get; set; }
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
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// BatchQty is nullable and kept apart from the order's own quantity fields.
        /// </summary>
        public Nullable<int> BatchQty { get; set; }
        public string DesignName { get; set; }
    }
}
