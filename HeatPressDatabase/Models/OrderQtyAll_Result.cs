/*
 * A per-item quantity row. It has nullable on-order, received and Qty totals, plus item
 * description, design naming and Fract text.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class OrderQtyAll_Result
    {
        public Nullable<int> ItemID { get; set; }
        public string Description { get; set; }
        public Nullable<int> QtyOnOrder { get; set; }
        public Nullable<int> QtyReceived { get; set; }
        public Nullable<int> Qty { get; set; }
        public string DesignName { get; set; }
        public string DesignNo { get; set; }
        public string Fract { get; set; }
    }
}
