using System;
using System.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>The main window as the tests open it: started, loaded, and closed once its loads are done.</summary>
    static class MainWindow
    {
        /// <summary>
        /// Opens the main window and waits for its loads: the start-up loads, then the full reload the
        /// first settings poll makes, until the page the test uses holds the test's rows.
        /// </summary>
        public static void With(Func<Main_HeatPressInventory, bool> ready, Action<Main_HeatPressInventory> job)
        {
            using (Main_HeatPressInventory main = new Main_HeatPressInventory())
            {
                main.Show();
                try
                {
                    Assert.True(Ui.PumpUntil(() => Ui.Field<RadLabelElement>(main, "lblLastUpdate").Text.StartsWith("Update:"), 30000));
                    Settle(main);
                    Assert.True(Ui.PumpUntil(() => ready(main), 30000));
                    job(main);
                }
                finally
                {
                    Settle(main);
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Waits until no load of the main window is running, so that none comes back to it after
        /// the test closes it.
        /// </summary>
        public static void Settle(Main_HeatPressInventory main)
        {
            Ui.PumpUntil(() => Ui.Field<int>(main, "isLoading") == 0, 15000);
            Ui.PumpUntil(() => false, 1500);
        }

        public static GridViewRowInfo Row(RadGridView grid, string column, int id)
        {
            return grid.Rows.FirstOrDefault(r => Equals(r.Cells[column].Value, id));
        }
    }
}
