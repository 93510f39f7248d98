/*
 * Integration tests that run against a live HeatPress database through the entity context. The
 * lookup-window tests open a form, add or change rows through its grid, and read the results back
 * from a fresh context, sometimes before the form closes and sometimes after. They then reopen the
 * form to check that hidden rows stay out of its grid. The function tests call the context's
 * methods directly and trace the quantities through the item and order lists. NewDesign, NewOrder
 * and Unique supply the IDs and names that these tests work on.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using HeatPressDatabase.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// The HeatPress database: the lookup-list windows through their own handlers, and the rules of
    /// the schema's functions through the context's methods. Every test makes its own rows.
    /// </summary>
    public class HeatPressTests
    {
        /// <summary>
        /// Calls newCreateDesignID with the prefix "H" and takes the value of the last row it
        /// returns as the new item's ID, which the tests then match against ItemID; the output
        /// parameter is not read.
        /// </summary>
        static int NewDesign(HeatPressEntities db)
        {
            return db.newCreateDesignID("H", new ObjectParameter("itemid", 0)).Last().Value;
        }

        /// <summary>
        /// OrderCreate returns no ID, so the item's order IDs are listed before and after the call
        /// and the one new ID is taken; Single throws if the call added no order or more than one.
        /// </summary>
        static int NewOrder(HeatPressEntities db, int itemID, int ordered, DateTime date)
        {
            int[] before = db.OrderList(itemID).Select(o => o.OrderID).ToArray();
            db.OrderCreate(itemID, ordered, 2, "test", date);
            return db.OrderList(itemID).Select(o => o.OrderID).Except(before).Single();
        }

        /// <summary>
        /// Appends the first 8 of the 32 hex digits of a new GUID, e.g. "Test 1a2b3c4d", so that
        /// names made by repeated runs against the same database do not collide.
        /// </summary>
        static string Unique(string text)
        {
            return text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        #region Lookup windows

        /// <summary>
        /// Maps each lookup type to the IDs its list function returns; StoreType falls to the
        /// default, as would any other value.
        /// </summary>
        static int[] Listed(HeatPressEntities db, SelectionType type)
        {
            switch (type)
            {
                case SelectionType.Color: return db.ColorList().Select(r => r.ColorID).ToArray();
                case SelectionType.Formula: return db.FormulaList().Select(r => r.FormulaID).ToArray();
                case SelectionType.Location: return db.LocationList().Select(r => r.LocationID).ToArray();
                default: return db.StoreTypeList().Select(r => r.StoreTypeID).ToArray();
            }
        }

        [Theory]
        [InlineData(SelectionType.Color)]
        [InlineData(SelectionType.Formula)]
        [InlineData(SelectionType.Location)]
        [InlineData(SelectionType.StoreType)]
        public void LookupListAddsARowAtOnceAndSavesItsHidingOnClose(SelectionType type)
        {
            string name = Unique("Test");
            int id;
            using (FormSingleSelection form = new FormSingleSelection(type, 1))
            {
                form.Show();
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                // With 1 passed in, the window opens with its current row on the entry whose
                // second cell reads "None".
                Assert.Equal("None", grid.CurrentRow.Cells[1].Value);

                Ui.TypeNewRow(grid, (grid.Columns[1].Name, name));
                Assert.Equal(name, grid.CurrentRow.Cells[1].Value);
                id = form.ID;
                // The added row is saved at once: a fresh context lists form.ID while the form is
                // still open.
                using (HeatPressEntities db = new HeatPressEntities()) Assert.Contains(id, Listed(db, type));

                Ui.ClickCell(grid, "IsDeleted");
                // The form's own CustomFiltering handler, called with the current row after its
                // IsDeleted cell is clicked, marks that row not visible, so it leaves the grid
                // without a reload.
                GridViewCustomFilteringEventArgs filter = new GridViewCustomFilteringEventArgs(grid.CurrentRow);
                Ui.Call(form, "FormSingleSelection_CustomFiltering", grid, filter);
                Assert.False(filter.Visible);
                form.Close();
            }
            // Once the form is closed, a fresh context no longer lists the ID, so the IsDeleted
            // change reached the database.
            using (HeatPressEntities db = new HeatPressEntities()) Assert.DoesNotContain(id, Listed(db, type));
            using (FormSingleSelection form = new FormSingleSelection(type, 1))
            {
                form.Show();
                // ChildRows holds only the rows that pass filtering, so a reopened window leaves
                // the hidden ID out.
                Assert.DoesNotContain(Ui.Field<RadGridView>(form, "grid").ChildRows, r => Equals(r.Cells[0].Value, id));
            }
        }

        [Fact]
        public void CodeListGroupsByMachineAndSavesAddedEditedAndHiddenCodes()
        {
            string machine = Unique("Press");
            int id;
            using (CodeList form = new CodeList(1))
            {
                form.Show();
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                Ui.TypeNewRow(grid, ("Code1", "42"), ("Description", "Polyester"), ("Temp", "320"), ("Timer1", "15"), ("Machine", machine));
                // The rebind after the add keeps one grouping by machine.
                Assert.Single(grid.GroupDescriptors);
                id = form.ID;
                using (HeatPressEntities db = new HeatPressEntities())
                {
                    Code typed = db.Codes.Find(id);
                    // The values are typed as strings but are stored as the column types: Code1 as
                    // the short 42, and Temp and Timer1 as ints.
                    Assert.Equal(((short?)42, "Polyester", (int?)320, (int?)15, machine), (typed.Code1, typed.Description, typed.Temp, typed.Timer1, typed.Machine));
                }
                Assert.Equal("Polyester", grid.CurrentRow.Cells["Description"].Value);
                // This edit is checked only after Close, so the change to Temp is saved when the
                // form closes.
                grid.CurrentRow.Cells["Temp"].Value = 330;
                form.Close();
            }
            using (HeatPressEntities db = new HeatPressEntities())
                Assert.Equal(330, db.CodeList().Single(c => c.CodeID == id).Temp);

            using (CodeList form = new CodeList(id))
            {
                form.Show();
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                // The machine name is unique to this run, so exactly one group holds the new code
                // and it holds no other row; opening with that code's ID expands its group.
                GridViewGroupRowInfo group = grid.Groups.Single(g => g.ChildRows.Any(r => (int)r.Cells["CodeID"].Value == id));
                Assert.True(group.IsExpanded);
                Assert.All(group.ChildRows, r => Assert.Equal(machine, r.Cells["Machine"].Value));

                group.ChildRows.Single().Cells["IsDeleted"].Value = true;
                form.Close();
            }
            using (HeatPressEntities db = new HeatPressEntities())
            {
                Assert.DoesNotContain(db.CodeList(), c => c.CodeID == id);
                // CodeList leaves the hidden code out, yet Codes.Find still returns it with Code1
                // 42, so hiding sets a flag and keeps the row.
                Assert.Equal((short)42, db.Codes.Find(id).Code1);
            }
            using (CodeList form = new CodeList(0))
            {
                form.Show();
                Assert.DoesNotContain(Ui.Field<RadGridView>(form, "grid").Groups.SelectMany(g => g.ChildRows), r => (int)r.Cells["CodeID"].Value == id);
            }
        }

        [Fact]
        public void PlacementsAddedWithElementsThatFollowTheChosenPlacement()
        {
            string name = Unique("Sleeve");
            int placementID;
            // This placement is saved as deleted before the window opens, to check that hidden
            // placements are not listed.
            Placement hidden = new Placement { Name = Unique("Hidden"), IsDeleted = true };
            using (HeatPressEntities db = new HeatPressEntities())
            {
                db.Placements.Add(hidden);
                db.SaveChanges();
            }
            using (FormPlacement form = new FormPlacement(1))
            {
                form.Show();
                // A new placement is saved at once and becomes the chosen one.
                Ui.TypeNewRow(Ui.Field<RadGridView>(form, "grid"), ("Name", name));
                using (HeatPressEntities db = new HeatPressEntities()) placementID = db.Placements.Single(p => p.Name == name).PlacementID;
                Assert.Equal(placementID, form.ID);
                // Hidden placements are not listed.
                Assert.DoesNotContain(Ui.Field<RadGridView>(form, "grid").ChildRows, r => (int)r.Cells["PlacementID"].Value == hidden.PlacementID);
                form.Close();
            }

            using (FormPlacement form = new FormPlacement(placementID))
            {
                form.Show();
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                RadGridView elements = Ui.Field<RadGridView>(form, "radGridView2");
                // The elements grid is filtered on its PlacementID column by the ID of the chosen
                // placement.
                Assert.Equal(placementID, elements.Columns["PlacementID"].FilterDescriptor.Value);

                Ui.TypeNewRow(elements, ("A", "3"), ("B", "Logo"));
                // The new element takes the filtered placement's ID and so stays among the rows
                // that pass the filter.
                Assert.Contains(elements.Rows.Last(), elements.ChildRows);
                Assert.Equal(placementID, elements.Rows.Last().Cells["PlacementID"].Value);

                // Assumes a placement with ID 1 exists, since Single throws otherwise; making it
                // current moves both the element filter and form.ID to 1.
                grid.Rows.Single(r => (int)r.Cells["PlacementID"].Value == 1).IsCurrent = true;
                Assert.Equal(1, elements.Columns["PlacementID"].FilterDescriptor.Value);
                Assert.Equal(1, form.ID);
                form.Close();
            }
            using (HeatPressEntities db = new HeatPressEntities())
                Assert.Equal(new[] { ("3", "Logo") }, db.PlacementElement(placementID).Select(e => (e.A, e.B)).ToArray());
        }

        #endregion

        #region Rules of the functions

        [Fact]
        public void OnHandIsReceivedLessUsedAndOnOrderIsOrderedLessReceived()
        {
            using (HeatPressEntities db = new HeatPressEntities())
            {
                int item = NewDesign(db);
                int order = NewOrder(db, item, 10, DateTime.Now);
                db.OrderUpdateQty(order, 0, 8, 0, 0, "INV-1");      // receiving: 8 of 10 came in
                db.newOrderUpdateQty(order, 0, 0, 0, 3, "", item);  // usage: 3 pressed

                newItemListAll_Result row = db.newItemListAll("H").Single(r => r.ItemID == item);
                // Ordered 10 and received 8 leaves 10−8 = 2 on order; received 8 less used 3
                // leaves 5 on hand; and the 3 used make up the annual usage.
                Assert.Equal(new int?[] { 10, 8, 3, 2, 5, 3 },
                    new[] { row.QtyOrdered, row.QtyReceived, row.QtyUsed, row.QtyOnOrder, row.QtyOnHand, row.AnnualUsage });
                Assert.Equal(5, db.OrdersListUsable(item).Single().QtyAvailable);

                // Adjust left: 1 is left, so 4 more count as used this year.
                db.OrderUpdateQty(order, 0, 0, 1, 1, "");
                row = db.newItemListAll("H").Single(r => r.ItemID == item);
                // Leaving 1 of 5 counts 5−1 = 4 more as used, so annual usage becomes 3+4 = 7.
                Assert.Equal(new int?[] { 1, 7 }, new[] { row.QtyOnHand, row.AnnualUsage });
                // The invoice number given at receiving survives the later updates, which pass an
                // empty one.
                Assert.Equal("INV-1", db.OrderListOpen("H").Single(o => o.OrderID == order).InvoiceNumber);
            }
        }

        [Fact]
        public void ExpiredListShowsOrdersAYearOldWithTransfersLeftUntilInvalidated()
        {
            using (HeatPressEntities db = new HeatPressEntities())
            {
                int item = NewDesign(db);
                // Thirteen months back lies past the one-year mark, while the order placed 11
                // months back does not.
                DateTime placed = DateTime.Now.AddMonths(-13);
                int left = NewOrder(db, item, 4, placed);
                int usedUp = NewOrder(db, item, 4, placed);
                int recent = NewOrder(db, item, 4, DateTime.Now.AddMonths(-11));
                foreach (int order in new[] { left, usedUp, recent }) db.OrderUpdateQty(order, 0, 4, 0, 0, "");
                db.newOrderUpdateQty(usedUp, 0, 0, 0, 4, "", item);

                // Single shows that the item has exactly one expired row: the used-up order and
                // the recent order are both left out.
                OrderGetExpired_Result expired = db.OrderGetExpired().Single(o => o.ItemID == item);
                Assert.Equal(left, expired.OrderID);
                Assert.Equal(false, expired.Invalidate);
                // The expiry date is the order date plus one year, compared by date only.
                Assert.Equal(placed.AddYears(1).Date, expired.ExpireDate.Value.Date);

                db.OrderInvalidateExpired(left);
                Assert.DoesNotContain(db.OrderGetExpired(), o => o.ItemID == item);
                // An invalidated order no longer counts on hand.
                Assert.Equal(new int?[] { recent }, db.OrdersListUsable(item).Select(o => (int?)o.OrderID).ToArray());
                // The 4 on hand is the recent order's receipt alone; the invalidated order's 4 no
                // longer count.
                Assert.Equal(4, db.newItemListAll("H").Single(r => r.ItemID == item).QtyOnHand);
            }
        }

        [Fact]
        public void NewVariantIsNumberedAfterTheDesignsLastAndReturnsItsID()
        {
            using (HeatPressEntities db = new HeatPressEntities())
            {
                int first = NewDesign(db);
                ItemSelect_Result design = db.ItemSelect(first).Single();
                int designID = db.newItemListAll("H").Single(r => r.ItemID == first).DesignID;

                ObjectParameter output = new ObjectParameter("ItemID", 0);
                // The new ID comes back both as the function's returned row and through the output
                // parameter, and the two are checked to match.
                int variant = db.newItemCreateRow(designID, output).Single().Value;

                Assert.Equal(variant, (int)output.Value);
                ItemSelect_Result created = db.ItemSelect(variant).Single();
                Assert.Equal(design.DesignNumber, created.DesignNumber);
                // The new design has one item, so the variant made next is numbered "H" plus the
                // design number plus "-2".
                Assert.Equal("H" + design.DesignNumber + "-2", created.DesignNo);
            }
        }

        [Fact]
        public void ChangingAnItemMovesLastUpdateSoEveryCopyReloads()
        {
            using (HeatPressEntities db = new HeatPressEntities())
            {
                int item = NewDesign(db);
                DateTime before = db.GetSettings().Single().LastUpdate;
                // The short pause lets the new LastUpdate differ from the value read before, since
                // the strict comparison below would fail if both fell in the same clock tick.
                System.Threading.Thread.Sleep(10);

                db.ItemDeleteRow(item);

                Assert.True(db.GetSettings().Single().LastUpdate > before);
                // ItemDeleteRow also takes the item out of newItemListAll.
                Assert.DoesNotContain(db.newItemListAll("H"), r => r.ItemID == item);
            }
        }

        #endregion
    }
}
