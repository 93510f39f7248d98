/*
 * A row naming an order and its item, with the order's expiry date and its Invalidate flag. Every
 * value here is nullable, including OrderID and the flag.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class OrderGetExpired_Result
    {
        public Nullable<bool> Invalidate { get; set; }
        public Nullable<int> OrderID { get; set; }
        public Nullable<int> ItemID { get; set; }
        public Nullable<System.DateTime> ExpireDate { get; set; }
        public string DesignName { get; set; }
        public string Description { get; set; }
        public string DesignNo { get; set; }
    }
}
