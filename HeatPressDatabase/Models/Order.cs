/*
 * One order of an item from a vendor. It records quantities on order, received and used, who
 * ordered it, when, and an invoice number. ExpireDate is the one value field that may be null, and
 * Invalidate is a plain true or false flag.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public class Order
    {
        public int OrderID { get; set; }
        public int ItemID { get; set; }
        public int QtyOnOrder { get; set; }
        public int QtyReceived { get; set; }
        public int QtyUsed { get; set; }
        public int VendorID { get; set; }
        public DateTime OrderDate { get; set; }
        public string OrderedBy { get; set; }
        public Nullable<DateTime> ExpireDate { get; set; }
        public bool Invalidate { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
