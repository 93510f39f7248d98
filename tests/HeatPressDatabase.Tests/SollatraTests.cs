/*
 * Tests the customer, vendor and garment editing dialogs and the item editor's combos against the
 * SOLLATRA database. Each test adds its own rows through the entity context, with the instance's
 * tag at the end of their names. It then opens a form and drives its grid, and finally opens a
 * fresh context to check what was saved. The tests expect customer 1 to be the "(None)" record,
 * customer 2 to be a vendor and garment 1 to be "None".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HeatPressDatabase.Models;
using IxdaTro;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// The SOLLATRA database (customers, vendors, garments) through the dialogs that edit it and the
    /// combos that list it. Rows made here carry a tag, so that runs and tests do not meet.
    /// </summary>
    public class SollatraTests
    {
        /// <summary>
        /// Eight hex digits of a new GUID; xUnit builds a new instance for each test, so each test
        /// has its own tag.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        static Customer AddCustomer(string company, bool isVendor, bool isDeleted)
        {
            // Each helper saves in its own context and returns the entity with its new key.
            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                Customer customer = db.Customers.Add(new Customer { CompanyName = company, IsVendor = isVendor, IsDeleted = isDeleted });
                db.SaveChanges();
                return customer;
            }
        }

        static Garment AddGarment(string name, bool isDeleted)
        {
            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                Garment garment = db.Garments.Add(new Garment { Garment1 = name, IsDeleted = isDeleted });
                db.SaveChanges();
                return garment;
            }
        }

        static FormCustomer OpenCustomers(bool isVendor, int id)
        {
            FormCustomer form = new FormCustomer(isVendor, id);
            form.Show();
            return form;
        }

        /// <summary>The company names of the rows the grid shows (after the form's filter and sort) that carry the tag.</summary>
        List<string> Shown(RadGridView grid)
        {
            // Keeps the grid's row order, so tests can assert the sort; rows without the tag are
            // left out.
            return grid.ChildRows.Select(r => (string)r.Cells["CompanyName"].Value).Where(n => n != null && n.EndsWith(tag)).ToList();
        }

        static List<object> Values(RadMultiColumnComboBox combo, string column)
        {
            // The values come back as objects, and the callers compare them with ints through
            // Contains.
            return combo.EditorControl.Rows.Select(r => r.Cells[column].Value).ToList();
        }

        [Fact]
        public void NewCustomerListsCurrentCustomersSortedByCompanyAndSavesATypedRow()
        {
            AddCustomer("B customer " + tag, false, false);
            AddCustomer("A customer " + tag, false, false);
            AddCustomer("C hidden " + tag, false, true);
            AddCustomer("D vendor " + tag, true, false);
            AddCustomer("E hidden vendor " + tag, true, true);

            // The vendor form lists only the vendors that are not hidden.
            using (FormCustomer form = OpenCustomers(true, 0))
                Assert.Equal(new[] { "D vendor " + tag }, Shown(Ui.Field<RadGridView>(form, "grid")));

            // Opened as customers with no ID: hidden rows and vendors are filtered out and the
            // rest sort by company, A before B.
            using (FormCustomer form = OpenCustomers(false, 0))
            {
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                Assert.Equal("Add Customer", form.Text);
                Assert.Equal(new[] { "A customer " + tag, "B customer " + tag }, Shown(grid));
                Assert.False(grid.Columns["CustomerID"].IsVisible);
                // With no record passed and none picked, ID stays 0.
                Assert.Equal(0, form.ID);

                // A row begun and dropped with Escape adds nothing, not even on Enter after.
                Ui.TypeOnNewRow(grid, ("LastName", "Dropped " + tag), ("FirstName", "Jo"));
                Ui.Press(grid, Keys.Escape);
                Ui.Press(grid, Keys.Enter);
                // The condition never holds, so the full 500 passes before checking that the
                // dropped row did not land.
                Ui.PumpUntil(() => false, 500);
                Assert.DoesNotContain(grid.Rows, r => Equals(r.Cells["LastName"].Value, "Dropped " + tag));

                // The typed row joins the shown list in sort order and is written to the database,
                // which the fresh context below checks.
                Ui.TypeNewRow(grid, ("LastName", "Smith"), ("FirstName", "Jo"), ("CompanyName", "C typed " + tag));
                Assert.Equal(new[] { "A customer " + tag, "B customer " + tag, "C typed " + tag }, Shown(grid));
            }
            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                string company = "C typed " + tag;
                Customer saved = db.Customers.Single(c => c.CompanyName == company);
                // Opened as the customer form, so the new row is saved with IsVendor and IsDeleted
                // both false.
                Assert.Equal(("Smith", "Jo", false, false), (saved.LastName, saved.FirstName, saved.IsVendor, saved.IsDeleted));
            }
        }

        [Fact]
        public void NewVendorRowIsSavedAtOnceAndChosenInTheItemVendorCombo()
        {
            Customer added = null;
            int preselected = 0;
            string status = null;
            Exception failure = null;
            // The editor is never shown; SetupVendor is called directly to load the vendor combo.
            using (FormItem item = new FormItem(0, new Log("HeatPressDatabase", "HPDB")))
            {
                Ui.Call(item, "SetupVendor");
                RadMultiColumnComboBox combo = Ui.Field<RadMultiColumnComboBox>(item, "cboVendor");
                // Preset to 2, which the test expects the vendor dialog to open on as its current
                // row.
                combo.SelectedValue = 2;

                Ui.Answer(f =>
                {
                    // Exceptions are stored and asserted after the handler returns, so a failure
                    // inside the dialog shows up as the Null check below.
                    try
                    {
                        RadGridView grid = Ui.Field<RadGridView>(f, "grid");
                        preselected = ((Customer)grid.CurrentRow.DataBoundItem).CustomerID;
                        Ui.TypeNewRow(grid, ("CompanyName", "New vendor " + tag));
                        added = (Customer)grid.CurrentRow.DataBoundItem;
                        status = Ui.Field<RadLabelElement>(f, "lblStatus").Text;
                        // Edited after the row was added; the database check below expects this
                        // phone number to be saved too.
                        grid.CurrentRow.Cells["Phone1"].Value = "555-0100";
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    return DialogResult.OK;
                });
                Ui.Call(item, "BtnVendor_Click", null, EventArgs.Empty);

                Assert.Null(failure);
                Assert.Equal(2, preselected);
                // A key above 2 shows that the row was saved while the dialog was still open.
                Assert.True(added.CustomerID > 2);
                Assert.Equal("Selection: New vendor " + tag, status);
                // Closing the dialog with OK selects the new vendor in the item's combo.
                Assert.Equal(added.CustomerID, combo.SelectedValue);
            }

            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                Customer saved = db.Customers.Find(added.CustomerID);
                Assert.Equal("New vendor " + tag, saved.CompanyName);
                Assert.True(saved.IsVendor);
                Assert.False(saved.IsDeleted);
                Assert.Equal("555-0100", saved.Phone1);
            }
        }

        [Fact]
        public void CustomerRecordOneGetsNoneBackAsCompanyWhenLeft()
        {
            Customer other = AddCustomer("Other " + tag, false, false);
            // Opened on record 1, which becomes the current row.
            using (FormCustomer form = OpenCustomers(false, 1))
            {
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                GridViewRowInfo none = grid.CurrentRow;
                Assert.Equal(1, ((Customer)none.DataBoundItem).CustomerID);

                none.Cells["CompanyName"].Value = "Somebody";
                // Moving to another row ends the edit; record 1's company then reads "(None)"
                // again.
                grid.Rows.Single(r => ((Customer)r.DataBoundItem).CustomerID == other.CustomerID).IsCurrent = true;

                Assert.Equal("(None)", none.Cells["CompanyName"].Value);
                form.Close();
            }

            using (SOLLATRAEntities db = new SOLLATRAEntities())
                Assert.Equal("(None)", db.Customers.Find(1).CompanyName);
        }

        [Fact]
        public void GarmentListAddsARowAndSavesEditsOnClose()
        {
            int added;
            // The garment list is opened on record 1, whose name is "None".
            using (FormSingleSelection form = new FormSingleSelection(SelectionType.Garment, 1))
            {
                form.Show();
                RadGridView grid = Ui.Field<RadGridView>(form, "grid");
                Assert.Equal("None", grid.CurrentRow.Cells["Garment1"].Value);
                Assert.Equal(1, form.ID);

                Ui.TypeNewRow(grid, ("Garment1", "Tee " + tag));

                // Adding a row makes it the current one, and form.ID follows it.
                added = form.ID;
                Assert.True(added > 1);
                Assert.Equal("Tee " + tag, grid.CurrentRow.Cells["Garment1"].Value);

                grid.CurrentRow.Cells["Garment1"].Value = "Hoodie " + tag;
                grid.CurrentRow.Cells["IsDeleted"].Value = true;
                // Closing the form saves the rename and the IsDeleted flag.
                form.Close();
            }

            using (SOLLATRAEntities db = new SOLLATRAEntities())
            {
                // Garments_Get(true) still returns the hidden row under its new name, while
                // ListCurrentGarments leaves it out.
                Assert.Contains(db.Garments_Get(true), g => g.GarmentID == added && g.Garment == "Hoodie " + tag);
                Assert.DoesNotContain(db.ListCurrentGarments(), g => g.GarmentID == added);
            }
        }

        [Fact]
        public void ItemEditorCombosListCurrentVendorsCustomersAndGarments()
        {
            int vendor = AddCustomer("Vendor " + tag, true, false).CustomerID;
            int hiddenVendor = AddCustomer("Old vendor " + tag, true, true).CustomerID;
            int garment = AddGarment("Cap " + tag, false).GarmentID;
            int hiddenGarment = AddGarment("Old cap " + tag, true).GarmentID;

            using (FormItem form = new FormItem(0, new Log("HeatPressDatabase", "HPDB")))
            {
                // Each Setup method is called directly on the unshown editor to load its combo.
                Ui.Call(form, "SetupVendor");
                Ui.Call(form, "SetupCustomer");
                Ui.Call(form, "SetupGarment");

                List<object> vendors = Values(Ui.Field<RadMultiColumnComboBox>(form, "cboVendor"), "CustomerID");
                Assert.Contains(2, vendors);
                Assert.Contains(vendor, vendors);
                // Vendor 2 and the new vendor are listed; customer 1 and the hidden vendor are
                // not.
                Assert.DoesNotContain(1, vendors);
                Assert.DoesNotContain(hiddenVendor, vendors);

                List<object> customers = Values(Ui.Field<RadMultiColumnComboBox>(form, "cboCustomer"), "CustomerID");
                Assert.Contains(1, customers);
                // The customer combo keeps record 1 but leaves out vendors.
                Assert.DoesNotContain(vendor, customers);

                List<object> garments = Values(Ui.Field<RadMultiColumnComboBox>(form, "cboGarment"), "GarmentID");
                Assert.Contains(1, garments);
                Assert.Contains(garment, garments);
                // Hidden garments are left out of the garment combo, while garment 1 and the new
                // one stay.
                Assert.DoesNotContain(hiddenGarment, garments);
            }
        }
    }
}
