/*
 * Provides a database context with two entity sets and wrappers that run stored functions through
 * the underlying ObjectContext. Each wrapper turns its nullable arguments into ObjectParameters
 * and returns an ObjectResult that reads rows as it is enumerated and can be enumerated only once.
 * Rows map to the result type named by each call.
 */
namespace HeatPressDatabase.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    public class SOLLATRAEntities : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework look up a connection string with that name in the
        /// application config instead of treating the text as one.
        /// </summary>
        public SOLLATRAEntities()
            : base("name=SOLLATRAEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building a model from these classes, so
            // the context works only with its configured mapping.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<Garment> Garments { get; set; }
    
        public virtual ObjectResult<Customer_List_Result> Customer_List(Nullable<bool> isVendor)
        {
            // When isVendor is null, the parameter is built from its type alone, so the function
            // receives a database null; Customer_List(null) sends IsVendor as a null bool.
            var isVendorParameter = isVendor.HasValue ?
                new ObjectParameter("IsVendor", isVendor) :
                new ObjectParameter("IsVendor", typeof(bool));
    
            // The string is the function name as known to the model, and it must match for the
            // call to run.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Customer_List_Result>("Customer_List", isVendorParameter);
        }
    
        public virtual ObjectResult<Customers_Get_Result> Customers_Get(Nullable<bool> isVendor, Nullable<bool> isDeleted)
        {
            var isVendorParameter = isVendor.HasValue ?
                new ObjectParameter("IsVendor", isVendor) :
                new ObjectParameter("IsVendor", typeof(bool));
    
            // Each filter follows the null-or-value rule independently, so either can be left
            // null.
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Customers_Get_Result>("Customers_Get", isVendorParameter, isDeletedParameter);
        }
    
        public virtual ObjectResult<Customers_Get_All_Result> Customers_Get_All(Nullable<bool> isVendor, Nullable<bool> isDeleted)
        {
            var isVendorParameter = isVendor.HasValue ?
                new ObjectParameter("IsVendor", isVendor) :
                new ObjectParameter("IsVendor", typeof(bool));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Customers_Get_All_Result>("Customers_Get_All", isVendorParameter, isDeletedParameter);
        }
    
        public virtual ObjectResult<Garments_Get_Result> Garments_Get(Nullable<bool> isDeleted)
        {
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Garments_Get_Result>("Garments_Get", isDeletedParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so no parameters are built; the two list wrappers below follow the
        /// same pattern.
        /// </summary>
        public virtual ObjectResult<ListCurrentCustomers_Result> ListCurrentCustomers()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ListCurrentCustomers_Result>("ListCurrentCustomers");
        }
    
        public virtual ObjectResult<ListCurrentGarments_Result> ListCurrentGarments()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ListCurrentGarments_Result>("ListCurrentGarments");
        }
    
        public virtual ObjectResult<ListCurrentVendors_Result> ListCurrentVendors()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ListCurrentVendors_Result>("ListCurrentVendors");
        }
    }
}
