// Stand-in for the EntityFramework6.Npgsql package: PostgreSQL text for the command trees this program
// makes (whole-set queries with simple filters, insert, update, delete, function calls). Constants
// become parameters; identifiers are always quoted.

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using NpgsqlTypes;

namespace Npgsql
{
    internal class NpgsqlSqlGenerator
    {
        private readonly NpgsqlCommand command = new NpgsqlCommand();

        public static NpgsqlCommand Generate(DbCommandTree tree)
        {
            NpgsqlSqlGenerator generator = new NpgsqlSqlGenerator();

            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
                generator.command.Parameters.Add(new NpgsqlParameter(parameter.Key, DbTypeOf(parameter.Value)) { Value = DBNull.Value });

            generator.command.CommandText = generator.Statement(tree);
            return generator.command;
        }

        private string Statement(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Select(query.Query);
                case DbInsertCommandTree insert:
                    string columns = string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)));
                    string values = string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Value)));
                    return "insert into " + Table(insert.Target) +
                        (columns.Length == 0 ? " default values" : " (" + columns + ") values (" + values + ")") +
                        Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "update " + Table(update.Target) + " set " +
                        string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value))) +
                        " where " + Scalar(update.Predicate) + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "delete from " + Table(delete.Target) + " where " + Scalar(delete.Predicate);
                case DbFunctionCommandTree function:
                    return Call(function.EdmFunction);
                default:
                    throw new NotSupportedException(tree.GetType().Name);
            }
        }

        /// <summary>
        /// A stored procedure is a PostgreSQL function taking the In parameters in order; its result
        /// row carries the Out and InOut values (filled back by NpgsqlBufferedCommand).
        /// </summary>
        private static string Call(EdmFunction function)
        {
            if (!string.IsNullOrEmpty(function.CommandTextAttribute))
                return function.CommandTextAttribute;

            string name = Quote(function.StoreFunctionNameAttribute ?? function.Name);
            if (!string.IsNullOrEmpty(function.Schema))
                name = Quote(function.Schema) + "." + name;

            IEnumerable<string> arguments = function.Parameters
                .Where(p => p.Mode == ParameterMode.In)
                .Select(p => "@" + p.Name);
            return "select * from " + name + "(" + string.Join(", ", arguments) + ")";
        }

        private static string Table(DbExpressionBinding target)
        {
            return Table(((DbScanExpression)target.Expression).Target) + " as " + Quote(target.VariableName);
        }

        private static string Table(EntitySetBase set)
        {
            return (string.IsNullOrEmpty(set.Schema) ? "" : Quote(set.Schema) + ".") + Quote(set.Table ?? set.Name);
        }

        private string Returning(DbExpression returning)
        {
            if (returning == null)
                return "";
            return " returning " + Columns((DbNewInstanceExpression)returning);
        }

        /// <summary>
        /// A relational expression as a select whose columns are the properties of its rows.
        /// </summary>
        private string Select(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return "select " + string.Join(", ", scan.Target.ElementType.Members.Select(m => Quote(m.Name))) + " from " + Table(scan.Target);
                case DbFilterExpression filter:
                    return "select * from " + From(filter.Input) + " where " + Scalar(filter.Predicate);
                case DbProjectExpression project:
                    DbNewInstanceExpression row = project.Projection as DbNewInstanceExpression;
                    string columns = row != null && row.ResultType.EdmType is RowType
                        ? Columns(row)
                        : Scalar(project.Projection) + " as " + Quote("C1");
                    return "select " + columns + " from " + From(project.Input);
                case DbSortExpression sort:
                    return "select * from " + From(sort.Input) + OrderBy(sort.SortOrder);
                case DbSkipExpression skip:
                    return "select * from " + From(skip.Input) + OrderBy(skip.SortOrder) + " offset " + Scalar(skip.Count);
                case DbLimitExpression limit:
                    return Select(limit.Argument) + " limit " + Scalar(limit.Limit);
                case DbDistinctExpression distinct:
                    return "select distinct * from (" + Select(distinct.Argument) + ") as " + Quote("distinct");
                default:
                    // Joins, grouping, apply and other relational expressions throw here, whereas
                    // the package translates them into SQL.
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private string From(DbExpressionBinding input)
        {
            if (input.Expression is DbScanExpression scan)
                return Table(scan.Target) + " as " + Quote(input.VariableName);
            return "(" + Select(input.Expression) + ") as " + Quote(input.VariableName);
        }

        private string OrderBy(IList<DbSortClause> keys)
        {
            return " order by " + string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? "" : " desc")));
        }

        private string Columns(DbNewInstanceExpression row)
        {
            IList<EdmProperty> properties = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => Scalar(a) + " as " + Quote(properties[i].Name)));
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property:
                    return Scalar(property.Instance) + "." + Quote(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Quote(variable.VariableName);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    NpgsqlParameter value = new NpgsqlParameter("p" + command.Parameters.Count, DbTypeOf(constant.ResultType)) { Value = constant.Value };
                    command.Parameters.Add(value);
                    return "@" + value.ParameterName;
                case DbNullExpression _:
                    return "null";
                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + " " + Operator(comparison.ExpressionKind) + " " + Scalar(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " and " + Scalar(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " or " + Scalar(or.Right) + ")";
                case DbNotExpression not:
                    return "(not " + Scalar(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " is null)";
                case DbArithmeticExpression arithmetic:
                    if (arithmetic.ExpressionKind == DbExpressionKind.UnaryMinus)
                        return "(-" + Scalar(arithmetic.Arguments[0]) + ")";
                    return "(" + Scalar(arithmetic.Arguments[0]) + " " + Operator(arithmetic.ExpressionKind) + " " + Scalar(arithmetic.Arguments[1]) + ")";
                case DbCaseExpression caseExpression:
                    return "(case" + string.Concat(caseExpression.When.Select((w, i) => " when " + Scalar(w) + " then " + Scalar(caseExpression.Then[i]))) +
                        " else " + Scalar(caseExpression.Else) + " end)";
                default:
                    // Canonical and store function calls, LIKE, casts and other scalar expressions
                    // throw here, whereas the package translates these.
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private static string Operator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                case DbExpressionKind.GreaterThanOrEquals: return ">=";
                case DbExpressionKind.Plus: return "+";
                case DbExpressionKind.Minus: return "-";
                case DbExpressionKind.Multiply: return "*";
                case DbExpressionKind.Divide: return "/";
                case DbExpressionKind.Modulo: return "%";
                default: throw new NotSupportedException(kind.ToString());
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The Npgsql type of a store or EDM type, so that a null still goes out typed.
        /// </summary>
        private static NpgsqlDbType DbTypeOf(TypeUsage type)
        {
            switch (type.EdmType.Name)
            {
                case "varchar": return NpgsqlDbType.Varchar;
                case "date": return NpgsqlDbType.Date;
            }
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                default: return NpgsqlDbType.Text;
            }
        }
    }
}
