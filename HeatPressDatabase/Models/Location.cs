/*
 * A location record holding an ID, its name text in Location1, and a deletion flag.
 */
namespace HeatPressDatabase.Models
{
    public class Location
    {
        public int LocationID { get; set; }
        public string Location1 { get; set; }
        public bool IsDeleted { get; set; }
    }
}
