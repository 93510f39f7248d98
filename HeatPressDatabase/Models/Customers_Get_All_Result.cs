/*
 * Carries the same fourteen properties, with the same names and types, as the Customer entity, so
 * a result row can be copied property by property into a Customer.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class Customers_Get_All_Result
    {
        /// <summary>
        /// Every column of the customer row, filtered like Customers_Get.
        /// </summary>
        public int CustomerID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// IsDeleted and IsVendor are plain bool while Login below is bool?, so of the three flags
        /// only Login can carry a null from the returned row.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool IsVendor { get; set; }
        public string Salutation { get; set; }
        public Nullable<int> AddressID { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        public string LoginID { get; set; }
        public string Password { get; set; }
        public Nullable<bool> Login { get; set; }
    }
}
