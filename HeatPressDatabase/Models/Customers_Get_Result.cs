namespace HeatPressDatabase.Models
{
    
    public partial class Customers_Get_Result
    {
        /// <summary>
        /// Customer row filtered by kind and deletion; a null argument does not filter.
        /// </summary>
        public int CustomerID { get; set; }
        public string CompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public bool IsVendor { get; set; }
        public bool IsDeleted { get; set; }
    }
}
