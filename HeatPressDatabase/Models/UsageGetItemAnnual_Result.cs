/*
 * One row of per-month totals, with a nullable int for each calendar month from January to
 * December. A null month is not the same as 0. Summing a year therefore has to handle nulls, for
 * example with GetValueOrDefault on each month.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class UsageGetItemAnnual_Result
    {
        public Nullable<int> January { get; set; }
        public Nullable<int> February { get; set; }
        public Nullable<int> March { get; set; }
        public Nullable<int> April { get; set; }
        public Nullable<int> May { get; set; }
        public Nullable<int> June { get; set; }
        public Nullable<int> July { get; set; }
        public Nullable<int> August { get; set; }
        public Nullable<int> September { get; set; }
        public Nullable<int> October { get; set; }
        public Nullable<int> November { get; set; }
        public Nullable<int> December { get; set; }
    }
}
