/*
 * Runs the main window's start-up, settings polling, inventory, ordering, printing, barcode and
 * about jobs, each inside MainWindow.With with its own readiness check. It also checks CodeList,
 * HeatPressSettings, GridSettings, SettingsFileNames and Log on their own. Private controls,
 * fields and handlers are reached by name through Ui, and dialogs the handlers open are answered
 * by Ui.Answer callbacks. Database effects are read back in fresh HeatPressEntities contexts. The
 * settings test changes the GlobalSettings row and the window's isRunning flag, and puts both back
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HeatPressDatabase.Models;
using IxdaTro;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// The main window's start, inventory, ordering, printing and barcode jobs, driven through the
    /// window's own handlers with the database loaded; and the program's settings and log classes.
    /// </summary>
    public class MainWindowTests : IClassFixture<ReportTests.Data>
    {
        /// <summary>
        /// Shared fixture supplying the item, its design number and its orders.
        /// </summary>
        readonly ReportTests.Data data;

        public MainWindowTests(ReportTests.Data data)
        {
            this.data = data;
        }

        static RadGridView Grid(Main_HeatPressInventory main, string name)
        {
            return Ui.Field<RadGridView>(main, name);
        }

        static RadMultiColumnComboBox Combo(Main_HeatPressInventory main, string name)
        {
            return Ui.Field<RadMultiColumnComboBox>(main, name);
        }

        static string Status(Main_HeatPressInventory main)
        {
            return Ui.Field<RadLabelElement>(main, "lblStatus").Text;
        }

        /// <summary>
        /// Readiness: the inventory grid lists the fixture's item.
        /// </summary>
        bool InventoryLoaded(Main_HeatPressInventory main)
        {
            return MainWindow.Row(Grid(main, "gridInventory"), "ItemID", data.ItemID) != null;
        }

        /// <summary>Selects the fixture's design on the inventory grid.</summary>
        GridViewRowInfo SelectDesign(Main_HeatPressInventory main)
        {
            // Sets both current row and selection, so a handler reading either sees the fixture's
            // design.
            GridViewRowInfo row = MainWindow.Row(Grid(main, "gridInventory"), "ItemID", data.ItemID);
            row.IsCurrent = true;
            row.IsSelected = true;
            return row;
        }

        /// <summary>Runs a handler that opens the item editor and returns the item it opened.</summary>
        static int OpenedItem(Main_HeatPressInventory main, string handler)
        {
            // Stays 0 if no editor was shown, and the assertion below then fails.
            int id = 0;
            // The cast throws if the handler showed some other form.
            using (Ui.Answer(f => { id = ((FormItem)f).ID; return DialogResult.OK; }))
            {
                Ui.Call(main, handler, null, EventArgs.Empty);
            }
            Assert.NotEqual(0, id);
            return id;
        }

        static void SetSettings(DateTime lastUpdate, int terminateApp)
        {
            using (HeatPressEntities db = new HeatPressEntities())
            {
                // No WHERE clause, so every GlobalSettings row gets both values, passed as
                // parameters @p0 and @p1.
                db.Database.ExecuteSqlCommand("update heatpress.\"GlobalSettings\" set \"LastUpdate\" = @p0, \"TerminateApp\" = @p1", lastUpdate, terminateApp);
            }
        }

        [Fact]
        public void StartFillsEveryPageAndTheSettingsPollReloadsOrEndsPolling()
        {
            string[] grids = { "gridInventory", "gridReceiving", "gridExpired", "gridUseableOrders" };
            string[] combos = { "cboDesign", "cboVendor", "cboUsedDesigns" };
            // Ready once all four grids and all three combos hold rows.
            MainWindow.With(m => grids.All(g => Grid(m, g).Rows.Count > 0) && combos.All(c => Combo(m, c).EditorControl.Rows.Count > 0), main =>
            {
                // The status bar shows the program name followed by its version.
                Assert.StartsWith("Heat Press Database v", Status(main));

                // A last-update time of 23:00 the day before, which the settings call below must
                // copy into lastUpdate.
                DateTime update = DateTime.Today.AddHours(-1);
                // Kept so the test can check that the reload gave the inventory a new data source.
                object before = Grid(main, "gridInventory").DataSource;
                try
                {
                    SetSettings(update, 0);
                    // AddGlobalSettings is called directly with freshly read settings, rather than
                    // waiting for the polling thread.
                    Ui.Call(main, "AddGlobalSettings", Ui.Field<HeatPressEntities>(main, "heatPressEntities").GetSettings());
                    MainWindow.Settle(main);
                    Assert.Equal(update, Ui.Field<DateTime>(main, "lastUpdate"));
                    Assert.NotSame(before, Grid(main, "gridInventory").DataSource);
                    // With TerminateApp 0, isRunning stays true.
                    Assert.True(Ui.Field<bool>(main, "isRunning"));

                    SetSettings(update, 1);
                    Ui.Call(main, "AddGlobalSettings", Ui.Field<HeatPressEntities>(main, "heatPressEntities").GetSettings());
                    // TerminateApp 1 makes the same call clear isRunning.
                    Assert.False(Ui.Field<bool>(main, "isRunning"));
                }
                finally
                {
                    // Restores a current update time with no terminate request, whether or not the
                    // checks passed.
                    SetSettings(DateTime.Now, 0);
                    // The polling thread would otherwise close the test run on its next pass.
                    Ui.SetField(main, "isRunning", true);
                }
            });
        }

        /// <summary>Clicks a ribbon radio button's control.</summary>
        static void Click(Main_HeatPressInventory main, string radio)
        {
            // OnClick is called on the element's Host control, so the click goes through the
            // control's own events.
            Ui.Call(Ui.Field<RadRadioButtonElement>(main, radio).Host, "OnClick", EventArgs.Empty);
        }

        /// <summary>Whether the radio button's control shows it checked.</summary>
        static bool Shown(Main_HeatPressInventory main, string radio)
        {
            // The cast throws if the host isn't a RadioButton.
            return ((RadioButton)Ui.Field<RadRadioButtonElement>(main, radio).Host).Checked;
        }

        [Fact]
        public void InventoryShowsTheProductTypeOnHandOrAllItems()
        {
            int applique;
            using (HeatPressEntities db = new HeatPressEntities())
            {
                // A new "A" design with no orders, so it has nothing on hand and nothing on order.
                applique = db.newCreateDesignID("A", new ObjectParameter("itemid", 0)).Last().Value;
            }
            MainWindow.With(InventoryLoaded, main =>
            {
                RadGridView grid = Grid(main, "gridInventory");
                // Clicked as the user does, and clicked once more while the list loads.
                Click(main, "RadApplique");
                Click(main, "RadApplique");
                Assert.Equal((true, false), (Shown(main, "RadApplique"), Shown(main, "RadHeatpress")));
                // After the switch, every inventory row must be an A design.
                Assert.True(Ui.PumpUntil(() => grid.Rows.Count > 0 && grid.Rows.All(r => ((string)r.Cells["DesignNo"].Value).StartsWith("A"))));
                // Settled first, so a load still running can't add rows after the null check
                // below.
                MainWindow.Settle(main);
                // A design with nothing on hand or on order is listed only with all items.
                Assert.Null(MainWindow.Row(grid, "ItemID", applique));
                // The order combo lists A designs only: the first letters of its design numbers
                // reduce to the single value "A".
                Assert.Equal("A", Combo(main, "cboDesign").EditorControl.Rows.Select(r => ((string)r.Cells["DesignNo"].Value).Substring(0, 1)).Distinct().Single());

                Click(main, "radMainAllItems");
                // All items unchecks on hand, and the design with nothing on hand then appears
                // after the reload.
                Assert.Equal((true, false), (Shown(main, "radMainAllItems"), Shown(main, "radMainOnHand")));
                Assert.True(Ui.PumpUntil(() => MainWindow.Row(grid, "ItemID", applique) != null));
            });
        }

        [Fact]
        public void InventoryClickDoubleClickAndContextMenu()
        {
            MainWindow.With(InventoryLoaded, main =>
            {
                SelectDesign(main);
                Ui.Call(main, "GridMain_Click", null, EventArgs.Empty);
                // A single click reports the selected variant in the status bar.
                Assert.Equal("Selected variant #" + data.ItemID, Status(main));

                // A double click opens the editor on the fixture's item, and the status reports it
                // closed afterwards.
                Assert.Equal(data.ItemID, OpenedItem(main, "GridMain_DoubleClick"));
                Assert.Equal("Closed Item: #" + data.ItemID, Status(main));

                // The args carry the inventory row. After the handler they hold the menu it built,
                // whose items are compared in order.
                ContextMenuOpeningEventArgs args = new ContextMenuOpeningEventArgs(MainWindow.Row(Grid(main, "gridInventory"), "ItemID", data.ItemID));
                Ui.Call(main, "gridInventory_ContextMenuOpening", Grid(main, "gridInventory"), args);
                Assert.Equal(new[] { "New Design", "New Variant", "Edit", "Print", "Delete" }, args.ContextMenu.Items.Select(i => i.Text));
            });
        }

        [Fact]
        public void NewDesignNewVariantAndDeleteWithConfirmation()
        {
            MainWindow.With(InventoryLoaded, main =>
            {
                // The new design opens in the editor, and the status reports it as a new variant
                // with its ID.
                int design = OpenedItem(main, "BtnMainDesignNew_Click");
                Assert.Equal("New variant #" + design + " created", Status(main));

                SelectDesign(main);
                // A variant of the selected design, opened in the editor.
                int variant = OpenedItem(main, "NewVariant_Click");
                using (HeatPressEntities db = new HeatPressEntities())
                {
                    Assert.StartsWith("H", db.ItemSelect(design).Single().DesignNo);
                    // The variant shares the fixture item's DesignID.
                    Assert.Equal(db.Items.Find(data.ItemID).DesignID, db.Items.Find(variant).DesignID);
                }

                // The variant is deleted from the grid: No keeps it, Yes deletes it.
                RadGridView grid = Grid(main, "gridInventory");
                using (HeatPressEntities db = new HeatPressEntities())
                {
                    // The order gets the variant listed on the on-hand inventory, which lists
                    // designs with something on hand or on order.
                    db.OrderCreate(variant, 1, 2, "test", DateTime.Now);
                }
                // Forces a reload with the current settings, so the grid picks up the variant.
                Ui.Call(main, "AddGlobalSettings", Ui.Field<HeatPressEntities>(main, "heatPressEntities").GetSettings());
                Assert.True(Ui.PumpUntil(() => MainWindow.Row(grid, "ItemID", variant) != null));
                MainWindow.Settle(main);
                GridViewRowInfo row = MainWindow.Row(grid, "ItemID", variant);
                row.IsCurrent = true;
                row.IsSelected = true;
                // No first, then Yes. After each answer, IsDeleted must be true only when the
                // answer was Yes.
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    using (Ui.Answer(f => answer))
                    {
                        Ui.Call(main, "BtnMainDesignDelete_Click", null, EventArgs.Empty);
                    }
                    using (HeatPressEntities db = new HeatPressEntities())
                    {
                        Assert.Equal(answer == DialogResult.Yes, db.Items.Find(variant).IsDeleted);
                    }
                }
                // The status names the deleted variant.
                Assert.Equal("Deleted #" + variant, Status(main));
                // The inventory is reloaded without it.
                Assert.True(Ui.PumpUntil(() => MainWindow.Row(grid, "ItemID", variant) == null));
            });
        }

        [Fact]
        public void InventoryAndReceivingGridsPrintToAPreview()
        {
            MainWindow.With(m => InventoryLoaded(m) && Grid(m, "gridReceiving").Rows.Count > 0, main =>
            {
                int formatted = 0;
                // Counts print cell-formatting events on the inventory grid. The count must end
                // above the row count, which several formatted cells per row would give.
                Grid(main, "gridInventory").PrintCellFormatting += (s, e) => formatted++;
                foreach (string handler in new[] { "BtnMainPrintPrint_Click", "BtnOpenPrintOpen_Click" })
                {
                    int pages = 0;
                    using (Ui.Answer(f =>
                    {
                        // The preview form holds one FlowLayoutPanel, and its controls are counted
                        // as pages. At least one is required.
                        pages = f.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count;
                        return DialogResult.OK;
                    }))
                    {
                        Ui.Call(main, handler, null, EventArgs.Empty);
                    }
                    Assert.True(pages > 0, handler);
                }
                Assert.True(formatted > Grid(main, "gridInventory").Rows.Count);
            });
        }

        [Fact]
        public void OrderingOrdersTheDesignFromItsVendorOrAsksForAPositiveQuantity()
        {
            // Ready once the order combo lists the item and the vendor combo has rows.
            MainWindow.With(m => MainWindow.Row(Combo(m, "cboDesign").EditorControl, "ItemID", data.ItemID) != null && Combo(m, "cboVendor").EditorControl.Rows.Count > 0, main =>
            {
                Combo(main, "cboDesign").SelectedValue = data.ItemID;
                // Choosing the design selects vendor 2, whose text is "(None)".
                Assert.Equal(2, Combo(main, "cboVendor").SelectedValue);
                Assert.Equal("(None)", Combo(main, "cboVendor").Text);
                Assert.Equal(data.DesignNo, Ui.Field<RadLabel>(main, "lblOrderingDesignID").Text);

                string message = null;
                // With no quantity entered, the order button shows a message box, whose caption is
                // recorded.
                using (Ui.Answer(f => { message = f.Text; return DialogResult.OK; }))
                {
                    Ui.Call(main, "btnOrder_Click", null, EventArgs.Empty);
                }
                Assert.Equal("Missing quantity", message);
                Assert.Equal("Select a POSITIVE quantity to order", Status(main));

                // Typed into the box, as the user enters the quantity.
                Ui.Field<RadSpinEditor>(main, "spnOrdered").Text = "7";
                Ui.Call(main, "btnOrder_Click", null, EventArgs.Empty);
                Assert.Equal("Design Ordered", Status(main));
                using (HeatPressEntities db = new HeatPressEntities())
                {
                    // The new order has 7 on order and is credited to the current user name.
                    Assert.Contains(db.OrderList(data.ItemID), o => o.QtyOnOrder == 7 && o.OrderedBy == Environment.UserName);
                }
            });
        }

        [Fact]
        public void BarcodesSelectTheItemOrTheOrder()
        {
            // Ready once every list a barcode can select in holds the fixture's rows.
            Func<Main_HeatPressInventory, bool> loaded = m => InventoryLoaded(m)
                && MainWindow.Row(Grid(m, "gridReceiving"), "OrderID", data.OpenOrderID) != null
                && MainWindow.Row(Grid(m, "gridExpired"), "OrderID", data.ExpiredOrderID) != null
                && MainWindow.Row(Combo(m, "cboUsedDesigns").EditorControl, "ItemID", data.ItemID) != null;
            MainWindow.With(loaded, main =>
            {
                RadTextBoxElement qr = Ui.Field<RadTextBoxElement>(main, "txtQr");
                // H or Q, the item ID and the same letter again (H42H for item 42) selects the
                // item on the inventory, ordering and usage pages.
                foreach (string code in new[] { "H", "Q" })
                {
                    qr.Text = code + data.ItemID + code;
                    Assert.Equal(data.ItemID, Grid(main, "gridInventory").CurrentRow.Cells["ItemID"].Value);
                    Assert.Equal(data.ItemID, Combo(main, "cboDesign").SelectedValue);
                    Assert.Equal(data.ItemID, Combo(main, "cboUsedDesigns").SelectedValue);
                }

                // P, the order ID and P selects that order on the receiving page.
                qr.Text = "P" + data.OpenOrderID + "P";
                Assert.Equal(data.OpenOrderID, Grid(main, "gridReceiving").CurrentRow.Cells["OrderID"].Value);

                // P, the order ID, a dot, the item ID and O (P15.42O) selects the design on the
                // usage page and the order in the usable and expired grids.
                qr.Text = "P" + data.ExpiredOrderID + "." + data.ItemID + "O";
                Assert.Equal(data.ItemID, Combo(main, "cboUsedDesigns").SelectedValue);
                Assert.Equal(data.ExpiredOrderID, Grid(main, "gridUseableOrders").CurrentRow.Cells["OrderID"].Value);
                Assert.Equal(data.ExpiredOrderID, Grid(main, "gridExpired").CurrentRow.Cells["OrderID"].Value);
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            // No readiness condition, since the about box needs no loaded rows.
            MainWindow.With(m => true, main =>
            {
                string version = null;
                using (Ui.Answer(f => { version = Ui.Field<RadLabel>(f, "lblVersion").Text; return DialogResult.OK; }))
                {
                    Ui.Call(main, "BtnAbout_Click", null, EventArgs.Empty);
                }
                // The about box shows the application's product version.
                Assert.Equal("Version " + Application.ProductVersion, version);
            });
        }

        [Fact]
        public void CodeListOpenedWithACodeSelectsIt()
        {
            int id;
            using (HeatPressEntities db = new HeatPressEntities())
            {
                Code code = db.Codes.Add(new Code { Code1 = 7, Description = "Selected", Machine = "Test", Note = "" });
                db.SaveChanges();
                id = code.CodeID;
            }
            // Opened with an ID, the list makes that code's row current and reports the ID through
            // its ID property.
            using (CodeList form = new CodeList(id))
            {
                form.Show();
                Assert.Equal(id, Ui.Field<RadGridView>(form, "grid").CurrentRow.Cells["CodeID"].Value);
                Assert.Equal(id, form.ID);
            }
        }

        /// <summary>
        /// Plain rows bound to the test grids. Their properties become the columns ID, Name and
        /// Color.
        /// </summary>
        class Row
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string Color { get; set; }
        }

        [Fact]
        public void SettingsCaptureAGridLayoutAndWindowAndRestoreThemElsewhere()
        {
            Row[] rows = { new Row { ID = 1, Name = "b", Color = "red" }, new Row { ID = 2, Name = "a", Color = "red" } };
            // Four grids on the same two rows. Grid 0 gets the layout to save, grid 1 keeps the
            // default, and grids 2 and 3 receive what was saved.
            RadGridView[] grids = Enumerable.Range(0, 4).Select(i => new RadGridView { DataSource = rows }).ToArray();
            grids[0].GroupDescriptors.Add(new GroupDescriptor("Color"));
            grids[0].SortDescriptors.Add(new SortDescriptor("Name", System.ComponentModel.ListSortDirection.Descending));
            grids[0].Columns["Color"].IsVisible = false;
            grids[0].Columns["Name"].Width = 222;
            using (RadForm form = new RadForm { Size = new Size(640, 480), Location = new Point(30, 40), StartPosition = FormStartPosition.Manual })
            using (RadForm other = new RadForm { StartPosition = FormStartPosition.Manual })
            {
                HeatPressSettings settings = new HeatPressSettings();
                // Set captures the form's size and position and both grids' layouts.
                settings.Set(form, grids[0], grids[1]);
                RadForm target = other;
                // Get writes them onto the other form and onto grids 2 and 3, which are passed by
                // ref.
                settings.Get(ref target, ref grids[2], ref grids[3]);

                Assert.Equal(form.Size, other.Size);
                Assert.Equal(form.Location, other.Location);
                // Grid 2 gets grid 0's grouping, descending sort, hidden column and width. Grid 3
                // gets grid 1's layout, which has no grouping.
                Assert.Equal("Color", grids[2].GroupDescriptors.Single().GroupNames.Single().PropertyName);
                Assert.Equal(System.ComponentModel.ListSortDirection.Descending, grids[2].SortDescriptors.Single().Direction);
                Assert.False(grids[2].Columns["Color"].IsVisible);
                Assert.Equal(222, grids[2].Columns["Name"].Width);
                Assert.Empty(grids[3].GroupDescriptors);
            }

            // Checked with == and != rather than Assert.NotNull, so whatever equality GridSettings
            // defines is what gets exercised against null.
            GridSettings captured = new GridSettings(), missing = null;
            Assert.True(captured != null);
            Assert.True(missing == null);

            // Names go in a folder under application data named by the second argument. The .bin
            // name and FilenameExt append their extension to the first argument, and the folder
            // exists afterwards.
            SettingsFileNames names = new SettingsFileNames("HeatPressTest", "TorvelixTest");
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TorvelixTest");
            Assert.Equal(Path.Combine(folder, "HeatPressTest.bin"), names.FilenameExtBin);
            Assert.Equal(Path.Combine(folder, "HeatPressTest.xml"), names.FilenameExt(".xml"));
            Assert.True(Directory.Exists(folder));
        }

        [Fact]
        public void LogWritesAnEventIntoTheEventLogFolder()
        {
            // The Mono event log must be set to local, with its folder given after the "local:"
            // prefix.
            string type = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
            Assert.StartsWith("local:", type);
            // A fresh GUID makes the message unique, so only this run's entry can match.
            string message = "Test event " + Guid.NewGuid().ToString("N");
            using (Log log = new Log("HeatPressDatabase.Tests", "HPDB"))
            {
                // Event must return an empty string here.
                Assert.Equal("", log.Event(message));
            }
            // Every file under the log folder, at any depth, is searched for the message.
            Assert.Contains(Directory.GetFiles(type.Substring("local:".Length), "*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains(message));
        }
    }
}
