/*
 * A slim item row with design number text, item and vendor IDs, company, description, color, tape
 * number and design name. DesignID is non-nullable, so it reads 0 when unset.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class ItemListBasic_Result
    {
        public string DesignNo { get; set; }
        public Nullable<int> ItemID { get; set; }
        public string CompanyName { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public Nullable<int> VendorID { get; set; }
        public int DesignID { get; set; }
        public Nullable<int> TapeNumber { get; set; }
        public string DesignName { get; set; }
    }
}
