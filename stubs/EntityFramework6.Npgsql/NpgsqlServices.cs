// Stand-in for the EntityFramework6.Npgsql package (Npgsql's provider for Entity Framework 6), which no
// package registry here serves. A small EF6 provider over the Npgsql ADO.NET driver: provider services,
// a provider manifest and SQL for the command trees this program makes. Written from the callers.
//
// Contract for the models (SSDL) and the schema (PostgreSQL):
// - SSDL Provider="Npgsql" ProviderManifestToken="15". Store types: int4, int2, int8, bool, text,
//   varchar (MaxLength), timestamp, date, numeric (Precision, Scale), float8, float4, bytea.
// - Identifiers are always quoted. EntitySet Schema = the PostgreSQL schema, Table = the table (the set
//   name when missing), columns = the SSDL property names: sollatra."Customers"("CustomerID", ...).
// - DbSet.Load(): select "c1", ... from "schema"."table". Insert: insert ... returning the
//   store-generated columns (StoreGeneratedPattern="Identity", a serial column). Update and delete by
//   the predicate EF gives (the key).
// - Functions (SSDL Function IsComposable="false", Schema, Name or StoreFunctionName = the PostgreSQL
//   function): select * from "schema"."Name"(@a, @b), positional in SSDL parameter order, In
//   parameters only. Out and InOut parameters are not passed: the function returns a row whose column
//   named like the parameter (case-insensitive) fills the caller's ObjectParameter. A function that
//   returns nothing is a PostgreSQL function returning void. Null inputs are typed nulls of the SSDL
//   parameter type.
// - Result columns meet complex-type properties by name, case-insensitive; values are converted to
//   the property type.
// - Npgsql has no MARS: every result is read whole into memory and the Npgsql reader closed at once,
//   and commands on one connection run one at a time.

using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;

namespace Npgsql
{
    /// <summary>
    /// The provider services EF finds through App.config (invariant name "Npgsql").
    /// </summary>
    public class NpgsqlServices : DbProviderServices
    {
        public static NpgsqlServices Instance { get; } = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new NpgsqlCommandDefinition(NpgsqlSqlGenerator.Generate(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        /// <summary>
        /// The database is made by the program's SQL file, never by EF.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return true;
        }
    }

    /// <summary>
    /// Makes a fresh buffered command from the generated text and parameters each time EF asks.
    /// </summary>
    internal class NpgsqlCommandDefinition : DbCommandDefinition
    {
        private readonly NpgsqlCommand prototype;

        public NpgsqlCommandDefinition(NpgsqlCommand prototype)
        {
            this.prototype = prototype;
        }

        public override DbCommand CreateCommand()
        {
            NpgsqlCommand command = new NpgsqlCommand(prototype.CommandText);
            foreach (NpgsqlParameter parameter in prototype.Parameters)
                command.Parameters.Add(parameter.Clone());
            return new NpgsqlBufferedCommand(command);
        }
    }
}
