/*
 * An item row with display text and nullable quantity totals. It differs from ItemListAll_Result
 * in two ways: DesignID is a non-nullable int here, and the Expr1 and Expr2 columns are absent.
 * Quantity values can be null, which is not the same as 0.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class ItemList_Result
    {
        public string DesignNo { get; set; }
        public Nullable<int> ItemID { get; set; }
        public string Company { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public string VendorName { get; set; }
        public Nullable<int> QtyOrdered { get; set; }
        public Nullable<int> QtyReceived { get; set; }
        public Nullable<int> QtyUsed { get; set; }
        public Nullable<int> QtyOnOrder { get; set; }
        public Nullable<int> QtyOnHand { get; set; }
        public Nullable<int> AnnualUsage { get; set; }
        public string BoxLocation { get; set; }
        public string Garment { get; set; }
        public string Location { get; set; }
        public string StoreType { get; set; }
        /// <summary>
        /// DesignID and DesignNumber are both non-nullable, so a missing value reads as 0, never
        /// null.
        /// </summary>
        public int DesignID { get; set; }
        public int DesignNumber { get; set; }
        public string DesignName { get; set; }
        public string ProductType { get; set; }
        public Nullable<int> TapeNumber { get; set; }
    }
}
