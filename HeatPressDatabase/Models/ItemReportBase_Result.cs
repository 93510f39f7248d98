/*
 * One row for an item report. Formula, color and two description texts sit beside nullable IDs for
 * the item, vendor, customer, garment and both placements. The row also carries design naming,
 * product type, tape number and Fract as a string.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class ItemReportBase_Result
    {
        public string Color { get; set; }
        public string Formula { get; set; }
        public Nullable<int> ItemID { get; set; }
        public string ItemDescription { get; set; }
        public Nullable<int> VendorID { get; set; }
        public Nullable<int> CustomerID { get; set; }
        public Nullable<int> GarmentID { get; set; }
        public Nullable<int> Placement2ID { get; set; }
        /// <summary>
        /// Code is a nullable short, not an int like the ID fields around it.
        /// </summary>
        public Nullable<short> Code { get; set; }
        public string Description { get; set; }
        public Nullable<int> Placement1ID { get; set; }
        public Nullable<int> TapeNumber { get; set; }
        public string ProductType { get; set; }
        public string DesignName { get; set; }
        public string DesignNo { get; set; }
        public string Fract { get; set; }
    }
}
