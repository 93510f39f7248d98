/*
 * Garments_Get_Result receives rows from the Garments_Get call; Garment is the full row with its
 * deletion flag.
 */
namespace HeatPressDatabase.Models
{
    public class Garments_Get_Result
    {
        public int GarmentID { get; set; }
        public string Garment { get; set; }
    }

    public class Garment
    {
        public int GarmentID { get; set; }
        public string Garment1 { get; set; }
        public bool IsDeleted { get; set; }
    }
}
