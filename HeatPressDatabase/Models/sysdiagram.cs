/*
 * One stored diagram, with its name, principal and diagram IDs, a nullable version and its
 * definition as raw bytes.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
