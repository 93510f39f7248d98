using System;
using System.Linq;
using HeatPressDatabase.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// The program's grid helpers (Check) on grids bound to result rows as the forms bind them.
    /// </summary>
    public class GridTests
    {
        static RadGridView Bind(params OrderListOpen_Result[] orders)
        {
            RadGridView grid = new RadGridView();
            grid.DataSource = orders.ToList();
            return grid;
        }

        static OrderListOpen_Result Order(int orderID, int itemID, string vendor)
        {
            return new OrderListOpen_Result { OrderID = orderID, ItemID = itemID, DesignNo = "D" + itemID, Vendor = vendor, OrderDate = new DateTime(2024, 1, orderID) };
        }

        [Fact]
        public void SelectRowByIdMakesTheFirstMatchCurrentAndSelected()
        {
            RadGridView grid = Bind(Order(1, 10, "A"), Order(2, 20, "B"), Order(3, 20, "C"));
            grid.ClearSelection();

            // The field name is matched in any case, as the program reads "orderid" for OrderID.
            Assert.True(Check.SelectRowByID(grid.Rows, "itemid", 20));

            Assert.Same(grid.Rows[1], grid.CurrentRow);
            Assert.Equal(new[] { grid.Rows[1] }, grid.SelectedRows.ToArray());
            Assert.False(Check.SelectRowByID(grid.Rows, "ItemID", 99));
        }

        [Fact]
        public void CheckRowIsFalseForAnUnknownColumnOrAnEmptyCell()
        {
            GridViewRowInfo row = Bind(Order(1, 10, null)).Rows[0];

            Assert.False(Check.Row(row, "NoSuchColumn"));
            Assert.False(Check.String(row, "Vendor"));
            Assert.True(Check.Int(row, "orderid", 1));
            // A grid whose source was cleared has no current row.
            Assert.False(Check.Int(null, "OrderID"));
        }
    }
}
