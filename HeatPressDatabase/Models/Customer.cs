/*
 * Holds one customer record as plain settable properties with no logic or checks, so every value
 * is whatever the loading code or the caller assigns.
 */
namespace HeatPressDatabase.Models
{
    using System;

    /// <summary>
    /// Customer or vendor of the shop (IsVendor tells which); soft deleted through IsDeleted.
    /// </summary>
    public class Customer
    {
        public int CustomerID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string CompanyName { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsVendor { get; set; }
        public string Salutation { get; set; }
        /// <summary>
        /// AddressID is nullable, so a customer can exist with no linked address and any code that
        /// follows it must handle null.
        /// </summary>
        public Nullable<int> AddressID { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        public string LoginID { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Login is a three-state flag whose null value is distinct from false.
        /// </summary>
        public Nullable<bool> Login { get; set; }
    }
}
