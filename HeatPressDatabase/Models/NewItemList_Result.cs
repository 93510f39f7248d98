/*
 * An item list row with DesignID and DesignNumber, both non-nullable, plus Variant as text. It has
 * the same nullable quantity totals as the other item lists. It adds Fract as a string but has no
 * TapeNumber or ProductType.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class NewItemList_Result
    {
        public string DesignNo { get; set; }
        public int DesignID { get; set; }
        public Nullable<int> ItemID { get; set; }
        /// <summary>
        /// Variant is text here, not the nullable int stored on Item, so converting between the two
        /// needs parsing or formatting.
        /// </summary>
        public string Variant { get; set; }
        public int DesignNumber { get; set; }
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
        public string Fract { get; set; }
    }
}
