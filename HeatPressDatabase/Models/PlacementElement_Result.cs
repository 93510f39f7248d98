/*
 * Carries only the A and B strings, as found on PlacementElement.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class PlacementElement_Result
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
