namespace HeatPressDatabase.Models
{
    
    public partial class ColorList_Result
    {
        /// <summary>
        /// Colour list row for pick lists.
        /// </summary>
        public int ColorID { get; set; }
        public string Color { get; set; }
    }
}
