/*
 * Pairs a placement ID with its name, with the same shape as PlacementList_Result.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class PlacementList2_Result
    {
        public int PlacementID { get; set; }
        public string Name { get; set; }
    }
}
