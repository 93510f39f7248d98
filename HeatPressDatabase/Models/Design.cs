/*
 * Holds one design row as plain properties; the Nullable fields let a row load even when those
 * columns have no value.
 */
using System;

namespace HeatPressDatabase.Models
{
    public class Design
    {
        public int DesignID { get; set; }
        public int DesignNumber { get; set; }
        public Nullable<int> VendorID { get; set; }
        public Nullable<int> CustomerID { get; set; }
        public string DesignName { get; set; }
        public Nullable<int> StoreTypeID { get; set; }
        public string ProductType { get; set; }
        public Nullable<int> TapeNumber { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }
}
