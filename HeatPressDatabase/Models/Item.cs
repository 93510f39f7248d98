/*
 * Describes one item record. Most of its numeric values are nullable IDs that point at other
 * records, such as vendor, customer, color, garment, code, formula, location, the two placements,
 * the two images and store type. Free-text fields and a box location sit beside them. Only ItemID
 * and IsDeleted are non-nullable value fields, so every other numeric field can be absent.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public class Item
    {
        public int ItemID { get; set; }
        public Nullable<int> DesignID { get; set; }
        public Nullable<int> Variant { get; set; }
        public Nullable<int> H { get; set; }
        public Nullable<int> W { get; set; }
        public Nullable<int> VendorID { get; set; }
        public Nullable<int> CustomerID { get; set; }
        public string DesignName { get; set; }
        public string Description { get; set; }
        public string DesignSize { get; set; }
        public Nullable<int> ColorID { get; set; }
        public Nullable<int> GarmentID { get; set; }
        public Nullable<int> CodeID { get; set; }
        public Nullable<int> FormulaID { get; set; }
        public Nullable<int> LocationID { get; set; }
        public Nullable<int> Placement1ID { get; set; }
        public Nullable<int> Placement2ID { get; set; }
        public Nullable<int> ImageID { get; set; }
        public Nullable<int> DesignImageID { get; set; }
        public Nullable<int> StoreTypeID { get; set; }
        public string Note { get; set; }
        public Nullable<int> BatchQty { get; set; }
        public string BoxLocation { get; set; }
        /// <summary>
        /// IsDeleted is a plain bool, so an item always reads as deleted or not deleted; it
        /// defaults to false when not set.
        /// </summary>
        public bool IsDeleted { get; set; }
        public Nullable<int> TapeColumnNumber { get; set; }
        public Nullable<int> TapeColumnID { get; set; }
    }
}
