namespace HeatPressDatabase.Models
{
    /// <summary>
    /// A store type record holding an ID, its name text in StoreType1, and a deletion flag.
    /// </summary>
    public class StoreType
    {
        public int StoreTypeID { get; set; }
        public string StoreType1 { get; set; }
        public bool IsDeleted { get; set; }
    }
}
