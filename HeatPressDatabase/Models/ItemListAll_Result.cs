/*
 * A flattened item row that puts display text next to the item: company, color, vendor name,
 * garment, location, store type and product type. It also carries quantity totals for ordered,
 * received, used, on order, on hand and annual usage. Every quantity is nullable, so a missing
 * total must be handled apart from zero.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class ItemListAll_Result
    {
        public string DesignNo { get; set; }
        public Nullable<int> ItemID { get; set; }
        public string DesignName { get; set; }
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
        public Nullable<int> DesignID { get; set; }
        /// <summary>
        /// Expr1 and DesignNumber are the only non-nullable ints in this row, so each reads as 0
        /// rather than null when unset.
        /// </summary>
        public int Expr1 { get; set; }
        public int DesignNumber { get; set; }
        public string Expr2 { get; set; }
        public string ProductType { get; set; }
        public Nullable<int> TapeNumber { get; set; }
    }
}
