/*
 * Checks the printed reports by calling each form's print handler and reading the text lines of
 * the report viewer it opens. A class fixture builds one design once, with three orders and a
 * placement, and every test shares it. Each test first finds that design's rows by ID in the main
 * window, the item editor or the code list, and only then prints. Print wraps a handler call with
 * a callback that keeps the viewer's lines and returns OK for any form it receives. The sign-off
 * test nests a second callback, because its sheet opens from within the Order Received dialog.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;
using HeatPressDatabase.Models;
using IxdaTro;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// The printed labels, sheets and lists: each opened through its caller's handler, read from
    /// the viewer the caller shows.
    /// </summary>
    public class ReportTests : IClassFixture<ReportTests.Data>
    {
        /// <summary>
        /// A heat-press design with one variant, made through the context's functions: an open order
        /// partly received, an order of two years ago (expired, transfers left), an open order for
        /// the sign-off sheet, and a placement with one element as the variant's first placement.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// IDs of the rows the fixture creates; the tests find grid rows by these and match
            /// printed lines against DesignNo and Element.
            /// </summary>
            public readonly int ItemID, OpenOrderID, ExpiredOrderID, SignOffOrderID;
            public readonly string DesignNo, Element;

            public Data()
            {
                using (HeatPressEntities db = new HeatPressEntities())
                {
                    // The output parameter starts at 0 and the ID is read from the last row the
                    // function returns; the design number is then read back by that ID.
                    ItemID = db.newCreateDesignID("H", new ObjectParameter("itemid", 0)).Last().Value;
                    DesignNo = db.ItemSelect(ItemID).Single().DesignNo;
                    // Open order: 10 ordered and 6 received, so its labels show "Qty: 6" and,
                    // being dated now, expire one year from now.
                    OpenOrderID = Order(db, 10, 6, DateTime.Now);
                    // Dated two years back with all 5 received, this is the order the Expired
                    // Orders report must list.
                    ExpiredOrderID = Order(db, 5, 5, DateTime.Now.AddYears(-2));
                    // Nothing is received yet, so the sign-off test can receive all 4.
                    SignOffOrderID = Order(db, 4, 0, DateTime.Now);

                    // The item ID is appended so the box-top line can be matched exactly.
                    Element = "Elem " + ItemID;
                    Placement placement = db.Placements.Add(new Placement { Name = "Report " + ItemID });
                    // Saved before the element is added, so that PlacementID holds the key the
                    // database gave the placement.
                    db.SaveChanges();
                    db.PlacementElements.Add(new PlacementElement { A = Element, B = "2in", PlacementID = placement.PlacementID });
                    // Set as the item's first placement, whose element the box-top test expects to
                    // see printed.
                    db.Items.Find(ItemID).Placement1ID = placement.PlacementID;
                    db.SaveChanges();
                }
            }

            /// <summary>
            /// Creates an order and returns its ID by diffing the item's order IDs before and after
            /// the call; Single throws if no ID or more than one ID is new. When received is above
            /// zero, that quantity is recorded against an invoice named "INV" plus the order ID.
            /// </summary>
            int Order(HeatPressEntities db, int ordered, int received, DateTime date)
            {
                int[] before = db.OrderList(ItemID).Select(o => o.OrderID).ToArray();
                db.OrderCreate(ItemID, ordered, 1, "test", date);
                int orderID = db.OrderList(ItemID).Select(o => o.OrderID).Except(before).Single();
                if (received > 0) db.OrderUpdateQty(orderID, 0, received, 0, 0, "INV" + orderID);
                return orderID;
            }
        }

        readonly Data data;

        public ReportTests(Data data)
        {
            this.data = data;
        }

        /// <summary>Runs a print handler and returns the lines of the report viewer it opens.</summary>
        static IList<string> Print(object form, string handler)
        {
            // Stays null unless a TorvelixReportViewer reaches the callback, so the NotNull check
            // fails when the handler shows no viewer.
            IList<string> lines = null;
            using (Ui.Answer(f =>
            {
                if (f is TorvelixReportViewer) lines = Ui.Field<Telerik.ReportViewer.WinForms.ReportViewer>(f, "reportViewer1").Lines;
                return DialogResult.OK;
            }))
            {
                // The handler gets a null sender and empty args; the using block ends right after
                // it returns.
                Ui.Call(form, handler, null, EventArgs.Empty);
            }
            Assert.NotNull(lines);
            return lines;
        }

        bool UsageLoaded(Main_HeatPressInventory main)
        {
            // True once the used-designs combo's editor holds a row for the fixture's item.
            return MainWindow.Row(Ui.Field<RadMultiColumnComboBox>(main, "cboUsedDesigns").EditorControl, "ItemID", data.ItemID) != null;
        }

        bool ReceivingLoaded(Main_HeatPressInventory main)
        {
            // True once the receiving grid holds the fixture's open order.
            return MainWindow.Row(Ui.Field<RadGridView>(main, "gridReceiving"), "OrderID", data.OpenOrderID) != null;
        }

        FormItem OpenItem()
        {
            // Opens the editor on the fixture's item; each caller disposes it with using.
            FormItem form = new FormItem(data.ItemID, new Log("HeatPressDatabase", "HPDB"));
            form.Show();
            return form;
        }

        [Fact]
        public void UsagePagePrintsTheLabelOfTheSelectedOrder()
        {
            MainWindow.With(UsageLoaded, main =>
            {
                Ui.Field<RadMultiColumnComboBox>(main, "cboUsedDesigns").SelectedValue = data.ItemID;
                // The row is picked in the usable-orders grid only after the combo has been set to
                // the design.
                MainWindow.Row(Ui.Field<RadGridView>(main, "gridUseableOrders"), "OrderID", data.OpenOrderID).IsSelected = true;

                IList<string> lines = Print(main, "BtnUsagePrintLabelSelected_Click");

                Assert.Equal(data.DesignNo, lines[0]);
                Assert.Contains("Qty: 6", lines);
                // The open order is dated now, so its label's expiry is one year on, in the short
                // date format.
                Assert.Contains("Expires: " + DateTime.Now.AddYears(1).ToString("d"), lines);
            });
        }

        [Fact]
        public void ReceivingPagePrintsTheLabelOfTheSelectedOrder()
        {
            MainWindow.With(ReceivingLoaded, main =>
            {
                MainWindow.Row(Ui.Field<RadGridView>(main, "gridReceiving"), "OrderID", data.OpenOrderID).IsSelected = true;

                IList<string> lines = Print(main, "BtnOpenPrintLabel_Click");

                Assert.Equal(data.DesignNo, lines[0]);
                Assert.Contains("Qty: 6", lines);
            });
        }

        [Fact]
        public void ItemEditorPrintsTheLabelOfTheSelectedOrder()
        {
            using (FormItem form = OpenItem())
            {
                // Clicked as the user does: the view selects that row alone.
                RadGridView orders = Ui.Field<RadGridView>(form, "gridOrders");
                DataGridView view = Ui.Field<DataGridView>(orders, "view");
                view.ClearSelection();
                // Maps the fixture's row to its index among the shown rows and selects that view
                // row; if the order is not shown, IndexOf gives -1 and the indexer throws.
                view.Rows[((IList<GridViewRowInfo>)Ui.Call(orders, "get_ShownRows")).IndexOf(MainWindow.Row(orders, "OrderID", data.OpenOrderID))].Selected = true;

                IList<string> lines = Print(form, "BtnQty_Click");

                Assert.Equal(data.DesignNo, lines[0]);
                Assert.Contains("Qty: 6", lines);
            }
        }

        [Fact]
        public void UsagePagePrintsTheLabelsOfAllOrdersOfTheDesign()
        {
            MainWindow.With(UsageLoaded, main =>
            {
                Ui.Field<RadMultiColumnComboBox>(main, "cboUsedDesigns").SelectedValue = data.ItemID;

                IList<string> lines = Print(main, "BtnUsagePrintLabelAll_Click");

                Assert.Equal(data.DesignNo, lines[0]);
                // The design has several orders, so this only checks that some quantity line was
                // printed.
                Assert.Contains(lines, l => l.StartsWith("Qty: "));
            });
        }

        [Fact]
        public void ItemEditorPrintsTheLabelsOfAllOrders()
        {
            using (FormItem form = OpenItem())
            {
                IList<string> lines = Print(form, "BtnQtyAll_Click");

                Assert.Equal(data.DesignNo, lines[0]);
                // Any size line will do; the check is that labels for the item's orders were
                // printed.
                Assert.Contains(lines, l => l.StartsWith("Size: "));
            }
        }

        [Fact]
        public void ReceivingAnOrderPrintsItsSignOffSheet()
        {
            MainWindow.With(ReceivingLoaded, main =>
            {
                IList<string> lines = null;
                // Held outside the callback so it can be disposed after the outer using; the null
                // check covers a dialog that never opened.
                Timer viewerAnswer = null;
                MainWindow.Row(Ui.Field<RadGridView>(main, "gridReceiving"), "OrderID", data.SignOffOrderID).IsSelected = true;

                // The Order Received dialog (all 4 received, the sign-off box ticked), then the sheet.
                using (Ui.Answer(received =>
                {
                    // 4 is the sign-off order's full quantity.
                    Ui.Field<RadSpinEditor>(received, "spnQtyReceived").Value = 4;
                    Ui.Field<RadCheckBox>(received, "radCheckBox1").CheckState = CheckState.Checked;
                    // Registered while the Order Received dialog is still open, so it is in place
                    // before the sheet's viewer appears.
                    viewerAnswer = Ui.Answer(viewer =>
                    {
                        lines = Ui.Field<Telerik.ReportViewer.WinForms.ReportViewer>(viewer, "reportViewer1").Lines;
                        return DialogResult.OK;
                    });
                    return DialogResult.OK;
                }))
                {
                    Ui.Call(main, "GridReceiving_DoubleClick", null, EventArgs.Empty);
                }
                viewerAnswer?.Dispose();

                Assert.NotNull(lines);
                Assert.Equal("Order Sign-Off", lines[0]);
                // StartsWith, since more text may follow the design number on that line.
                Assert.StartsWith("Design: " + data.DesignNo, lines[1]);
            });
        }

        [Fact]
        public void ItemEditorPrintsTheBoxTopWithThePlacementElements()
        {
            using (FormItem form = OpenItem())
            {
                IList<string> lines = Print(form, "BtnBox_Click");

                Assert.Equal(data.DesignNo, lines[0]);
                // Two spaces lead the line and two more separate the element from its value "2in".
                Assert.Contains("  " + data.Element + "  2in", lines);
            }
        }

        [Fact]
        public void ItemEditorPrintsTheBoxSpine()
        {
            using (FormItem form = OpenItem())
            {
                IList<string> lines = Print(form, "BtnSpine_Click");

                Assert.Equal(data.DesignNo, lines[0]);
            }
        }

        [Fact]
        public void ExpiredOrdersReportListsTheExpiredOrder()
        {
            MainWindow.With(m => true, main =>
            {
                IList<string> lines = Print(main, "BarExpiredPrint_Click");

                Assert.Equal("Expired Orders", lines[0]);
                // Lines start with the order ID and the design number, each followed by two
                // spaces; the open order is not yet expired and must not appear.
                Assert.Contains(lines, l => l.StartsWith(data.ExpiredOrderID + "  " + data.DesignNo + "  "));
                Assert.DoesNotContain(lines, l => l.StartsWith(data.OpenOrderID + "  "));
            });
        }

        [Fact]
        public void CodesReportListsTheCodes()
        {
            // The item ID is appended so the expected line matches only this run's row.
            string description = "Report code " + data.ItemID;
            using (HeatPressEntities db = new HeatPressEntities())
            {
                // Code 99 with timers 12 and 0 and weights 40 and 0, which the report prints as
                // "12 / 0" and "40 / 0".
                db.Codes.Add(new Code { Code1 = 99, Description = description, Temp = 350, Timer1 = 12, Weight1 = 40, Timer2 = 0, Weight2 = 0, Machine = "Test", Note = "" });
                db.SaveChanges();
            }
            using (CodeList form = new CodeList(0))
            {
                form.Show();

                IList<string> lines = Print(form, "ButPrint_Click");

                Assert.Equal("Codes", lines[0]);
                Assert.Contains("99  " + description + "  350  12 / 0  40 / 0", lines);
            }
        }
    }
}
