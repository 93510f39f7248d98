/*
 * Shows the open orders for one product type in an editable Telerik grid and writes each committed
 * cell edit straight back to the database. The constructor builds the columns in a fixed order,
 * then BindReceivingGridToEntity loads rows from OrderListOpen and styles every column by name.
 * The CellValueChanged handler reads the edited row by those same names and calls OrdersUpdate.
 * One entities context, held in a field, serves the initial load and every update, and is disposed
 * when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using HeatPressDatabase.Models;
using Telerik.WinControls.UI;

namespace HeatPressDatabase
{
    public partial class FormOrderReceivedEdit : RadForm
    {
        /// <summary>
        /// Created in the constructor, used for the load and for each per-cell update, and disposed
        /// in FormClosed, so it must not be used after the form has closed.
        /// </summary>
        private HeatPressEntities heatPressEntities;
        /// <summary>
        /// Shared by the thread culture, the ExpireDate FormatInfo and the fallback date parse, so
        /// those dates do not depend on the machine's regional settings.
        /// </summary>
        private readonly CultureInfo enUS = new CultureInfo("en-US");

        /// <summary>
        /// productType is passed unchanged to OrderListOpen and selects which open orders the grid
        /// shows.
        /// </summary>
        public FormOrderReceivedEdit(string productType)
        {
            // Must run first because it creates gridReceiving and wires the CellValueChanged and
            // FormClosed handlers.
            InitializeComponent();

            // Created before BindReceivingGridToEntity runs at the end of the constructor, which
            // needs it.
            heatPressEntities = new HeatPressEntities();

            //add the order ID field to the grid - This field needs to be read only
            var intOrderID = new GridViewTextBoxColumn
            {
                FieldName = "OrderID",
                Name = "OrderID",
                MaxLength = 6,
                TextAlignment = ContentAlignment.MiddleLeft
            };
            // Each column's Name is the key that later lookups use in Columns["..."] and
            // Cells["..."], and its FieldName must match a property of the OrderListOpen rows.
            // Renaming either one means changing every lookup to match. MaxLength only caps how
            // many characters the editor accepts.
            gridReceiving.MasterTemplate.Columns.Add(intOrderID);

            //add the design ID
            var strItemID = new GridViewTextBoxColumn();
            strItemID.FieldName = "ItemID";
            strItemID.Name = "ItemID";
            // Caps typed input at 7 characters, but the handler casts this cell's value to int, so
            // the bound value must be a boxed int.
            strItemID.MaxLength = 7;
            strItemID.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strItemID);

            var strDesignName = new GridViewTextBoxColumn();
            strDesignName.FieldName = "DesignName";
            strDesignName.Name = "DesignName";
            strDesignName.MaxLength = 50;
            strDesignName.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strDesignName);

            //add the order Description
            var strDescription = new GridViewTextBoxColumn();
            strDescription.FieldName = "Description";
            strDescription.Name = "Description";
            strDescription.MaxLength = 50;
            strDescription.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strDescription);

            //add the line color
            var strColor = new GridViewTextBoxColumn();
            strColor.FieldName = "Color";
            strColor.Name = "Color";
            strColor.MaxLength = 50;
            strColor.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strColor);

            //add the order ordered column
            var intOrderOnOrder = new GridViewTextBoxColumn();
            // Although this is a text box column, the handler casts its value to int, so the bound
            // property must supply an int.
            intOrderOnOrder.FieldName = "QtyOrdered";
            intOrderOnOrder.Name = "QtyOrdered";
            intOrderOnOrder.MaxLength = 50;
            intOrderOnOrder.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(intOrderOnOrder);

            //add the order received column
            var intOrderCompleted = new GridViewTextBoxColumn();
            intOrderCompleted.FieldName = "QtyReceived";
            intOrderCompleted.Name = "QtyReceived";
            intOrderCompleted.MaxLength = 50;
            intOrderCompleted.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(intOrderCompleted);

            var intOrderBackOrder = new GridViewTextBoxColumn();
            // Styled later as hidden and read-only, and not sent back by the handler.
            intOrderBackOrder.FieldName = "QtyOnOrder";
            intOrderBackOrder.Name = "QtyOnOrder";
            intOrderBackOrder.MaxLength = 50;
            intOrderBackOrder.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(intOrderBackOrder);

            //add the order date and expire date columns
            Thread.CurrentThread.CurrentCulture = enUS;
            // Column setup runs with the thread culture already set to en-US, and that culture
            // stays on this thread after the form closes.
            var strOrderDate = new GridViewDateTimeColumn();
            strOrderDate.FieldName = "OrderDate";
            strOrderDate.Name = "OrderDate";
            // "{0:D}" is the long date pattern. It is replaced by yyyy-MMM-dd when the grid is
            // styled.
            strOrderDate.FormatString = "{0:D}";
            gridReceiving.MasterTemplate.Columns.Add(strOrderDate);

            var strOrderExpire = new GridViewDateTimeColumn();
            strOrderExpire.FieldName = "ExpireDate";
            strOrderExpire.Name = "ExpireDate";
            strOrderExpire.FormatString = "{0:D}";
            gridReceiving.MasterTemplate.Columns.Add(strOrderExpire);

            var strOrderQtyUsed = new GridViewTextBoxColumn();
            strOrderQtyUsed.FieldName = "QtyUsed";
            strOrderQtyUsed.Name = "QtyUsed";
            strOrderQtyUsed.MaxLength = 50;
            strOrderQtyUsed.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strOrderQtyUsed);

            var strVendor = new GridViewTextBoxColumn();
            strVendor.FieldName = "Vendor";
            strVendor.Name = "Vendor";
            strVendor.MaxLength = 50;
            strVendor.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strVendor);

            var strInvoiceNum = new GridViewTextBoxColumn();
            strInvoiceNum.FieldName = "InvoiceNumber";
            strInvoiceNum.Name = "InvoiceNumber";
            strInvoiceNum.MaxLength = 50;
            strInvoiceNum.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strInvoiceNum);

            var strBatchQty = new GridViewTextBoxColumn();
            strBatchQty.FieldName = "BatchQty";
            strBatchQty.Name = "BatchQty";
            strBatchQty.MaxLength = 50;
            strBatchQty.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strBatchQty);

            //add who ordered
            var strOrderCreatedBy = new GridViewTextBoxColumn();
            // The field and column name stays lowercase, and the handler looks it up with exactly
            // this spelling.
            strOrderCreatedBy.FieldName = "orderedby";
            strOrderCreatedBy.Name = "orderedby";
            strOrderCreatedBy.MaxLength = 50;
            strOrderCreatedBy.TextAlignment = ContentAlignment.MiddleLeft;
            gridReceiving.MasterTemplate.Columns.Add(strOrderCreatedBy);

            // Binding runs last, so all fifteen columns exist and every name the styling code
            // looks up is present.
            BindReceivingGridToEntity(gridReceiving, productType);
        }

        private void BindReceivingGridToEntity(RadGridView grid, string productType)
        {
            // The grid shows whatever rows OrderListOpen returns for productType. ClearSelection
            // stops the grid from starting with a row selected.
            grid.DataSource = heatPressEntities.OrderListOpen(productType);
            grid.ClearSelection();

            grid.ShowHeaderCellButtons = true;
            grid.MasterTemplate.AutoExpandGroups = true;

            // The constructor always adds fifteen columns first, so on this path the styling
            // always runs.
            if (grid.Columns.Count > 0)
            {
                //1st: orderID
                grid.Columns["OrderID"].Width = 75;
                grid.Columns["OrderID"].HeaderText = "Order ID";
                grid.Columns["OrderID"].TextImageRelation = TextImageRelation.TextBeforeImage;
                // The lock icon marks the visible read-only columns: OrderID, DesignName and
                // Description. Color also gets the lock but is hidden.
                grid.Columns["OrderID"].HeaderImage = Properties.Resources.lock_vector_icon;
                grid.Columns["OrderID"].ReadOnly = true;

                grid.Columns["ItemID"].HeaderText = "Design ID";
                grid.Columns["ItemID"].Width = 75;
                // The editable columns are ItemID, orderedby, QtyReceived, QtyOrdered and
                // OrderDate, which are exactly the values the handler sends to OrdersUpdate, keyed
                // by OrderID.
                grid.Columns["ItemID"].ReadOnly = false;

                grid.Columns["DesignName"].Width = 150;
                grid.Columns["DesignName"].HeaderText = "DesignName";
                grid.Columns["DesignName"].TextImageRelation = TextImageRelation.TextBeforeImage;
                grid.Columns["DesignName"].HeaderImage = Properties.Resources.lock_vector_icon;
                grid.Columns["DesignName"].ReadOnly = true;

                grid.Columns["Description"].Width = 200;
                grid.Columns["Description"].HeaderText = "Description";
                grid.Columns["Description"].TextImageRelation = TextImageRelation.TextBeforeImage;
                grid.Columns["Description"].HeaderImage = Properties.Resources.lock_vector_icon;
                grid.Columns["Description"].ReadOnly = true;

                grid.Columns["Color"].Width = 100;
                grid.Columns["Color"].HeaderText = "Transfer Color";
                grid.Columns["Color"].TextImageRelation = TextImageRelation.TextBeforeImage;
                grid.Columns["Color"].HeaderImage = Properties.Resources.lock_vector_icon;
                grid.Columns["Color"].ReadOnly = true;
                grid.Columns["Color"].IsVisible = false;

                grid.Columns["orderedby"].Width = 100;
                grid.Columns["orderedby"].HeaderText = "Ordered By";
                grid.Columns["orderedby"].ReadOnly = false;

                grid.Columns["QtyReceived"].Width = 75;
                grid.Columns["QtyReceived"].HeaderText = "Qty Received";
                grid.Columns["QtyReceived"].ReadOnly = false;

                grid.Columns["QtyOrdered"].Width = 75;
                grid.Columns["QtyOrdered"].HeaderText = "Qty Ordered";
                grid.Columns["QtyOrdered"].ReadOnly = false;

                grid.Columns["QtyOnOrder"].Width = 75;
                grid.Columns["QtyOnOrder"].HeaderText = "Qty On Order";
                grid.Columns["QtyOnOrder"].ReadOnly = true;
                grid.Columns["QtyOnOrder"].IsVisible = false;

                grid.Columns["OrderDate"].Width = 75;
                // Overrides the constructor's "{0:D}". Under en-US, January 5, 2015 shows as
                // "2015-Jan-05".
                grid.Columns["OrderDate"].FormatString = "{0:yyyy-MMM-dd}";
                grid.Columns["OrderDate"].HeaderText = "Order Date";
                grid.Columns["OrderDate"].ReadOnly = false;

                grid.Columns["QtyUsed"].Width = 75;
                grid.Columns["QtyUsed"].HeaderText = "Qty Used";
                grid.Columns["QtyUsed"].ReadOnly = true;
                grid.Columns["QtyUsed"].IsVisible = false;

                grid.Columns["ExpireDate"].Width = 75;
                grid.Columns["ExpireDate"].FormatString = "{0:yyyy-MMM-dd}";
                grid.Columns["ExpireDate"].HeaderText = "Expire Date";
                grid.Columns["ExpireDate"].ReadOnly = true;
                grid.Columns["ExpireDate"].IsVisible = false;
                grid.Columns["ExpireDate"].FormatInfo = enUS;
                // The last FormatString wins, so ExpireDate ends up with the long date pattern
                // formatted with enUS. The column is hidden in any case.
                grid.Columns["ExpireDate"].FormatString = "{0:D}";

                grid.Columns["Vendor"].Width = 125;
                grid.Columns["Vendor"].ReadOnly = true;
                grid.Columns["Vendor"].IsVisible = false;

                grid.Columns["InvoiceNumber"].Width = 125;
                grid.Columns["InvoiceNumber"].ReadOnly = true;
                grid.Columns["InvoiceNumber"].IsVisible = false;

                grid.Columns["BatchQty"].Width = 100;
                grid.Columns["BatchQty"].ReadOnly = true;
                grid.Columns["BatchQty"].HeaderText = "Batch Qty";
                grid.Columns["BatchQty"].IsVisible = false;

                // Refreshes the grid after all the column changes.
                grid.Update();
            }
        }

        /// <summary>
        /// Runs once for each committed cell change and resends all of the row's editable values,
        /// not only the changed cell. Each edit therefore costs one OrdersUpdate call.
        /// </summary>
        private void gridReceiving_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // The row is the one whose cell was edited, whichever row is selected when the edit
            // commits.
            var rowActive = e.Row;

            //record information for the EF stored procedure
            var orderID = rowActive.Cells["OrderID"].Value == null ? 0 : (int)rowActive.Cells["OrderID"].Value;
            // A null cell becomes 0, or "" for orderedby, before the call. A non-null value is
            // unboxed directly, so the bound types must be exactly int, string and DateTime.
            var designID = rowActive.Cells["ItemID"].Value == null ? 0 : (int)rowActive.Cells["ItemID"].Value;
            var orderOwner = rowActive.Cells["orderedby"].Value == null ? "" : (string)rowActive.Cells["orderedby"].Value;
            var qtyOrdered = rowActive.Cells["QtyOrdered"].Value == null ? 0 : (int)rowActive.Cells["QtyOrdered"].Value;
            var qtyComplete = rowActive.Cells["QtyReceived"].Value == null ? 0 : (int)rowActive.Cells["QtyReceived"].Value;
            // A null date falls back to January 1, 1970. Parsing with enUS makes "01/01/1970" read
            // as month/day whatever the machine's culture is.
            var orderDate = rowActive.Cells["OrderDate"].Value == null ? DateTime.Parse("01/01/1970", enUS) : (DateTime) rowActive.Cells["OrderDate"].Value;

            // Arguments follow OrdersUpdate's parameter order, not the order they were read.
            // qtyComplete comes before orderDate, and qtyOrdered comes last.
            heatPressEntities.OrdersUpdate(orderID, designID, orderOwner, qtyComplete, orderDate, qtyOrdered);
        }

        private void FormOrderReceivedEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the context owned by this form. Rows still bound to the grid must not reach
            // the database after this point.
            heatPressEntities.Dispose();
        }
    }
}
