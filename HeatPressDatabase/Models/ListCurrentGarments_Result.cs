/*
 * Pairs a garment's ID with its name text.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class ListCurrentGarments_Result
    {
        public int GarmentID { get; set; }
        public string Garment { get; set; }
    }
}
