/*
 * Pairs a store type ID with its name, without the deletion flag.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class StoreTypeList_Result
    {
        public int StoreTypeID { get; set; }
        public string StoreType { get; set; }
    }
}
