namespace HeatPressDatabase.Models
{
    
    public partial class Customer_List_Result
    {
        /// <summary>
        /// Current customers or vendors, as the IsVendor argument asks.
        /// </summary>
        public int CustomerID { get; set; }
        public string CompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
    }
}
