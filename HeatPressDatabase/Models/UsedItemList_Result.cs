/*
 * An item row with design naming, a nullable item ID, description, color and Fract text.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class UsedItemList_Result
    {
        public string DesignNo { get; set; }
        public Nullable<int> ItemID { get; set; }
        public string DesignName { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public string Fract { get; set; }
    }
}
