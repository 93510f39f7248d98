/*
 * A full view of one item: the Item record's IDs and text, plus tape number, product type and
 * design naming. Unlike Item, ItemID and IsDeleted are nullable here, so a row may lack them.
 * DesignNumber is the only non-nullable value field.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class ItemSelect_Result
    {
        public Nullable<int> ItemID { get; set; }
        public Nullable<int> VendorID { get; set; }
        public Nullable<int> CustomerID { get; set; }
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
        /// Code reading this nullable bool must choose how to treat null, since Item.IsDeleted is a
        /// plain bool that cannot be null.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> TapeColumnNumber { get; set; }
        public Nullable<int> TapeNumber { get; set; }
        public string ProductType { get; set; }
        public string DesignName { get; set; }
        public int DesignNumber { get; set; }
        public string DesignNo { get; set; }
        public Nullable<int> W { get; set; }
        public Nullable<int> H { get; set; }
    }
}
