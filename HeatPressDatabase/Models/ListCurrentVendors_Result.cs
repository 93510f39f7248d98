/*
 * A vendor row with the same shape as the customer list; its ID field is named CustomerID.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class ListCurrentVendors_Result
    {
        public int CustomerID { get; set; }
        public string CompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
    }
}
