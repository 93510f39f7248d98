/*
 * Carries a diagram's nullable version number and its definition as raw bytes.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class sp_helpdiagramdefinition_Result
    {
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
