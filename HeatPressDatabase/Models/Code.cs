namespace HeatPressDatabase.Models
{
    using System;
    
    /// <summary>
    /// Heat-press setting for a transfer: temperature, two timer and weight steps, and the machine
    /// it is for. Code1 holds the code because a property cannot share its class name.
    /// </summary>
    public class Code
    {
        public int CodeID { get; set; }
        public Nullable<short> Code1 { get; set; }
        public string Description { get; set; }
        public Nullable<int> Temp { get; set; }
        public Nullable<int> Timer1 { get; set; }
        public Nullable<int> Weight1 { get; set; }
        public Nullable<int> Timer2 { get; set; }
        public Nullable<int> Weight2 { get; set; }
        public string Machine { get; set; }
        public string Note { get; set; }
        public bool IsDeleted { get; set; }
    }
}
