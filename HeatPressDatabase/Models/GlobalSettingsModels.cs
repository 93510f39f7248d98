/*
 * Declares two shapes with the same three settings fields, one named as a query result and one as
 * a stored row.
 */
using System;

namespace HeatPressDatabase.Models
{
    public class GetSettings_Result
    {
        public int SettingsID { get; set; }
        public DateTime LastUpdate { get; set; }
        public int TerminateApp { get; set; }
    }

    public class GlobalSetting
    {
        public int SettingsID { get; set; }
        public DateTime LastUpdate { get; set; }
        public int TerminateApp { get; set; }
    }
}
