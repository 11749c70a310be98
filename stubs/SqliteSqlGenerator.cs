// Part of the stand-in EF6 provider for SQLite (see SqliteProviderServices.cs): writes SQLite SQL
// for EF's query, insert, update and delete command trees. Every relational node becomes its own
// SELECT, nested as a sub-query under the name of the variable that binds it; constants go in as
// parameters. A node kind that the project's queries never produce throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace Stubs
{
    internal sealed class SqliteSqlGenerator
    {
        private readonly DbCommand command;
        private string dmlTarget;

        public SqliteSqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        public static DbType ToDbType(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.String: return DbType.String;
                default: return DbType.Object;
            }
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Select(query.Query);

            var modification = (DbModificationCommandTree)tree;
            dmlTarget = modification.Target.VariableName;
            var table = Quote(TableName(((DbScanExpression)modification.Target.Expression).Target));

            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var sql = insert.SetClauses.Count == 0
                    ? "INSERT INTO " + table + " DEFAULT VALUES"
                    : "INSERT INTO " + table + " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Property))) + ") VALUES ("
                      + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Value))) + ")";
                if (insert.Returning != null)
                    sql += ";\nSELECT " + Columns(insert.Returning) + " FROM " + table + " WHERE rowid = last_insert_rowid()";
                return sql;
            }

            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var where = " WHERE " + Scalar(update.Predicate);
                var sql = update.SetClauses.Count == 0 ? "" : "UPDATE " + table + " SET "
                    + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Property) + " = " + Scalar(c.Value))) + where;
                if (update.Returning != null)
                    sql += (sql.Length == 0 ? "" : ";\n") + "SELECT " + Columns(update.Returning) + " FROM " + table + where;
                return sql;
            }

            var delete = (DbDeleteCommandTree)tree;
            return "DELETE FROM " + table + " WHERE " + Scalar(delete.Predicate);
        }

        private static string TableName(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            return entitySet != null && !string.IsNullOrEmpty(entitySet.Table) ? entitySet.Table : set.Name;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        // A relational expression as one SELECT statement.
        private string Select(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Quote(TableName(((DbScanExpression)e).Target));
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY "
                        + string.Join(", ", sort.SortOrder.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    return "SELECT * FROM (" + Select(limit.Argument) + ") LIMIT " + Scalar(limit.Limit);
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                default:
                    // Joins, Skip, Distinct, Element and the other node kinds not handled above
                    // throw here, whereas a full EF6 SQLite provider translates them into SQL.
                    throw new NotSupportedException("SQLite stand-in: query node " + e.ExpressionKind);
            }
        }

        private string From(DbExpressionBinding binding)
        {
            return From(binding.Expression, binding.VariableName);
        }

        private string From(DbExpression input, string variableName)
        {
            var scan = input as DbScanExpression;
            var source = scan != null ? Quote(TableName(scan.Target)) : "(" + Select(input) + ")";
            return source + " AS " + Quote(variableName);
        }

        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
                return Scalar(projection) + " AS \"C1\"";
            var names = ((RowType)row.ResultType.EdmType).Properties.Select(p => p.Name).ToList();
            return string.Join(", ", row.Arguments.Select((a, i) => Scalar(a) + " AS " + Quote(names[i])));
        }

        private string GroupBy(DbGroupByExpression e)
        {
            var names = ((RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType).Properties.Select(p => p.Name).ToList();
            var columns = e.Keys.Select(Scalar).Concat(e.Aggregates.Select(Aggregate)).Select((c, i) => c + " AS " + Quote(names[i]));
            var sql = "SELECT " + string.Join(", ", columns) + " FROM " + From(e.Input.Expression, e.Input.VariableName);
            if (e.Keys.Count > 0)
                sql += " GROUP BY " + string.Join(", ", e.Keys.Select(Scalar));
            return sql;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null)
                throw new NotSupportedException("SQLite stand-in: aggregate " + aggregate.GetType().Name);
            return function.Function.Name.ToUpperInvariant() + "(" + (function.Distinct ? "DISTINCT " : "") + string.Join(", ", function.Arguments.Select(Scalar)) + ")";
        }

        private string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    var variable = property.Instance as DbVariableReferenceExpression;
                    if (variable == null)
                        throw new NotSupportedException("SQLite stand-in: property of " + property.Instance.ExpressionKind);
                    return variable.VariableName == dmlTarget
                        ? Quote(property.Property.Name)
                        : Quote(variable.VariableName) + "." + Quote(property.Property.Name);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                // Each constant becomes a new command parameter named const plus the current
                // parameter count, such as const0 and then const1. A full EF6 SQL generator writes
                // constants into the SQL text as literals.
                case DbExpressionKind.Constant:
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "const" + command.Parameters.Count;
                    parameter.DbType = ToDbType(((PrimitiveType)e.ResultType.EdmType).PrimitiveTypeKind);
                    parameter.Value = ((DbConstantExpression)e).Value;
                    command.Parameters.Add(parameter);
                    return "@" + parameter.ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Cast:
                    return Scalar(((DbCastExpression)e).Argument);
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.And:
                    var and = (DbAndExpression)e;
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                case DbExpressionKind.Or:
                    var or = (DbOrExpression)e;
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";
                case DbExpressionKind.Equals:
                case DbExpressionKind.NotEquals:
                case DbExpressionKind.LessThan:
                case DbExpressionKind.LessThanOrEquals:
                case DbExpressionKind.GreaterThan:
                case DbExpressionKind.GreaterThanOrEquals:
                    var comparison = (DbComparisonExpression)e;
                    return "(" + Scalar(comparison.Left) + " " + Operators[e.ExpressionKind] + " " + Scalar(comparison.Right) + ")";
                case DbExpressionKind.Case:
                    var @case = (DbCaseExpression)e;
                    return "(CASE" + string.Concat(@case.When.Select((w, i) => " WHEN " + Scalar(w) + " THEN " + Scalar(@case.Then[i])))
                        + " ELSE " + Scalar(@case.Else) + " END)";
                default:
                    // LIKE, arithmetic, function calls and the other scalar kinds not handled
                    // above throw here, whereas a full SQLite provider translates them.
                    throw new NotSupportedException("SQLite stand-in: expression " + e.ExpressionKind);
            }
        }

        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" },
            { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" },
            { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" },
            { DbExpressionKind.GreaterThanOrEquals, ">=" },
        };
    }
}
