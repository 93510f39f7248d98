/*
 * A row listing one diagram by database, name, ID, owner name and owner ID; both IDs are
 * non-nullable.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class sp_helpdiagrams_Result
    {
        public string Database { get; set; }
        public string Name { get; set; }
        public int ID { get; set; }
        public string Owner { get; set; }
        public int OwnerID { get; set; }
    }
}
