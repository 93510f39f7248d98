/*
 * Records a quantity of one item used on a given date, under its own ID.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public class Usage
    {
        public int UsageID { get; set; }
        public int ItemID { get; set; }
        public int Quantity { get; set; }
        public System.DateTime DateUsed { get; set; }
    }
}
