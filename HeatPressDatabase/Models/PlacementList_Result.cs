/*
 * Pairs a placement ID with its name, without the deletion flag.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class PlacementList_Result
    {
        public int PlacementID { get; set; }
        public string Name { get; set; }
    }
}
