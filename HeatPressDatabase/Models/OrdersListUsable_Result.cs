/*
 * Pairs an order ID with a nullable available quantity.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class OrdersListUsable_Result
    {
        public int OrderID { get; set; }
        public Nullable<int> QtyAvailable { get; set; }
    }
}
