namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class CodeList_Result
    {
        /// <summary>
        /// Code list row for the code combo; the machine and note stay out of the list.
        /// </summary>
        public int CodeID { get; set; }
        public Nullable<short> Code { get; set; }
        public string Description { get; set; }
        public Nullable<int> Temp { get; set; }
        public Nullable<int> Timer1 { get; set; }
        public Nullable<int> Weight1 { get; set; }
        public Nullable<int> Timer2 { get; set; }
        public Nullable<int> Weight2 { get; set; }
    }
}
