/*
 * Drives the item editor for the fixture's item and checks what it stores. Each test opens a
 * FormItem through Open, works its private controls and handlers by name through Ui, and closes
 * it. It then reads the item back through ItemSelect via Saved. The constructor first makes sure
 * each lookup list the editor's combos read has at least two rows, so a test that picks a value
 * other than the current selection always has one to pick. Dialogs the handlers open are answered
 * by callbacks on Timers from Ui.Answer, disposed once the handler returns.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HeatPressDatabase.Models;
using IxdaTro;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>The item editor (FormItem) on the fixture's design: load, combo buttons, pictures, save on close.</summary>
    public class ItemEditorTests : IClassFixture<ReportTests.Data>
    {
        /// <summary>
        /// Shared fixture from ReportTests. It supplies the item ID, its design number and
        /// placement element, and the open, expired and sign-off orders the assertions look for.
        /// </summary>
        readonly ReportTests.Data data;

        public ItemEditorTests(ReportTests.Data data)
        {
            this.data = data;
            // A second choice in each list the schema seeds with one row only.
            using (HeatPressEntities db = new HeatPressEntities())
            {
                // Each check counts the list the combo reads and adds a row only when fewer than
                // two exist. Running the constructor again before later tests therefore adds
                // nothing once the lists are topped up.
                if (db.ColorList().Count() < 2) db.DesignColors.Add(new DesignColor { Color = "Red" });
                if (db.FormulaList().Count() < 2) db.Formulae.Add(new Formula { Formula1 = "Plastisol" });
                if (db.StoreTypeList().Count() < 2) db.StoreTypes.Add(new StoreType { StoreType1 = "Web" });
                if (db.LocationList().Count() < 2) db.Locations.Add(new Location { Location1 = "Back room" });
                // A Code row has numeric and text columns filled. The values only need to be
                // storable, and no test here reads them back.
                if (db.CodeList().Count() < 2) db.Codes.Add(new Code { Code1 = 7, Description = "Cotton", Temp = 320, Timer1 = 10, Weight1 = 40, Timer2 = 0, Weight2 = 0, Machine = "Test", Note = "" });
                if (db.PlacementList().Count() < 2) db.Placements.Add(new Placement { Name = "Back" });
                // One SaveChanges for all six lists, before any editor opens, so the form loads
                // them with the new rows.
                db.SaveChanges();
            }
            // Customers and garments live in the second context, SOLLATRAEntities, and are topped
            // up the same way.
            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                if (db.ListCurrentCustomers().Count() < 2) db.Customers.Add(new Customer { CompanyName = "Walk-in" });
                if (db.ListCurrentGarments().Count() < 2) db.Garments.Add(new Garment { Garment1 = "Tee" });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Each call builds a fresh editor on the fixture's item and shows it, so its load runs.
        /// Callers close it and the using block disposes it.
        /// </summary>
        FormItem Open()
        {
            FormItem form = new FormItem(data.ItemID, new Log("HeatPressDatabase", "HPDB"));
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads the item in a new context, so nothing cached hides what the form wrote. Single
        /// throws if ItemSelect returns no row or more than one.
        /// </summary>
        ItemSelect_Result Saved()
        {
            using (HeatPressEntities db = new HeatPressEntities())
                return db.ItemSelect(data.ItemID).Single();
        }

        [Fact]
        public void LoadsTheItemWithItsCombosOrdersAndAnnualUsage()
        {
            // Puts a usage count on the open order before the form loads, so the usage grid's cell
            // for this month is at least 1.
            using (HeatPressEntities db = new HeatPressEntities())
                db.newOrderUpdateQty(data.OpenOrderID, 0, 0, 0, 1, "", data.ItemID);
            ItemSelect_Result item = Saved();

            using (FormItem form = Open())
            {
                Assert.Equal("Design: " + data.DesignNo, form.Text);
                Assert.Equal(item.Placement1ID, Ui.Field<RadMultiColumnComboBox>(form, "cboPlace1").SelectedValue);
                // The first placement's grid holds exactly one row, whose first cell is the
                // fixture's element.
                Assert.Equal(data.Element, Ui.Field<RadGridView>(form, "gridPlacement1").Rows.Single().Cells[0].Value);
                Assert.Equal(item.VendorID, Ui.Field<RadMultiColumnComboBox>(form, "cboVendor").SelectedValue);
                Assert.Equal(item.ColorID, Ui.Field<RadMultiColumnComboBox>(form, "cboColor").SelectedValue);
                Assert.Equal(item.CodeID, Ui.Field<RadMultiColumnComboBox>(form, "cboCode").SelectedValue);
                RadGridView orders = Ui.Field<RadGridView>(form, "gridOrders");
                // Both sides are sorted, so the grid's row order doesn't matter. A missing or
                // extra order still fails the comparison.
                Assert.Equal(new[] { data.OpenOrderID, data.ExpiredOrderID, data.SignOffOrderID }.OrderBy(i => i),
                    orders.Rows.Select(r => (int)r.Cells["OrderID"].Value).OrderBy(i => i));
                RadGridView usage = Ui.Field<RadGridView>(form, "gridUsage");
                // Months are columns 0 to 11, so this month's index is Month - 1. In March, for
                // example, that is column 2.
                Assert.True((int?)usage.Rows.Single().Cells[DateTime.Now.Month - 1].Value >= 1);
                // Close runs the form's close path, where the editor saves, before the using block
                // disposes it.
                form.Close();
            }
        }

        [Fact]
        public void SavesEveryChangeOnClose()
        {
            // Assigned inside the form block so the check after closing knows which location was
            // picked.
            int other;
            using (FormItem form = Open())
            {
                Ui.Field<RadTextBox>(form, "txtDesignName").Text = "Renamed " + data.ItemID;
                Ui.Field<RadTextBox>(form, "txtDescription").Text = "Described";
                Ui.Field<RadTextBox>(form, "txtNote").Text = "Noted";
                Ui.Field<RadTextBox>(form, "txtBoxLocation").Text = "Shelf 9";
                Ui.Field<RadSpinEditor>(form, "spnBatchQty").Value = 7;
                Ui.Field<SizeControl.SaeMetric>(form, "saeHeight").Value = 508;
                Ui.Field<SizeControl.SaeMetric>(form, "saeWidth").Value = 254;
                RadMultiColumnComboBox location = Ui.Field<RadMultiColumnComboBox>(form, "cboLocation");
                // Takes the first location ID in the dropdown that differs from the current one.
                // The constructor's second location makes sure one exists.
                other = location.EditorControl.Rows.Select(r => (int)r.Cells["LocationID"].Value).First(id => !Equals(id, location.SelectedValue));
                location.SelectedValue = other;
                // No save happens before this, so the checks below pass only if closing the form
                // writes every edited field.
                form.Close();
            }

            // Tuples compare element by element, so one assertion covers the four text fields and
            // one the four numbers.
            ItemSelect_Result item = Saved();
            Assert.Equal(("Renamed " + data.ItemID, "Described", "Noted", "Shelf 9"), (item.DesignName, item.Description, item.Note, item.BoxLocation));
            // The int? casts give the expected tuple the same nullable element types as the stored
            // columns, which tuple equality needs.
            Assert.Equal(((int?)7, (int?)508, (int?)254, (int?)other), (item.BatchQty, item.H, item.W, item.LocationID));
        }

        [Fact]
        public void ComboButtonsOpenTheirListsAndSelectTheChosenID()
        {
            // The vendor button is tested with the vendor list (SollatraTests).
            var buttons = new[]
            {
                ("BtnCustomer_Click", "cboCustomer", "CustomerID"),
                ("BtnColors_Click", "cboColor", "ColorID"),
                ("BtnGarment_Click", "cboGarment", "GarmentID"),
                ("BtnFormula_Click", "cboFormula", "FormulaID"),
                ("BtnStoreTypes_Click", "cboStoreType", "StoreTypeID"),
                ("BtnLocation_Click", "cboLocation", "LocationID"),
                ("BtnCode_Click", "cboCode", "CodeID"),
                ("BtnPlace1_Click", "cboPlace1", "PlacementID"),
                ("BtnPlace2_Click", "cboPlace2", "PlacementID"),
            };
            using (FormItem form = Open())
            {
                // Every button is run on the same open editor, one after another.
                foreach (var (handler, comboName, idColumn) in buttons)
                {
                    RadMultiColumnComboBox combo = Ui.Field<RadMultiColumnComboBox>(form, comboName);
                    // The ID to choose is the first in the combo's list that isn't already
                    // selected.
                    int chosen = combo.EditorControl.Rows.Select(r => (int)r.Cells[idColumn].Value).First(id => !Equals(id, combo.SelectedValue));
                    string listed = null;
                    // The callback stands in for the list dialog the button opens. It records the
                    // dialog's title, makes the chosen row current and answers OK, and the handler
                    // should then copy that row's ID into the combo.
                    using (Ui.Answer(f =>
                    {
                        listed = f.Text;
                        GridViewRowInfo row = MainWindow.Row(Ui.Field<RadGridView>(f, "grid"), idColumn, chosen);
                        // If the chosen ID isn't in the dialog's grid, no row is made current, and
                        // the SelectedValue check below fails.
                        if (row != null) row.IsCurrent = true;
                        return DialogResult.OK;
                    }))
                    {
                        // Handlers are private, so each is called by name with a null sender and
                        // empty event arguments.
                        Ui.Call(form, handler, null, EventArgs.Empty);
                    }
                    // The handler name is the failure message, which shows which button opened no
                    // dialog.
                    Assert.True(listed != null, handler);
                    // Pairing the handler name with each value puts it into the failure output
                    // when only the ID differs.
                    Assert.Equal((handler, chosen), (handler, combo.SelectedValue));
                }
                form.Close();
            }
        }

        /// <summary>Answers the program's open-file dialog with a file, as the user types its path and opens it.</summary>
        static Timer AnswerFile(string path)
        {
            // The callback receives the dialog's host form and reads the FileDialog from its owner
            // field. It then types the path into the file-name box and presses the open button, as
            // a user would.
            return Ui.Answer(f =>
            {
                FileDialog dialog = Ui.Field<FileDialog>(f, "owner");
                Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
                return DialogResult.OK;
            });
        }

        [Fact]
        public void BoxAndDesignPicturesComeFromFilesAndLoadWithTheItem()
        {
            // The item ID in the name gives each run on a fixture item its own file in the temp
            // folder.
            string file = Path.Combine(Path.GetTempPath(), "picture" + data.ItemID + ".png");
            using (Bitmap bitmap = new Bitmap(40, 40))
            {
                // A fixed seed fills every pixel with the same colours on each run.
                Random random = new Random(1);
                for (int x = 0; x < 40; x++)
                    for (int y = 0; y < 40; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bitmap.Save(file, ImageFormat.Png);
            }

            using (FormItem form = Open())
            {
                // Each handler shows an open-file dialog. The Timer answering it is disposed as
                // soon as the handler returns.
                using (AnswerFile(file)) Ui.Call(form, "BtnPicture_Click", null, EventArgs.Empty);
                using (AnswerFile(file)) Ui.Call(form, "BtnPictDesign_Click", null, EventArgs.Empty);
                // While the first editor is open, the chosen pictures show as the boxes' Image.
                Assert.NotNull(Ui.Field<PictureBox>(form, "pictBoxTop").Image);
                Assert.NotNull(Ui.Field<PictureBox>(form, "pictDesign").Image);
                form.Close();
            }

            // A second editor, opened after the first closed and saved, must show the stored
            // pictures as BackgroundImage. A width of 40 matches the test bitmap.
            using (FormItem form = Open())
            {
                Assert.Equal(40, Ui.Field<PictureBox>(form, "pictBoxTop").BackgroundImage.Width);
                Assert.Equal(40, Ui.Field<PictureBox>(form, "pictDesign").BackgroundImage.Width);
                form.Close();
            }
            // Reached only when every assertion passed, so a failure leaves the file in the temp
            // folder.
            File.Delete(file);
        }
    }
}
