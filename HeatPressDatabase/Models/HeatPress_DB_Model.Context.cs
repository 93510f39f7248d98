/*
 * Gives the application one Entity Framework context for the heat-press inventory: eight entity
 * sets for direct queries and saves, plus wrappers that call database functions imported into the
 * model. Each wrapper with arguments turns its input values into ObjectParameter objects named as
 * the function import expects, sending a typed NULL for a missing value, and hands them to
 * ObjectContext.ExecuteFunction. Wrappers with a result type return an ObjectResult that streams
 * rows and can be read only once. The others return the affected-row count the provider reports.
 * Output values come back through ObjectParameter objects that the caller creates and reads
 * afterwards.
 */
namespace HeatPressDatabase.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Database-first context of the heat-press inventory: the model comes from the connection
    /// string's mapping (Models/HeatPress.csdl, .ssdl and .msl), not from these classes.
    /// </summary>
    public class HeatPressEntities : DbContext
    {
        /// <summary>
        /// The "name=" form requires a connection string named HeatPressEntities in the application
        /// configuration, and EF throws when it is absent rather than falling back to a database
        /// chosen by convention.
        /// </summary>
        public HeatPressEntities()
            : base("name=HeatPressEntities")
        {
        }
    
        /// <summary>
        /// EF calls this only when it would build the model by Code First, which happens when the
        /// connection string carries no model metadata. Throwing here turns that misconfiguration
        /// into an immediate error instead of a model inferred from the classes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns each of these set properties when the context is constructed. Queries
        /// through them are translated against the mapped tables, and tracked changes reach the
        /// database only through SaveChanges.
        /// </summary>
        public virtual DbSet<Item> Items { get; set; }
        public virtual DbSet<DesignColor> DesignColors { get; set; }
        /// <summary>
        /// The set is named Formulae while the entity type is Formula, so LINQ code must use this
        /// plural form.
        /// </summary>
        public virtual DbSet<Formula> Formulae { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<StoreType> StoreTypes { get; set; }
        public virtual DbSet<Placement> Placements { get; set; }
        public virtual DbSet<PlacementElement> PlacementElements { get; set; }
        /// <summary>
        /// Codes yields Code entities with every setting column, including Machine and Note, unlike
        /// the CodeList function below, which returns the narrower CodeList_Result shape.
        /// </summary>
        public virtual DbSet<Code> Codes { get; set; }
    
        /// <summary>
        /// The function name is passed as a string, so it must match the import in the model
        /// exactly. Renaming the import breaks these calls at run time, not at compile time.
        /// </summary>
        public virtual ObjectResult<ColorList_Result> ColorList()
        {
            // The ObjectResult reads from an open data reader, so it can be enumerated once only,
            // for example with ToList, and a second enumeration throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ColorList_Result>("ColorList");
        }
    
        public virtual ObjectResult<CodeList_Result> CodeList()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CodeList_Result>("CodeList");
        }
    
        public virtual ObjectResult<FormulaList_Result> FormulaList()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<FormulaList_Result>("FormulaList");
        }
    
        /// <summary>
        /// The number of rows GetSettings_Result yields is decided by the database, so taking the
        /// first row with FirstOrDefault gives null on an empty result.
        /// </summary>
        public virtual ObjectResult<GetSettings_Result> GetSettings()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetSettings_Result>("GetSettings");
        }
    
        public virtual ObjectResult<ImageGet_Result> ImageGet(Nullable<int> imageID)
        {
            // The null check chooses between two constructors. With a value, the parameter carries
            // it; otherwise it carries only its type, so ImageGet(null) sends an int-typed NULL
            // for ImageID rather than 0. The same pattern repeats in every wrapper below.
            var imageIDParameter = imageID.HasValue ?
                new ObjectParameter("ImageID", imageID) :
                new ObjectParameter("ImageID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ImageGet_Result>("ImageGet", imageIDParameter);
        }
    
        /// <summary>
        /// The new image's id comes back in the output parameter, which the caller names "scope".
        /// </summary>
        public virtual int ImageInsert(Nullable<int> itemID, byte[] image, ObjectParameter scope)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // A null image array is sent as a byte[]-typed NULL, so the call still reaches the
            // database with a NULL Image instead of failing in this method.
            var imageParameter = image != null ?
                new ObjectParameter("Image", image) :
                new ObjectParameter("Image", typeof(byte[]));
    
            // scope is passed through unchanged. The caller creates it with the name and type that
            // the function import declares for its output, then reads scope.Value after this
            // returns, once the non-query command has completed. The returned int is the
            // affected-row count, not the new id.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ImageInsert", itemIDParameter, imageParameter, scope);
        }
    
        public virtual int ImageRemove(Nullable<int> imageID)
        {
            var imageIDParameter = imageID.HasValue ?
                new ObjectParameter("ImageID", imageID) :
                new ObjectParameter("ImageID", typeof(int));
    
            // The non-generic ExecuteFunction returns the provider's affected-row count. Nothing
            // in this method raises an exception when no row matched the ImageID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ImageRemove", imageIDParameter);
        }
    
        public virtual int ItemDeleteRow(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // Passing null sends a NULL ItemID, and the database function decides which rows, if
            // any, that affects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ItemDeleteRow", itemIDParameter);
        }
    
        public virtual ObjectResult<ItemListBasic_Result> ItemListBasic(string productType)
        {
            // Strings are tested only against null: a null productType goes as a string-typed
            // NULL, while an empty string goes as an empty string, so the function can tell the
            // two apart.
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ItemListBasic_Result>("ItemListBasic", productTypeParameter);
        }
    
        public virtual ObjectResult<ItemReportBoxCover_Result> ItemReportBoxCover(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // The rows come from a reader tied to this context's connection, so they must be read
            // before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ItemReportBoxCover_Result>("ItemReportBoxCover", itemIDParameter);
        }
    
        public virtual ObjectResult<ItemSelect_Result> ItemSelect(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // ItemSelect returns a sequence even when the caller expects a single item, so zero or
            // several rows must both be handled.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ItemSelect_Result>("ItemSelect", itemIDParameter);
        }
    
        public virtual ObjectResult<LocationList_Result> LocationList()
        {
            // LocationList takes no arguments and returns the database's full list in the
            // LocationList_Result row shape.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LocationList_Result>("LocationList");
        }
    
        /// <summary>
        /// Creates a design of the product type with its first variant; the variant's id comes back
        /// both as the single result row and in the output parameter "itemid".
        /// </summary>
        public virtual ObjectResult<Nullable<int>> newCreateDesignID(string productType, ObjectParameter itemid)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            // itemid is passed through untouched as the output parameter. EF assigns its Value
            // only after the returned ObjectResult has been fully read or disposed, so
            // itemid.Value is still unset before enumeration. For example, call this, then
            // ToList() to get the one row, and only then does itemid.Value hold that same id.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("newCreateDesignID", productTypeParameter, itemid);
        }
    
        /// <summary>
        /// Adds the next variant of the design; its id comes back as the result row and in the
        /// output parameter "ItemID".
        /// </summary>
        public virtual ObjectResult<Nullable<int>> newItemCreateRow(Nullable<int> designID, ObjectParameter itemID)
        {
            // A null designID is sent as an int-typed NULL, and the database alone decides what
            // that call then does.
            var designIDParameter = designID.HasValue ?
                new ObjectParameter("DesignID", designID) :
                new ObjectParameter("DesignID", typeof(int));
    
            // As with newCreateDesignID, the itemID output parameter is filled only after the
            // result has been consumed. It is the caller's own object, so its name and type must
            // match what the import declares.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("newItemCreateRow", designIDParameter, itemID);
        }
    
        public virtual ObjectResult<newItemListAll_Result> newItemListAll(string productType)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            // newItemListAll and NewItemList are separate function imports with different result
            // types, so swapping one call for the other changes the row shape the caller receives.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<newItemListAll_Result>("newItemListAll", productTypeParameter);
        }
    
        public virtual ObjectResult<NewItemList_Result> NewItemList(string productType)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<NewItemList_Result>("NewItemList", productTypeParameter);
        }
    
        /// <summary>
        /// Writes the item editor's values in the procedure's parameter order; the tape number goes
        /// as the text typed.
        /// </summary>
        public virtual int newItemUpdate(Nullable<int> vendorID, Nullable<int> customerID, string designName, string description, Nullable<int> colorID, Nullable<int> garmentID, Nullable<int> codeID, Nullable<int> formulaID, Nullable<int> locationID, Nullable<int> placement1ID, Nullable<int> placement2ID, Nullable<int> itemID, Nullable<int> imageID, Nullable<int> designImageID, Nullable<int> storeTypeID, string note, Nullable<int> batchQty, string boxLocation, Nullable<bool> isDeleted, Nullable<int> h, Nullable<int> w, string tapeNumber, Nullable<int> tapeColumnNumber)
        {
            // Each of the 23 arguments becomes its own parameter, built with the same null-check
            // pattern, and none has a default. Leaving a field null therefore sends NULL for it,
            // and the procedure decides whether NULL clears or keeps the stored value.
            var vendorIDParameter = vendorID.HasValue ?
                new ObjectParameter("VendorID", vendorID) :
                new ObjectParameter("VendorID", typeof(int));
    
            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(int));
    
            // An empty designName is sent as an empty string, not as NULL, because only a null
            // reference takes the type-only branch.
            var designNameParameter = designName != null ?
                new ObjectParameter("DesignName", designName) :
                new ObjectParameter("DesignName", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var colorIDParameter = colorID.HasValue ?
                new ObjectParameter("ColorID", colorID) :
                new ObjectParameter("ColorID", typeof(int));
    
            var garmentIDParameter = garmentID.HasValue ?
                new ObjectParameter("GarmentID", garmentID) :
                new ObjectParameter("GarmentID", typeof(int));
    
            var codeIDParameter = codeID.HasValue ?
                new ObjectParameter("CodeID", codeID) :
                new ObjectParameter("CodeID", typeof(int));
    
            var formulaIDParameter = formulaID.HasValue ?
                new ObjectParameter("FormulaID", formulaID) :
                new ObjectParameter("FormulaID", typeof(int));
    
            var locationIDParameter = locationID.HasValue ?
                new ObjectParameter("LocationID", locationID) :
                new ObjectParameter("LocationID", typeof(int));
    
            // placement1ID and placement2ID are independent parameters, so either one can be NULL
            // without the other.
            var placement1IDParameter = placement1ID.HasValue ?
                new ObjectParameter("Placement1ID", placement1ID) :
                new ObjectParameter("Placement1ID", typeof(int));
    
            var placement2IDParameter = placement2ID.HasValue ?
                new ObjectParameter("Placement2ID", placement2ID) :
                new ObjectParameter("Placement2ID", typeof(int));
    
            // itemID, which picks the row, sits between placement2ID and imageID in the signature,
            // so callers passing arguments by position must keep that order.
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            var imageIDParameter = imageID.HasValue ?
                new ObjectParameter("ImageID", imageID) :
                new ObjectParameter("ImageID", typeof(int));
    
            var designImageIDParameter = designImageID.HasValue ?
                new ObjectParameter("DesignImageID", designImageID) :
                new ObjectParameter("DesignImageID", typeof(int));
    
            var storeTypeIDParameter = storeTypeID.HasValue ?
                new ObjectParameter("StoreTypeID", storeTypeID) :
                new ObjectParameter("StoreTypeID", typeof(int));
    
            var noteParameter = note != null ?
                new ObjectParameter("Note", note) :
                new ObjectParameter("Note", typeof(string));
    
            var batchQtyParameter = batchQty.HasValue ?
                new ObjectParameter("BatchQty", batchQty) :
                new ObjectParameter("BatchQty", typeof(int));
    
            var boxLocationParameter = boxLocation != null ?
                new ObjectParameter("BoxLocation", boxLocation) :
                new ObjectParameter("BoxLocation", typeof(string));
    
            // A null isDeleted is sent as a bool-typed NULL, which the database sees as different
            // from false.
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            var hParameter = h.HasValue ?
                new ObjectParameter("H", h) :
                new ObjectParameter("H", typeof(int));
    
            // H and W are whole numbers, so a fractional size cannot pass through this signature.
            var wParameter = w.HasValue ?
                new ObjectParameter("W", w) :
                new ObjectParameter("W", typeof(int));
    
            var tapeNumberParameter = tapeNumber != null ?
                new ObjectParameter("TapeNumber", tapeNumber) :
                new ObjectParameter("TapeNumber", typeof(string));
    
            // A null tapeColumnNumber is sent as NULL, not as column 0.
            var tapeColumnNumberParameter = tapeColumnNumber.HasValue ?
                new ObjectParameter("TapeColumnNumber", tapeColumnNumber) :
                new ObjectParameter("TapeColumnNumber", typeof(int));
    
            // The array lists each of the 23 parameters once. Adding a parameter to the function
            // import requires a new argument, a new ObjectParameter and a new entry here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("newItemUpdate", vendorIDParameter, customerIDParameter, designNameParameter, descriptionParameter, colorIDParameter, garmentIDParameter, codeIDParameter, formulaIDParameter, locationIDParameter, placement1IDParameter, placement2IDParameter, itemIDParameter, imageIDParameter, designImageIDParameter, storeTypeIDParameter, noteParameter, batchQtyParameter, boxLocationParameter, isDeletedParameter, hParameter, wParameter, tapeNumberParameter, tapeColumnNumberParameter);
        }
    
        /// <summary>
        /// Takes the same six order arguments as OrderUpdateQty plus itemID and calls a separate
        /// function import, so a change to one wrapper does not carry over to the other.
        /// </summary>
        public virtual int newOrderUpdateQty(Nullable<int> orderID, Nullable<int> qtyOrdered, Nullable<int> qtyReceived, Nullable<int> mode, Nullable<int> qty, string invoiceNumber, Nullable<int> itemID)
        {
            var orderIDParameter = orderID.HasValue ?
                new ObjectParameter("OrderID", orderID) :
                new ObjectParameter("OrderID", typeof(int));
    
            var qtyOrderedParameter = qtyOrdered.HasValue ?
                new ObjectParameter("QtyOrdered", qtyOrdered) :
                new ObjectParameter("QtyOrdered", typeof(int));
    
            var qtyReceivedParameter = qtyReceived.HasValue ?
                new ObjectParameter("QtyReceived", qtyReceived) :
                new ObjectParameter("QtyReceived", typeof(int));
    
            var modeParameter = mode.HasValue ?
                new ObjectParameter("Mode", mode) :
                new ObjectParameter("Mode", typeof(int));
    
            var qtyParameter = qty.HasValue ?
                new ObjectParameter("Qty", qty) :
                new ObjectParameter("Qty", typeof(int));
    
            var invoiceNumberParameter = invoiceNumber != null ?
                new ObjectParameter("InvoiceNumber", invoiceNumber) :
                new ObjectParameter("InvoiceNumber", typeof(string));
    
            // itemID is the only argument this wrapper adds to the OrderUpdateQty set, and a null
            // sends an int-typed NULL.
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("newOrderUpdateQty", orderIDParameter, qtyOrderedParameter, qtyReceivedParameter, modeParameter, qtyParameter, invoiceNumberParameter, itemIDParameter);
        }
    
        public virtual int OrderCreate(Nullable<int> itemID, Nullable<int> qty, Nullable<int> vendorID, string orderedBy, Nullable<System.DateTime> orderDate)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            var qtyParameter = qty.HasValue ?
                new ObjectParameter("Qty", qty) :
                new ObjectParameter("Qty", typeof(int));
    
            var vendorIDParameter = vendorID.HasValue ?
                new ObjectParameter("VendorID", vendorID) :
                new ObjectParameter("VendorID", typeof(int));
    
            var orderedByParameter = orderedBy != null ?
                new ObjectParameter("OrderedBy", orderedBy) :
                new ObjectParameter("OrderedBy", typeof(string));
    
            // A null orderDate is sent as a DateTime-typed NULL. This method does not supply the
            // current date itself.
            var orderDateParameter = orderDate.HasValue ?
                new ObjectParameter("OrderDate", orderDate) :
                new ObjectParameter("OrderDate", typeof(System.DateTime));
    
            // The returned int is the affected-row count; the new order's id is not returned
            // through any parameter here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("OrderCreate", itemIDParameter, qtyParameter, vendorIDParameter, orderedByParameter, orderDateParameter);
        }
    
        public virtual ObjectResult<OrderGetExpired_Result> OrderGetExpired()
        {
            // Takes no arguments, so which orders count as expired is decided entirely in the
            // database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderGetExpired_Result>("OrderGetExpired");
        }
    
        /// <summary>
        /// Handles one order per call, so clearing every expired order takes one call per row from
        /// OrderGetExpired. Reading those rows fully first, for example with ToList, means no
        /// reader is still open on this context while these commands run.
        /// </summary>
        public virtual int OrderInvalidateExpired(Nullable<int> orderID)
        {
            var orderIDParameter = orderID.HasValue ?
                new ObjectParameter("OrderID", orderID) :
                new ObjectParameter("OrderID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("OrderInvalidateExpired", orderIDParameter);
        }
    
        public virtual ObjectResult<OrderList_Result> OrderList(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // OrderList is keyed by item, so the rows describe orders of one item.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderList_Result>("OrderList", itemIDParameter);
        }
    
        public virtual ObjectResult<OrderListAll_Result> OrderListAll(string productType)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            // OrderListAll, OrderListAnnum and OrderListOpen take the same productType argument
            // and differ only in the function they call and the row type they return.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderListAll_Result>("OrderListAll", productTypeParameter);
        }
    
        public virtual ObjectResult<OrderListAnnum_Result> OrderListAnnum(string productType)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderListAnnum_Result>("OrderListAnnum", productTypeParameter);
        }
    
        public virtual ObjectResult<OrderListOpen_Result> OrderListOpen(string productType)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderListOpen_Result>("OrderListOpen", productTypeParameter);
        }
    
        public virtual ObjectResult<OrderQty_Result> OrderQty(Nullable<int> orderID)
        {
            var orderIDParameter = orderID.HasValue ?
                new ObjectParameter("OrderID", orderID) :
                new ObjectParameter("OrderID", typeof(int));
    
            // OrderQty is keyed by an order id, while OrderQtyAll below takes an item id. Passing
            // one kind of id to the other method still runs but matches different rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderQty_Result>("OrderQty", orderIDParameter);
        }
    
        public virtual ObjectResult<OrderQtyAll_Result> OrderQtyAll(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrderQtyAll_Result>("OrderQtyAll", itemIDParameter);
        }
    
        public virtual ObjectResult<OrdersListUsable_Result> OrdersListUsable(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // OrdersListUsable returns rows for one item, and a null itemID goes to the function
            // as NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<OrdersListUsable_Result>("OrdersListUsable", itemIDParameter);
        }
    
        /// <summary>
        /// Unlike OrderUpdateQty, this also writes orderedBy and orderDate and has no mode or
        /// invoice argument. Its order puts qtyReceived before orderDate and qtyOrdered last.
        /// </summary>
        public virtual int OrdersUpdate(Nullable<int> orderID, Nullable<int> itemID, string orderedBy, Nullable<int> qtyReceived, Nullable<System.DateTime> orderDate, Nullable<int> qtyOrdered)
        {
            var orderIDParameter = orderID.HasValue ?
                new ObjectParameter("OrderID", orderID) :
                new ObjectParameter("OrderID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            var orderedByParameter = orderedBy != null ?
                new ObjectParameter("OrderedBy", orderedBy) :
                new ObjectParameter("OrderedBy", typeof(string));
    
            var qtyReceivedParameter = qtyReceived.HasValue ?
                new ObjectParameter("QtyReceived", qtyReceived) :
                new ObjectParameter("QtyReceived", typeof(int));
    
            var orderDateParameter = orderDate.HasValue ?
                new ObjectParameter("OrderDate", orderDate) :
                new ObjectParameter("OrderDate", typeof(System.DateTime));
    
            var qtyOrderedParameter = qtyOrdered.HasValue ?
                new ObjectParameter("QtyOrdered", qtyOrdered) :
                new ObjectParameter("QtyOrdered", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("OrdersUpdate", orderIDParameter, itemIDParameter, orderedByParameter, qtyReceivedParameter, orderDateParameter, qtyOrderedParameter);
        }
    
        /// <summary>
        /// Mode 0 adds the ordered, received and used (qty) quantities to the order; mode 1 sets
        /// what is left of the order to qty.
        /// </summary>
        public virtual int OrderUpdateQty(Nullable<int> orderID, Nullable<int> qtyOrdered, Nullable<int> qtyReceived, Nullable<int> mode, Nullable<int> qty, string invoiceNumber)
        {
            var orderIDParameter = orderID.HasValue ?
                new ObjectParameter("OrderID", orderID) :
                new ObjectParameter("OrderID", typeof(int));
    
            var qtyOrderedParameter = qtyOrdered.HasValue ?
                new ObjectParameter("QtyOrdered", qtyOrdered) :
                new ObjectParameter("QtyOrdered", typeof(int));
    
            var qtyReceivedParameter = qtyReceived.HasValue ?
                new ObjectParameter("QtyReceived", qtyReceived) :
                new ObjectParameter("QtyReceived", typeof(int));
    
            // Mode travels as a plain int that this method does not check, so any value, null
            // included, reaches the database.
            var modeParameter = mode.HasValue ?
                new ObjectParameter("Mode", mode) :
                new ObjectParameter("Mode", typeof(int));
    
            var qtyParameter = qty.HasValue ?
                new ObjectParameter("Qty", qty) :
                new ObjectParameter("Qty", typeof(int));
    
            // invoiceNumber follows the string rule: null goes as NULL and an empty string goes as
            // an empty string.
            var invoiceNumberParameter = invoiceNumber != null ?
                new ObjectParameter("InvoiceNumber", invoiceNumber) :
                new ObjectParameter("InvoiceNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("OrderUpdateQty", orderIDParameter, qtyOrderedParameter, qtyReceivedParameter, modeParameter, qtyParameter, invoiceNumberParameter);
        }
    
        /// <summary>
        /// This function call is separate from the PlacementElements entity set and returns its own
        /// PlacementElement_Result row type.
        /// </summary>
        public virtual ObjectResult<PlacementElement_Result> PlacementElement(Nullable<int> placementID)
        {
            var placementIDParameter = placementID.HasValue ?
                new ObjectParameter("PlacementID", placementID) :
                new ObjectParameter("PlacementID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PlacementElement_Result>("PlacementElement", placementIDParameter);
        }
    
        public virtual ObjectResult<PlacementList_Result> PlacementList()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PlacementList_Result>("PlacementList");
        }
    
        public virtual ObjectResult<StoreTypeList_Result> StoreTypeList()
        {
            // StoreTypeList takes no arguments and returns StoreTypeList_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<StoreTypeList_Result>("StoreTypeList");
        }
    
        public virtual ObjectResult<UsageGetItemAnnual_Result> UsageGetItemAnnual(Nullable<int> itemID)
        {
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(int));
    
            // UsageGetItemAnnual returns rows for one item, and a null itemID is sent as an
            // int-typed NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UsageGetItemAnnual_Result>("UsageGetItemAnnual", itemIDParameter);
        }
    
        public virtual ObjectResult<UsedItemList_Result> UsedItemList(string productType)
        {
            var productTypeParameter = productType != null ?
                new ObjectParameter("ProductType", productType) :
                new ObjectParameter("ProductType", typeof(string));
    
            // Like every result-returning wrapper here, this result is read once from an open
            // reader and must be consumed before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UsedItemList_Result>("UsedItemList", productTypeParameter);
        }
    }
}
