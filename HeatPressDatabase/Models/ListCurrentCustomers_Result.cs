/*
 * A customer row: a non-nullable CustomerID with company name and first and last names.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class ListCurrentCustomers_Result
    {
        public int CustomerID { get; set; }
        public string CompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
    }
}
