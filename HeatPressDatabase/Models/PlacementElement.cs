namespace HeatPressDatabase.Models
{
    /// <summary>
    /// One placement element, linked to its placement by PlacementID, holding two strings A and B
    /// and a deletion flag.
    /// </summary>
    public class PlacementElement
    {
        public int PlacementElementID { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public bool IsDeleted { get; set; }
        public int PlacementID { get; set; }
    }
}
