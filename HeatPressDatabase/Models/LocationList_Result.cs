/*
 * Pairs a location ID with its name, without the deletion flag.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class LocationList_Result
    {
        public int LocationID { get; set; }
        public string Location { get; set; }
    }
}
