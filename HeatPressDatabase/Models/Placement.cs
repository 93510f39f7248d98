namespace HeatPressDatabase.Models
{
    /// <summary>
    /// A placement record holding an ID, a name and a deletion flag.
    /// </summary>
    public class Placement
    {
        public int PlacementID { get; set; }
        public string Name { get; set; }
        public bool IsDeleted { get; set; }
    }
}
