/*
 * A per-order quantity row: order and item IDs, a Qty, an expiry date and design naming, with all
 * value fields nullable.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class OrderQty_Result
    {
        public string DesignNo { get; set; }
        public Nullable<int> OrderID { get; set; }
        public Nullable<int> ItemID { get; set; }
        public Nullable<int> Qty { get; set; }
        public Nullable<System.DateTime> ExpireDate { get; set; }
        public string DesignName { get; set; }
    }
}
