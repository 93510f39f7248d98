/*
 * Exercises the main window's receiving, expired-order and usage pages and its New buttons against
 * the fixture's database rows. Each test runs inside MainWindow.With, which shows the window,
 * waits for the start-up loads and then for the test's readiness check. It then runs the body,
 * waits for running loads to end and closes the window. Private controls and handlers are reached
 * by name through Ui, and dialogs the handlers open are answered by Ui.Answer callbacks. Results
 * are read back through fresh HeatPressEntities contexts in Saved, Expired and UsedThisMonth, so
 * the checks see what was written rather than what the window shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HeatPressDatabase.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// The main window's receiving, expired-orders and usage pages and its New buttons, each
    /// driven through the window's own handlers with the database loaded.
    /// </summary>
    public class MainPagesTests : IClassFixture<ReportTests.Data>
    {
        /// <summary>
        /// Shared fixture supplying the item, its design number and the open, expired and sign-off
        /// orders.
        /// </summary>
        readonly ReportTests.Data data;

        public MainPagesTests(ReportTests.Data data)
        {
            this.data = data;
        }

        /// <summary>
        /// Looks the order up in what OrderListAll returns for "H". Single throws when the order
        /// isn't in that list.
        /// </summary>
        static OrderListAll_Result Saved(int orderID)
        {
            using (HeatPressEntities db = new HeatPressEntities())
                return db.OrderListAll("H").Single(o => o.OrderID == orderID);
        }

        /// <summary>
        /// True while the order still appears in OrderGetExpired.
        /// </summary>
        static bool Expired(int orderID)
        {
            using (HeatPressEntities db = new HeatPressEntities())
                return db.OrderGetExpired().Any(o => o.OrderID == orderID);
        }

        /// <summary>The transfers of the design used this month, from its annual usage.</summary>
        int UsedThisMonth()
        {
            using (HeatPressEntities db = new HeatPressEntities())
            {
                // The annual usage row has one property per month, named with the
                // invariant-culture month name. Reflection picks the current month's property, so
                // in March it reads the property March.
                UsageGetItemAnnual_Result usage = db.UsageGetItemAnnual(data.ItemID).Single();
                string month = System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(DateTime.Now.Month);
                // A null count for the month is read as 0.
                return ((int?)typeof(UsageGetItemAnnual_Result).GetProperty(month).GetValue(usage)) ?? 0;
            }
        }

        /// <summary>
        /// MainWindow.Row compares each row's cell with the boxed int through Equals. A cell
        /// holding another numeric type would not match.
        /// </summary>
        static bool Lists(RadGridView grid, int orderID)
        {
            return MainWindow.Row(grid, "OrderID", orderID) != null;
        }

        /// <summary>
        /// Readiness check for the receiving page: its grid lists the fixture's open order.
        /// </summary>
        bool ReceivingLoaded(Main_HeatPressInventory main)
        {
            return Lists(Ui.Field<RadGridView>(main, "gridReceiving"), data.OpenOrderID);
        }

        /// <summary>
        /// Readiness check for the usage page: the design combo's dropdown lists the fixture's
        /// item.
        /// </summary>
        bool UsageLoaded(Main_HeatPressInventory main)
        {
            return MainWindow.Row(Ui.Field<RadMultiColumnComboBox>(main, "cboUsedDesigns").EditorControl, "ItemID", data.ItemID) != null;
        }

        #region Receiving

        [Fact]
        public void ReceivingPageListsOpenAnnualOrAllOrders()
        {
            // Assigned inside the database block and used by the window checks below.
            int received;
            using (HeatPressEntities db = new HeatPressEntities())
            {
                // IDs are snapshotted so the new order can be found as the one OrderList returns
                // afterwards and not before. The ID is not taken from OrderCreate itself.
                int[] before = db.OrderList(data.ItemID).Select(o => o.OrderID).ToArray();
                db.OrderCreate(data.ItemID, 3, 1, "test", DateTime.Now);
                received = db.OrderList(data.ItemID).Select(o => o.OrderID).Except(before).Single();
                // After this update the order must be off the open list and on this year's list,
                // as the checks below assert.
                db.OrderUpdateQty(received, 0, 3, 0, 0, "");
            }

            MainWindow.With(ReceivingLoaded, main =>
            {
                RadGridView grid = Ui.Field<RadGridView>(main, "gridReceiving");
                // On load the page shows open orders only, so neither the received order nor the
                // expired one is listed.
                Assert.False(Lists(grid, received) || Lists(grid, data.ExpiredOrderID));

                // Checking a radio reloads the grid. PumpUntil returns false if the rows never
                // appear, which fails the assertion.
                Ui.Field<RadRadioButtonElement>(main, "radOrderAnnum").CheckState = CheckState.Checked;
                Assert.True(Ui.PumpUntil(() => Lists(grid, received)));
                Assert.True(Lists(grid, data.OpenOrderID));
                // This year's list still leaves out the expired order.
                Assert.False(Lists(grid, data.ExpiredOrderID));

                Ui.Field<RadRadioButtonElement>(main, "radOrderAll").CheckState = CheckState.Checked;
                // All orders brings the expired one in.
                Assert.True(Ui.PumpUntil(() => Lists(grid, data.ExpiredOrderID)));

                Ui.Field<RadRadioButtonElement>(main, "radOrderOpen").CheckState = CheckState.Checked;
                // Back on open orders, the wait ends only when the received order is gone and the
                // open one is listed again.
                Assert.True(Ui.PumpUntil(() => !Lists(grid, received) && Lists(grid, data.OpenOrderID)));
            });
        }

        [Fact]
        public void ReceivedDialogCancelsOrConfirmsAnOverCountAndUpdatesTheOrder()
        {
            MainWindow.With(ReceivingLoaded, main =>
            {
                RadGridView grid = Ui.Field<RadGridView>(main, "gridReceiving");
                // Assertion failures inside the dialog callback are caught and kept here. They are
                // checked after the handler returns.
                Exception failure = null;
                // The sign-off box starts clear, and so does the sheet it asks for.
                using (FormOrderReceived dialog = new FormOrderReceived(4, 1, ""))
                    Assert.False(dialog.PrintApproval);

                // Cancel: the order stays as it was.
                MainWindow.Row(grid, "OrderID", data.SignOffOrderID).IsSelected = true;
                // The callback types 4 and then presses Cancel, so a count saved despite the
                // cancel would show up below.
                using (Ui.Answer(f =>
                {
                    Ui.Field<RadSpinEditor>(f, "spnQtyReceived").Value = 4;
                    Ui.Call(f, "BtnCancel_Click", null, EventArgs.Empty);
                    return DialogResult.Cancel;
                }))
                {
                    Ui.Call(main, "GridReceiving_DoubleClick", null, EventArgs.Empty);
                }
                // QtyReceived still 0 shows the cancelled dialog wrote nothing.
                Assert.Equal(0, Saved(data.SignOffOrderID).QtyReceived);

                // 5 of 4 on order: the count is confirmed, the sign-off sheet not asked for.
                Timer confirm = null;
                // Filled by the nested callback with the caption of the message box that follows
                // the dialog.
                string question = null;
                using (Ui.Answer(f =>
                {
                    try
                    {
                        Assert.IsType<FormOrderReceived>(f);
                        // The dialog opens with the order's quantity, 4, in the on-order box.
                        Assert.Equal("4", Ui.Field<RadTextBox>(f, "txtQtyOnOrder").Text);
                        // Typed into the box, as the user enters the count.
                        Ui.Field<RadSpinEditor>(f, "spnQtyReceived").Text = "5";
                        // The order ID makes the invoice number distinct, so the check below can't
                        // match an older value.
                        Ui.Field<RadTextBox>(f, "txtInvoiceNumber").Text = "INV-R" + data.SignOffOrderID;
                        // Ticked and cleared again: no sheet.
                        Ui.Field<RadCheckBox>(f, "radCheckBox1").CheckState = CheckState.Checked;
                        Ui.Field<RadCheckBox>(f, "radCheckBox1").CheckState = CheckState.Unchecked;
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    // The second answer is registered from inside the first callback, before OK
                    // returns. It is then in place for the over-count message box the handler
                    // shows next.
                    confirm = Ui.Answer(m =>
                    {
                        question = m.Text;
                        return DialogResult.Yes;
                    });
                    // OK accepts the dialog with 5 received against 4 on order.
                    return DialogResult.OK;
                }))
                {
                    MainWindow.Row(grid, "OrderID", data.SignOffOrderID).IsSelected = true;
                    Ui.Call(main, "GridReceiving_DoubleClick", null, EventArgs.Empty);
                }
                // Null if the first callback never ran, in which case there is nothing to dispose.
                confirm?.Dispose();

                Assert.Null(failure);
                // The over-count box carries the caption "Check your count", and Yes confirms it.
                Assert.Equal("Check your count", question);
                OrderListAll_Result order = Saved(data.SignOffOrderID);
                // The confirmed over-count is saved as given, 5 and not 4.
                Assert.Equal(5, order.QtyReceived);
                Assert.Equal("INV-R" + data.SignOffOrderID, order.InvoiceNumber);
                // Once received, the order leaves the open receiving list after the page reloads.
                Assert.True(Ui.PumpUntil(() => !Lists(grid, data.SignOffOrderID)));
            });
        }

        [Fact]
        public void OrdersTableEditorWarnsFirstAndSavesEachCellEdit()
        {
            MainWindow.With(ReceivingLoaded, main =>
            {
                bool opened = false;
                // Answering No to the warning must stop the table editor from opening at all.
                using (Ui.Answer(DialogResult.No))
                {
                    Ui.Call(main, "btnReceivedOrdersEdit_Click", null, EventArgs.Empty);
                }
                // No FormOrderReceivedEdit may be left among the application's open forms.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormOrderReceivedEdit);

                Exception failure = null;
                Timer editor = null;
                // Yes to the warning. The editor's answer is registered inside this callback, so
                // it is ready for the form the handler opens afterwards.
                using (Ui.Answer(warning =>
                {
                    editor = Ui.Answer(f =>
                    {
                        try
                        {
                            opened = f is FormOrderReceivedEdit;
                            RadGridView grid = Ui.Field<RadGridView>(f, "gridReceiving");
                            GridViewRowInfo row = MainWindow.Row(grid, "OrderID", data.OpenOrderID);
                            // Another row is selected: the edit is saved to the row edited.
                            grid.Rows.First(r => r != row).IsSelected = true;
                            // Typed into the cells, as the user edits them.
                            DataGridView view = Ui.Field<DataGridView>(grid, "view");
                            // The inner DataGridView is indexed by the row's position among the
                            // shown rows, which is looked up here rather than taken from Rows.
                            int index = ((IList<GridViewRowInfo>)Ui.Call(grid, "get_ShownRows")).IndexOf(row);
                            // Writing into the inner view's cells mimics typing. Each edit must
                            // reach the open order even though another row is selected.
                            view[grid.Columns["orderedby"].Index, index].Value = "edited";
                            view[grid.Columns["QtyOrdered"].Index, index].Value = 12;
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        return DialogResult.OK;
                    });
                    return DialogResult.Yes;
                }))
                {
                    Ui.Call(main, "btnReceivedOrdersEdit_Click", null, EventArgs.Empty);
                }
                // Null if the warning callback never ran.
                editor?.Dispose();

                Assert.Null(failure);
                Assert.True(opened);
                // Read from the database, so both cell edits were saved while the editor was open.
                OrderListAll_Result order = Saved(data.OpenOrderID);
                Assert.Equal("edited", order.OrderedBy);
                Assert.Equal(12, order.QtyOrdered);
            });
        }

        #endregion

        #region Expired orders

        [Fact]
        public void ExpiredOrdersMarkedForDeleteAreInvalidatedOnlyWhenConfirmed()
        {
            // Readiness: the expired grid lists the fixture's expired order.
            MainWindow.With(m => Lists(Ui.Field<RadGridView>(m, "gridExpired"), data.ExpiredOrderID), main =>
            {
                RadGridView grid = Ui.Field<RadGridView>(main, "gridExpired");
                // Ticking the Invalidate cell marks the order. The button then asks for
                // confirmation before acting on it.
                MainWindow.Row(grid, "OrderID", data.ExpiredOrderID).Cells["Invalidate"].Value = true;

                using (Ui.Answer(DialogResult.No))
                {
                    Ui.Call(main, "BtnExpiredOrdersExpired_Click", null, EventArgs.Empty);
                }
                // Answering No leaves the order expired.
                Assert.True(Expired(data.ExpiredOrderID));

                using (Ui.Answer(DialogResult.Yes))
                {
                    Ui.Call(main, "BtnExpiredOrdersExpired_Click", null, EventArgs.Empty);
                }
                // Answering Yes takes the order out of OrderGetExpired, and the grid drops it
                // after reloading.
                Assert.False(Expired(data.ExpiredOrderID));
                Assert.True(Ui.PumpUntil(() => !Lists(grid, data.ExpiredOrderID)));
            });
        }

        #endregion

        #region Usage

        /// <summary>Chooses the fixture's design and its open order on the usage page.</summary>
        RadGridView SelectOpenOrder(Main_HeatPressInventory main)
        {
            // Selecting the design by value fills the usable-orders grid for it. The test waits
            // for the open order to appear before selecting that row.
            Ui.Field<RadMultiColumnComboBox>(main, "cboUsedDesigns").SelectedValue = data.ItemID;
            RadGridView grid = Ui.Field<RadGridView>(main, "gridUseableOrders");
            Assert.True(Ui.PumpUntil(() => Lists(grid, data.OpenOrderID)));
            MainWindow.Row(grid, "OrderID", data.OpenOrderID).IsSelected = true;
            return grid;
        }

        /// <summary>
        /// What remains of the open order is received minus used, read from the database. With 10
        /// received and 3 used it returns 7.
        /// </summary>
        int Left()
        {
            OrderListAll_Result order = Saved(data.OpenOrderID);
            return order.QtyReceived - order.QtyUsed;
        }

        [Fact]
        public void UsagePageListsUsableOrdersAndClampsTheSpinners()
        {
            MainWindow.With(UsageLoaded, main =>
            {
                RadGridView grid = SelectOpenOrder(main);
                int left = Left();

                // The sign-off order is never offered as usable.
                Assert.DoesNotContain(grid.Rows, r => Equals(r.Cells["OrderID"].Value, data.SignOffOrderID));
                Assert.Equal(data.DesignNo, Ui.Field<RadLabel>(main, "lblUsedDesignID").Text);
                RadSpinEditor used = Ui.Field<RadSpinEditor>(main, "spnAreUsed");
                RadSpinEditor leftSpinner = Ui.Field<RadSpinEditor>(main, "spnAreLeft");
                // The used spinner runs from 0 to what is left and starts at 0. The left spinner
                // has the same range and starts at its maximum, so with 7 left they show 0..7 at 0
                // and 0..7 at 7.
                Assert.Equal(new decimal[] { 0, left, 0 }, new[] { used.Minimum, used.Maximum, used.Value });
                Assert.Equal(new decimal[] { 0, left, left }, new[] { leftSpinner.Minimum, leftSpinner.Maximum, leftSpinner.Value });
            });
        }

        [Fact]
        public void AdjustUsedRecordsTheUsage()
        {
            MainWindow.With(UsageLoaded, main =>
            {
                SelectOpenOrder(main);
                int left = Left();
                // This month's usage before the adjustment, so the check below can be made
                // relative to it.
                int used = UsedThisMonth();

                // Using one transfer must take one off what is left and add one to this month's
                // usage.
                Ui.Field<RadSpinEditor>(main, "spnAreUsed").Value = 1;
                Ui.Call(main, "BtnAdjustUsed_Click", null, EventArgs.Empty);

                Assert.Equal(left - 1, Left());
                Assert.Equal(used + 1, UsedThisMonth());
                Assert.Equal("Quantity updated.", Ui.Field<RadLabelElement>(main, "lblStatus").Text);
            });
        }

        [Fact]
        public void AdjustLeftSetsWhatIsLeftOfTheOrder()
        {
            MainWindow.With(UsageLoaded, main =>
            {
                RadGridView grid = SelectOpenOrder(main);
                int left = Left();

                // Setting left to one less than now must lower the order's remainder by one.
                Ui.Field<RadSpinEditor>(main, "spnAreLeft").Value = left - 1;
                Ui.Call(main, "BtnAdjustLeft_Click", null, EventArgs.Empty);

                Assert.Equal(left - 1, Left());
                // The grid's QtyAvailable cell shows the new value at once, with no reload wait.
                Assert.Equal(left - 1, MainWindow.Row(grid, "OrderID", data.OpenOrderID).Cells["QtyAvailable"].Value);
            });
        }

        [Fact]
        public void RefreshListsDesignsReceivedSince()
        {
            MainWindow.With(UsageLoaded, main =>
            {
                int itemID;
                using (HeatPressEntities db = new HeatPressEntities())
                {
                    // Creates a new "H" design and reads its ID as the value of the last row the
                    // procedure returns.
                    itemID = db.newCreateDesignID("H", new System.Data.Entity.Core.Objects.ObjectParameter("itemid", 0)).Last().Value;
                    db.OrderCreate(itemID, 2, 1, "test", DateTime.Now);
                    // The new design's only order is received in full, 2 of 2.
                    db.OrderUpdateQty(db.OrderList(itemID).Single().OrderID, 0, 2, 0, 0, "");
                }
                RadGridView designs = Ui.Field<RadMultiColumnComboBox>(main, "cboUsedDesigns").EditorControl;
                // The new design isn't listed until the page is refreshed.
                Assert.Null(MainWindow.Row(designs, "ItemID", itemID));

                Ui.Call(main, "BtnRefreshUsed_Click", null, EventArgs.Empty);

                // Refresh reloads the list, and up to 5 seconds are allowed for the design just
                // received to show.
                Assert.True(Ui.PumpUntil(() => MainWindow.Row(designs, "ItemID", itemID) != null, 5000));
            });
        }

        #endregion

        #region New buttons

        [Fact]
        public void NewButtonsOpenTheirListsAndANewVendorIsChosenForTheOrder()
        {
            // Each entry holds a ribbon button, the form type it must open and that form's title.
            var buttons = new[]
            {
                ("btnMainNewCustomer", typeof(FormCustomer), "Add Customer"),
                ("btnMainNewVendor", typeof(FormCustomer), "Add Vendor"),
                ("btnMainNewGarment", typeof(FormSingleSelection), "Add Garment"),
                ("btnMainNewColor", typeof(FormSingleSelection), "Add Color"),
                ("btnMainFormula", typeof(FormSingleSelection), "Add Formula"),
                ("btnMainLocation", typeof(FormSingleSelection), "Add Location"),
                ("btnMainNewStoreType", typeof(FormSingleSelection), "Add Store Type"),
                ("btnMainNewCode", typeof(CodeList), "CodeList"),
                ("btnMainNewPlacement", typeof(FormPlacement), "Add Placement"),
            };
            // A vendor named after the item, with IsVendor set so it can be offered as a vendor.
            Customer vendor = new Customer { CompanyName = "Vendor " + data.ItemID, IsVendor = true };
            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                db.Customers.Add(vendor);
                // SaveChanges fills vendor.CustomerID, which the readiness check and the choice
                // below use.
                db.SaveChanges();
            }
            // Ready once the vendor combo lists the new vendor, which shows the window loaded
            // after it was added.
            MainWindow.With(m => MainWindow.Row(Ui.Field<RadMultiColumnComboBox>(m, "cboVendor").EditorControl, "CustomerID", vendor.CustomerID) != null, main =>
            {
                foreach (var (button, type, title) in buttons)
                {
                    Form opened = null;
                    // Each form the button opens is recorded and cancelled, so nothing is added.
                    using (Ui.Answer(f =>
                    {
                        opened = f;
                        return DialogResult.Cancel;
                    }))
                    {
                        // PerformClick raises the ribbon button's own click, instead of calling a
                        // handler by name.
                        Ui.Field<RadButtonElement>(main, button).PerformClick();
                    }
                    // The button name is the failure message when no form was shown.
                    Assert.True(opened != null, button);
                    Assert.Equal((type, title), (opened.GetType(), opened.Text));
                }

                // The vendor picked in the vendor list becomes the order's vendor.
                RadMultiColumnComboBox vendors = Ui.Field<RadMultiColumnComboBox>(main, "cboVendor");
                int chosen = vendor.CustomerID;
                // The new vendor must not already be selected, or the final check would prove
                // nothing.
                Assert.NotEqual(chosen, vendors.SelectedValue);
                // The callback makes the new vendor's row current in the vendor list and answers
                // OK.
                using (Ui.Answer(f =>
                {
                    GridViewRowInfo row = MainWindow.Row(Ui.Field<RadGridView>(f, "grid"), "CustomerID", chosen);
                    if (row != null) row.IsCurrent = true;
                    return DialogResult.OK;
                }))
                {
                    Ui.Call(main, "BtnNewVendor_Click", null, EventArgs.Empty);
                }
                // The handler copies the picked vendor into the order's vendor combo.
                Assert.Equal(chosen, vendors.SelectedValue);
            });
        }

        #endregion
    }
}
