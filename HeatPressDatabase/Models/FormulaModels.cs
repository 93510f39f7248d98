/*
 * Pairs a two-field formula list result with the full formula row, which adds a deletion flag.
 */
namespace HeatPressDatabase.Models
{
    public class FormulaList_Result
    {
        public int FormulaID { get; set; }
        public string Formula { get; set; }
    }

    public class Formula
    {
        public int FormulaID { get; set; }
        public string Formula1 { get; set; }
        public bool IsDeleted { get; set; }
    }
}
