/*
 * Holds one color row whose deletion flag is a non-nullable bool.
 */
namespace HeatPressDatabase.Models
{
    public class DesignColor
    {
        public int ColorID { get; set; }
        public string Color { get; set; }
        public bool IsDeleted { get; set; }
    }
}
