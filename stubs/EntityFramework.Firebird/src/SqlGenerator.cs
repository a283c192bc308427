// Stand-in for the EntityFramework.Firebird package (not served): Firebird 3 SQL from EF6 command trees.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace EntityFramework.Firebird
{
    /// <summary>
    /// Writes Firebird 3 SQL for query, insert, update and delete command trees. Each relational node becomes a
    /// clause of one SELECT while the clauses keep SQL's order (FROM, WHERE, GROUP BY, select list, DISTINCT,
    /// ORDER BY, FIRST/SKIP); otherwise the SELECT so far becomes a derived table. Aliases are new (E1, T2 ...),
    /// identifiers are quoted as the model names them, schemas are left out (Firebird has none).
    /// </summary>
    internal sealed class SqlGenerator
    {
        private const int MaxIdentifier = 31;
        private const int MaxInList = 1500;

        private readonly FbProviderManifest manifest;
        private readonly List<KeyValuePair<string, Symbol>> scope = new List<KeyValuePair<string, Symbol>>();
        private int aliasCount;
        private bool valuesAsParameters;

        public SqlGenerator(FbProviderManifest manifest)
        {
            this.manifest = manifest;
        }

        /// <summary>Parameters made from the constant values of insert, update and delete trees.</summary>
        public List<KeyValuePair<string, DbConstantExpression>> ValueParameters { get; } = new List<KeyValuePair<string, DbConstantExpression>>();

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    Select select = Relation(query.Query);
                    EnsureColumns(select);
                    return Render(select, select.Columns);
                case DbInsertCommandTree insert:
                    return Insert(insert);
                case DbUpdateCommandTree update:
                    return Update(update);
                case DbDeleteCommandTree delete:
                    return Delete(delete);
                default:
                    throw new NotSupportedException("The Firebird provider does not run " + tree.GetType().Name);
            }
        }

        #region Insert, update, delete

        private string Insert(DbInsertCommandTree tree)
        {
            valuesAsParameters = true;
            StringBuilder sql = new StringBuilder("INSERT INTO ").Append(Table(tree.Target.Expression));
            if (tree.SetClauses.Count == 0)
            {
                sql.Append(" DEFAULT VALUES");
            }
            else
            {
                IEnumerable<DbSetClause> clauses = tree.SetClauses.Cast<DbSetClause>();
                sql.Append(" (").Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))));
                sql.Append(") VALUES (").Append(string.Join(", ", clauses.Select(c => Scalar(c.Value, true)))).Append(")");
            }
            return sql.Append(Returning(tree.Returning)).ToString();
        }

        private string Update(DbUpdateCommandTree tree)
        {
            valuesAsParameters = true;
            StringBuilder sql = new StringBuilder("UPDATE ").Append(Table(tree.Target.Expression)).Append(" SET ");
            Push(tree.Target.VariableName, new TableSymbol(""));
            if (tree.SetClauses.Count == 0)
            {
                // Nothing to set (the row is only re-read or checked): set a key to itself.
                string key = Quote(((EntityType)tree.Target.VariableType.EdmType).KeyMembers[0].Name);
                sql.Append(key).Append(" = ").Append(key);
            }
            sql.Append(string.Join(", ", tree.SetClauses.Cast<DbSetClause>().Select(
                c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value, true))));
            sql.Append(" WHERE ").Append(Scalar(tree.Predicate));
            Pop(1);
            return sql.Append(Returning(tree.Returning)).ToString();
        }

        private string Delete(DbDeleteCommandTree tree)
        {
            valuesAsParameters = true;
            Push(tree.Target.VariableName, new TableSymbol(""));
            string sql = "DELETE FROM " + Table(tree.Target.Expression) + " WHERE " + Scalar(tree.Predicate);
            Pop(1);
            return sql;
        }

        private string Returning(DbExpression returning)
        {
            if (returning == null)
            {
                return "";
            }
            return " RETURNING " + string.Join(", ", ((DbNewInstanceExpression)returning).Arguments.Select(
                a => Quote(((DbPropertyExpression)a).Property.Name)));
        }

        #endregion

        #region Relational nodes

        private Select Relation(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                {
                    string alias = NextAlias("E");
                    TableSymbol output = new TableSymbol(alias);
                    output.Props.AddRange(((EntityType)scan.Target.ElementType).Properties.Select(p => p.Name));
                    Select select = new Select { Output = output };
                    select.From.Add(Table(scan) + " " + alias);
                    select.Extents.Add(alias);
                    return select;
                }
                case DbFilterExpression filter:
                {
                    Select select = Input(filter.Input.Expression, s => s.Columns == null && s.First == null && s.Skip == null);
                    Push(filter.Input.VariableName, select.Output);
                    string predicate = Scalar(filter.Predicate);
                    Pop(1);
                    select.Where = select.Where == null ? predicate : "(" + select.Where + " AND " + predicate + ")";
                    return select;
                }
                case DbProjectExpression project:
                    return Project(project);
                case DbSortExpression sort:
                {
                    Select select = Input(sort.Input.Expression, s => s.Columns == null && s.First == null && s.Skip == null);
                    select.OrderBy = OrderBy(sort.Input.VariableName, select.Output, sort.SortOrder);
                    return select;
                }
                case DbSkipExpression skip:
                {
                    Select select = Input(skip.Input.Expression, s => s.Columns == null && s.First == null && s.Skip == null);
                    select.OrderBy = OrderBy(skip.Input.VariableName, select.Output, skip.SortOrder);
                    select.Skip = Scalar(skip.Count);
                    return select;
                }
                case DbLimitExpression limit:
                {
                    if (limit.WithTies)
                    {
                        throw new NotSupportedException("Firebird has no TOP WITH TIES");
                    }
                    Select select = Input(limit.Argument, s => s.First == null);
                    select.First = Scalar(limit.Limit);
                    return select;
                }
                case DbDistinctExpression distinct:
                {
                    Select select = Input(distinct.Argument, s => s.First == null && s.Skip == null);
                    EnsureColumns(select);
                    select.Distinct = true;
                    select.OrderBy = null;
                    return select;
                }
                case DbGroupByExpression groupBy:
                    return GroupBy(groupBy);
                case DbJoinExpression join:
                    return Join(new[] { join.Left, join.Right },
                        join.ExpressionKind == DbExpressionKind.InnerJoin ? "INNER JOIN"
                        : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? "LEFT OUTER JOIN" : "FULL OUTER JOIN",
                        join.JoinCondition);
                case DbCrossJoinExpression cross:
                    return Join(cross.Inputs, "CROSS JOIN", null);
                case DbApplyExpression apply:
                    return Apply(apply);
                case DbUnionAllExpression union:
                    return UnionAll(union);
                case DbNewInstanceExpression rows when rows.Arguments.Count > 0:
                    return Rows(rows);
                default:
                    throw new NotSupportedException("The Firebird provider does not support " + e.ExpressionKind);
            }
        }

        /// <summary>The SELECT of an input, made a derived table first when the next clause can't join it.</summary>
        private Select Input(DbExpression e, Func<Select, bool> canAdd)
        {
            Select select = Relation(e);
            return select.GroupBy == null && !select.Distinct && canAdd(select) ? select : Wrap(select);
        }

        private Select Project(DbProjectExpression project)
        {
            Select select = Input(project.Input.Expression, s => s.Columns == null);
            Push(project.Input.VariableName, select.Output);
            DbNewInstanceExpression row = project.Projection as DbNewInstanceExpression;
            DbVariableReferenceExpression variable = project.Projection as DbVariableReferenceExpression;
            if (row != null && row.ResultType.EdmType is RowType)
            {
                ReadOnlyMetadataCollection<EdmProperty> properties = ((RowType)row.ResultType.EdmType).Properties;
                select.Columns = new List<Column>();
                HashSet<string> names = new HashSet<string>();
                for (int i = 0; i < properties.Count; i++)
                {
                    select.Columns.Add(new Column(SelectItem(row.Arguments[i]), Unique(properties[i].Name, names), properties[i].Name));
                }
            }
            else if (variable == null || variable.VariableName != project.Input.VariableName)
            {
                select.Columns = new List<Column> { new Column(SelectItem(project.Projection), "X") };
            }
            Pop(1);
            return select;
        }

        private Select GroupBy(DbGroupByExpression groupBy)
        {
            Select select = Input(groupBy.Input.Expression, s => s.Columns == null && s.OrderBy == null && s.First == null && s.Skip == null);
            Push(groupBy.Input.VariableName, select.Output);
            Push(groupBy.Input.GroupVariableName, select.Output);
            ReadOnlyMetadataCollection<EdmProperty> properties = ((RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType).Properties;
            select.Columns = new List<Column>();
            select.GroupBy = new List<string>();
            HashSet<string> names = new HashSet<string>();
            int i = 0;
            foreach (DbExpression key in groupBy.Keys)
            {
                string sql = SelectItem(key);
                select.GroupBy.Add(sql);
                select.Columns.Add(new Column(sql, Unique(properties[i].Name, names), properties[i++].Name));
            }
            foreach (DbAggregate aggregate in groupBy.Aggregates)
            {
                select.Columns.Add(new Column(Aggregate(aggregate), Unique(properties[i].Name, names), properties[i++].Name));
            }
            Pop(2);
            return select;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            DbFunctionAggregate function = aggregate as DbFunctionAggregate;
            if (function == null)
            {
                throw new NotSupportedException("The Firebird provider does not support " + aggregate.GetType().Name);
            }
            string name = function.Function.Name.ToUpperInvariant();
            string argument = function.Arguments[0] is DbConstantExpression && !function.Distinct ? "*"
                : (function.Distinct ? "DISTINCT " : "") + Scalar(function.Arguments[0]);
            if (name == "BIGCOUNT")
            {
                name = "COUNT";
            }
            else if (name == "COUNT" || name == "AVG" || name == "SUM" || name == "MIN" || name == "MAX")
            {
                if (argument == "*" && name != "COUNT")
                {
                    argument = Scalar(function.Arguments[0]);
                }
            }
            else
            {
                throw new NotSupportedException("The Firebird provider does not support the aggregate " + function.Function.Name);
            }
            return "CAST(" + name + "(" + argument + ") AS " + manifest.SqlType(function.ResultType) + ")";
        }

        private Select Join(IEnumerable<DbExpressionBinding> inputs, string kind, DbExpression condition)
        {
            Select result = new Select();
            JoinSymbol output = new JoinSymbol();
            int count = 0;
            foreach (DbExpressionBinding input in inputs)
            {
                Select select = Relation(input.Expression);
                bool plain = select.IsPlain && (count == 0 || select.From.Count == 1);
                if (!plain)
                {
                    select = Wrap(select);
                }
                result.Extents.AddRange(select.Extents);
                if (count++ == 0)
                {
                    result.From.AddRange(select.From);
                }
                else
                {
                    result.From.Add(kind + " " + select.From[0]);
                }
                output.Parts.Add(new KeyValuePair<string, Symbol>(input.VariableName, select.Output));
            }
            if (condition != null)
            {
                foreach (KeyValuePair<string, Symbol> part in output.Parts)
                {
                    Push(part.Key, part.Value);
                }
                result.From[result.From.Count - 1] += " ON " + Scalar(condition);
                Pop(output.Parts.Count);
            }
            result.Output = output;
            return result;
        }

        /// <summary>
        /// CROSS/OUTER APPLY of a right side that yields at most one row (FirstOrDefault in a group or a navigation):
        /// Firebird 3 has no LATERAL, so each column of the right side is a correlated scalar subquery, ordered the
        /// same way (down to the row keys) so that all of them read the same row.
        /// </summary>
        private Select Apply(DbApplyExpression apply)
        {
            Select left = Relation(apply.Input.Expression);
            if (!left.IsPlain)
            {
                left = Wrap(left);
            }
            Push(apply.Input.VariableName, left.Output);
            Select right = Relation(apply.Apply.Expression);
            Pop(1);
            if (right.First == null || right.First != "1" || right.Skip != null)
            {
                throw new NotSupportedException("Firebird 3 has no LATERAL: only an APPLY of one row is supported");
            }
            EnsureColumns(right);
            List<string> order = right.OrderBy != null ? new List<string>(right.OrderBy) : new List<string>();
            order.AddRange(right.Extents.Select(x => x + ".RDB$DB_KEY"));
            right.OrderBy = order;
            if (apply.ExpressionKind == DbExpressionKind.CrossApply)
            {
                string exists = "EXISTS (" + Render(right, null) + ")";
                left.Where = left.Where == null ? exists : "(" + left.Where + " AND " + exists + ")";
            }
            JoinSymbol output = new JoinSymbol();
            output.Parts.Add(new KeyValuePair<string, Symbol>(apply.Input.VariableName, left.Output));
            output.Parts.Add(new KeyValuePair<string, Symbol>(apply.Apply.VariableName, new SubquerySymbol(this, right, new string[0])));
            left.Output = output;
            return left;
        }

        private Select UnionAll(DbUnionAllExpression union)
        {
            Select left = Relation(union.Left);
            Select right = Relation(union.Right);
            foreach (Select side in new[] { left, right })
            {
                EnsureColumns(side);
            }
            if (left.OrderBy != null || left.First != null || left.Skip != null)
            {
                left = Wrap(left);
                EnsureColumns(left);
            }
            if (right.OrderBy != null || right.First != null || right.Skip != null)
            {
                right = Wrap(right);
                EnsureColumns(right);
            }
            string alias = NextAlias("T");
            Select select = new Select { Output = Build(left.Columns, 0, alias) };
            select.From.Add("(" + Render(left, left.Columns) + " UNION ALL " + Render(right, right.Columns) + ") " + alias);
            return select;
        }

        /// <summary>A collection of rows written out in the tree (EF's single-row table): SELECTs from RDB$DATABASE.</summary>
        private Select Rows(DbNewInstanceExpression rows)
        {
            List<string> selects = new List<string>();
            List<Column> columns = null;
            foreach (DbExpression element in rows.Arguments)
            {
                DbNewInstanceExpression row = element as DbNewInstanceExpression;
                columns = new List<Column>();
                if (row != null && row.ResultType.EdmType is RowType)
                {
                    ReadOnlyMetadataCollection<EdmProperty> properties = ((RowType)row.ResultType.EdmType).Properties;
                    HashSet<string> names = new HashSet<string>();
                    for (int i = 0; i < properties.Count; i++)
                    {
                        columns.Add(new Column(SelectItem(row.Arguments[i]), Unique(properties[i].Name, names), properties[i].Name));
                    }
                }
                else
                {
                    columns.Add(new Column(SelectItem(element), "X"));
                }
                selects.Add("SELECT " + string.Join(", ", columns.Select(c => c.Sql + " AS " + Quote(c.Name))) + " FROM RDB$DATABASE");
            }
            string alias = NextAlias("T");
            Select select = new Select { Output = Build(columns, 0, alias) };
            select.From.Add("(" + string.Join(" UNION ALL ", selects) + ") " + alias);
            return select;
        }

        private List<string> OrderBy(string variable, Symbol input, IList<DbSortClause> keys)
        {
            Push(variable, input);
            List<string> order = keys.Select(k => Scalar(k.Expression)
                + (string.IsNullOrEmpty(k.Collation) ? "" : " COLLATE " + k.Collation)
                + (k.Ascending ? "" : " DESC")).ToList();
            Pop(1);
            return order;
        }

        /// <summary>Makes a SELECT a derived table of a new SELECT; its columns get unique names.</summary>
        private Select Wrap(Select inner)
        {
            EnsureColumns(inner);
            string alias = NextAlias("T");
            Select select = new Select { Output = Build(inner.Columns, 0, alias) };
            select.From.Add("(" + Render(inner, inner.Columns) + ") " + alias);
            return select;
        }

        /// <summary>Gives a SELECT without a select list one column for each column of its rows.</summary>
        private void EnsureColumns(Select select)
        {
            if (select.Columns == null)
            {
                select.Columns = new List<Column>();
                select.Output.Flatten(new string[0], select.Columns, new HashSet<string>(), this);
            }
        }

        /// <summary>The symbol of a derived table's rows: nested parts for join rows, a table for flat rows.</summary>
        private static Symbol Build(List<Column> columns, int depth, string alias)
        {
            if (columns.Count == 1 && columns[0].Path.Length == depth)
            {
                return new TableSymbol(alias) { ScalarColumn = columns[0].Name };
            }
            if (columns.All(c => c.Path.Length == depth + 1))
            {
                TableSymbol table = new TableSymbol(alias) { Map = new Dictionary<string, string>() };
                foreach (Column column in columns)
                {
                    table.Props.Add(column.Path[depth]);
                    table.Map[column.Path[depth]] = column.Name;
                }
                return table;
            }
            JoinSymbol join = new JoinSymbol();
            foreach (IGrouping<string, Column> part in columns.GroupBy(c => c.Path[depth]))
            {
                join.Parts.Add(new KeyValuePair<string, Symbol>(part.Key, Build(part.ToList(), depth + 1, alias)));
            }
            return join;
        }

        private string Render(Select select, List<Column> columns)
        {
            StringBuilder sql = new StringBuilder("SELECT ");
            if (select.First != null)
            {
                sql.Append("FIRST (").Append(select.First).Append(") ");
            }
            if (select.Skip != null)
            {
                sql.Append("SKIP (").Append(select.Skip).Append(") ");
            }
            if (select.Distinct)
            {
                sql.Append("DISTINCT ");
            }
            sql.Append(columns == null ? "1" : string.Join(", ", columns.Select(c => c.Sql + " AS " + Quote(c.Name))));
            sql.Append(" FROM ").Append(string.Join(" ", select.From));
            if (select.Where != null)
            {
                sql.Append(" WHERE ").Append(select.Where);
            }
            if (select.GroupBy != null && select.GroupBy.Count > 0)
            {
                sql.Append(" GROUP BY ").Append(string.Join(", ", select.GroupBy));
            }
            if (select.OrderBy != null && select.OrderBy.Count > 0)
            {
                sql.Append(" ORDER BY ").Append(string.Join(", ", select.OrderBy));
            }
            return sql.ToString();
        }

        private static string Table(DbExpression target)
        {
            EntitySetBase set = ((DbScanExpression)target).Target;
            MetadataProperty property;
            if (set.MetadataProperties.TryGetValue("DefiningQuery", false, out property) && property.Value != null)
            {
                return "(" + property.Value + ")";
            }
            string table = set.MetadataProperties.TryGetValue("Table", false, out property) && property.Value != null
                ? (string)property.Value : set.Name;
            return Quote(table);
        }

        #endregion

        #region Scalar expressions

        /// <summary>
        /// A select-list item: numbers and booleans are cast to the type the model expects (Firebird widens
        /// COUNT, SUM, integer arithmetic and EXTRACT to other types than EF reads).
        /// </summary>
        private string SelectItem(DbExpression e)
        {
            string sql = Scalar(e);
            PrimitiveType type = e.ResultType.EdmType as PrimitiveType;
            if (e is DbPropertyExpression || type == null)
            {
                return sql;
            }
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                case PrimitiveTypeKind.Single:
                case PrimitiveTypeKind.Double:
                    return sql.StartsWith("CAST(", StringComparison.Ordinal) && sql.EndsWith(" AS " + manifest.SqlType(e.ResultType) + ")", StringComparison.Ordinal)
                        ? sql : "CAST(" + sql + " AS " + manifest.SqlType(e.ResultType) + ")";
                default:
                    return sql;
            }
        }

        /// <summary>SQL of a scalar expression; <paramref name="bare"/> for a value set into a column.</summary>
        private string Scalar(DbExpression e, bool bare = false)
        {
            object value = Value(e, bare);
            string sql = value as string;
            if (sql != null)
            {
                return sql;
            }
            TableSymbol table = value as TableSymbol;
            if (table != null && table.ScalarColumn != null)
            {
                return table.Qualify(table.ScalarColumn);
            }
            throw new NotSupportedException("The Firebird provider cannot use a row as a value (" + e.ExpressionKind + ")");
        }

        private object Value(DbExpression e, bool bare)
        {
            switch (e)
            {
                case DbVariableReferenceExpression variable:
                    for (int i = scope.Count - 1; i >= 0; i--)
                    {
                        if (scope[i].Key == variable.VariableName)
                        {
                            return scope[i].Value;
                        }
                    }
                    throw new InvalidOperationException("Unknown variable " + variable.VariableName);
                case DbPropertyExpression property:
                {
                    object instance = Value(property.Instance, false);
                    Symbol symbol = instance as Symbol;
                    if (symbol == null)
                    {
                        throw new NotSupportedException("The Firebird provider cannot read " + property.Property.Name + " of a value");
                    }
                    return symbol.Property(property.Property.Name);
                }
                case DbParameterReferenceExpression parameter:
                    return Parameter(parameter.ParameterName, parameter.ResultType, bare);
                case DbConstantExpression constant:
                    if (valuesAsParameters)
                    {
                        string name = "p" + ValueParameters.Count;
                        ValueParameters.Add(new KeyValuePair<string, DbConstantExpression>(name, constant));
                        return Parameter(name, constant.ResultType, bare);
                    }
                    return Literal(constant.Value, constant.ResultType);
                case DbNullExpression nul:
                    return "CAST(NULL AS " + manifest.SqlType(nul.ResultType) + ")";
                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + " " + ComparisonOperator(comparison.ExpressionKind) + " " + Scalar(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";
                case DbNotExpression exists when exists.Argument is DbIsEmptyExpression notEmpty:
                    return "EXISTS (" + Subquery(notEmpty.Argument, false) + ")";
                case DbNotExpression not:
                    return "(NOT " + Scalar(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " IS NULL)";
                case DbLikeExpression like:
                    return "(" + Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern)
                        + (like.Escape is DbNullExpression ? "" : " ESCAPE " + Scalar(like.Escape)) + ")";
                case DbInExpression @in:
                {
                    string item = Scalar(@in.Item);
                    List<string> list = @in.List.Select(x => Scalar(x)).ToList();
                    if (list.Count == 0)
                    {
                        return "FALSE";
                    }
                    List<string> chunks = new List<string>();
                    for (int i = 0; i < list.Count; i += MaxInList)
                    {
                        chunks.Add(item + " IN (" + string.Join(", ", list.Skip(i).Take(MaxInList)) + ")");
                    }
                    return "(" + string.Join(" OR ", chunks) + ")";
                }
                case DbArithmeticExpression arithmetic:
                    return Arithmetic(arithmetic);
                case DbCaseExpression @case:
                {
                    StringBuilder sql = new StringBuilder("CASE");
                    for (int i = 0; i < @case.When.Count; i++)
                    {
                        sql.Append(" WHEN ").Append(Scalar(@case.When[i])).Append(" THEN ").Append(Scalar(@case.Then[i]));
                    }
                    return sql.Append(" ELSE ").Append(Scalar(@case.Else)).Append(" END").ToString();
                }
                case DbCastExpression cast:
                    return "CAST(" + Scalar(cast.Argument) + " AS " + CastType(cast.ResultType) + ")";
                case DbFunctionExpression function:
                    return Function(function);
                case DbIsEmptyExpression isEmpty:
                    return "(NOT EXISTS (" + Subquery(isEmpty.Argument, false) + "))";
                case DbElementExpression element:
                    return "(" + Subquery(element.Argument, true) + ")";
                default:
                    throw new NotSupportedException("The Firebird provider does not support " + e.ExpressionKind);
            }
        }

        /// <summary>
        /// A parameter, cast to its type so that Firebird knows it wherever it stands; bare only as a value set
        /// into a column. A string without a length is cast to the longest VARCHAR.
        /// </summary>
        private string Parameter(string name, TypeUsage type, bool bare)
        {
            return bare ? "@" + name : "CAST(@" + name + " AS " + CastType(type) + ")";
        }

        private string CastType(TypeUsage type)
        {
            string sqlType = manifest.SqlType(type);
            return sqlType == "BLOB SUB_TYPE TEXT" ? "VARCHAR(" + FbProviderManifest.MaxChars + ")" : sqlType;
        }

        private string Subquery(DbExpression e, bool withColumns)
        {
            Select select = Relation(e);
            if (withColumns)
            {
                EnsureColumns(select);
            }
            return Render(select, withColumns ? select.Columns : null);
        }

        private static string ComparisonOperator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                default: return ">=";
            }
        }

        private string Arithmetic(DbArithmeticExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.UnaryMinus: return "(-" + Scalar(e.Arguments[0]) + ")";
                case DbExpressionKind.Modulo: return "MOD(" + Scalar(e.Arguments[0]) + ", " + Scalar(e.Arguments[1]) + ")";
                case DbExpressionKind.Plus: return "(" + Scalar(e.Arguments[0]) + " + " + Scalar(e.Arguments[1]) + ")";
                case DbExpressionKind.Minus: return "(" + Scalar(e.Arguments[0]) + " - " + Scalar(e.Arguments[1]) + ")";
                case DbExpressionKind.Multiply: return "(" + Scalar(e.Arguments[0]) + " * " + Scalar(e.Arguments[1]) + ")";
                default: return "(" + Scalar(e.Arguments[0]) + " / " + Scalar(e.Arguments[1]) + ")";
            }
        }

        /// <summary>EDM canonical functions in Firebird 3 terms; store functions by name.</summary>
        private string Function(DbFunctionExpression e)
        {
            List<string> a = e.Arguments.Select(x => Scalar(x)).ToList();
            if (e.Function.NamespaceName != "Edm")
            {
                return (e.Function.BuiltInAttribute ? e.Function.Name : Quote(e.Function.Name)) + "(" + string.Join(", ", a) + ")";
            }
            string name = e.Function.Name;
            switch (name)
            {
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return "(POSITION(" + a[1] + " IN " + a[0] + ") > 0)";
                case "StartsWith": return "(" + a[0] + " STARTING WITH " + a[1] + ")";
                case "EndsWith": return "(RIGHT(" + a[0] + ", CHAR_LENGTH(" + a[1] + ")) = " + a[1] + ")";
                case "IndexOf": return "POSITION(" + a[0] + " IN " + a[1] + ")";
                case "Left": return "LEFT(" + a[0] + ", " + a[1] + ")";
                case "Right": return "RIGHT(" + a[0] + ", " + a[1] + ")";
                case "Length": return "CHAR_LENGTH(" + a[0] + ")";
                case "LTrim": return "TRIM(LEADING FROM " + a[0] + ")";
                case "RTrim": return "TRIM(TRAILING FROM " + a[0] + ")";
                case "Trim": return "TRIM(" + a[0] + ")";
                case "Replace": return "REPLACE(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Reverse": return "REVERSE(" + a[0] + ")";
                case "Substring": return "SUBSTRING(" + a[0] + " FROM " + a[1] + " FOR " + a[2] + ")";
                case "ToLower": return "LOWER(" + a[0] + ")";
                case "ToUpper": return "UPPER(" + a[0] + ")";
                case "Abs": return "ABS(" + a[0] + ")";
                case "Ceiling": return "CEILING(" + a[0] + ")";
                case "Floor": return "FLOOR(" + a[0] + ")";
                case "Round": return "ROUND(" + a[0] + ", " + (a.Count > 1 ? a[1] : "0") + ")";
                case "Truncate": return "TRUNC(" + a[0] + ", " + (a.Count > 1 ? a[1] : "0") + ")";
                case "Power": return "POWER(" + a[0] + ", " + a[1] + ")";
                case "Year":
                case "Month":
                case "Day":
                case "Hour":
                case "Minute":
                    return "CAST(EXTRACT(" + name.ToUpperInvariant() + " FROM " + a[0] + ") AS INTEGER)";
                case "Second": return "CAST(FLOOR(EXTRACT(SECOND FROM " + a[0] + ")) AS INTEGER)";
                case "Millisecond": return "CAST(FLOOR(EXTRACT(MILLISECOND FROM " + a[0] + ")) AS INTEGER)";
                case "DayOfYear": return "CAST(EXTRACT(YEARDAY FROM " + a[0] + ") + 1 AS INTEGER)";
                case "CurrentDateTime":
                case "CurrentUtcDateTime":
                    return "LOCALTIMESTAMP";
                case "TruncateTime": return "CAST(CAST(" + a[0] + " AS DATE) AS TIMESTAMP)";
                case "CreateDateTime":
                    return "DATEADD(MILLISECOND, CAST(" + a[5] + " * 1000 AS INTEGER), DATEADD(MINUTE, " + a[4] + ", DATEADD(HOUR, " + a[3]
                        + ", CAST(CAST(" + a[0] + " AS VARCHAR(4)) || '-' || CAST(" + a[1] + " AS VARCHAR(2)) || '-' || CAST(" + a[2]
                        + " AS VARCHAR(2)) AS TIMESTAMP))))";
                case "NewGuid": return "GEN_UUID()";
                case "BitwiseAnd": return "BIN_AND(" + a[0] + ", " + a[1] + ")";
                case "BitwiseOr": return "BIN_OR(" + a[0] + ", " + a[1] + ")";
                case "BitwiseXor": return "BIN_XOR(" + a[0] + ", " + a[1] + ")";
                case "BitwiseNot": return "BIN_NOT(" + a[0] + ")";
            }
            string[] units = { "Years", "Months", "Days", "Hours", "Minutes", "Seconds", "Milliseconds" };
            foreach (string unit in units)
            {
                string sqlUnit = unit.Substring(0, unit.Length - 1).ToUpperInvariant();
                if (name == "Add" + unit)
                {
                    return "DATEADD(" + sqlUnit + ", " + a[1] + ", " + a[0] + ")";
                }
                if (name == "Diff" + unit)
                {
                    return "CAST(DATEDIFF(" + sqlUnit + ", " + a[0] + ", " + a[1] + ") AS INTEGER)";
                }
            }
            throw new NotSupportedException("The Firebird provider does not support the function " + name);
        }

        private string Literal(object value, TypeUsage type)
        {
            switch (value)
            {
                case null: return "CAST(NULL AS " + manifest.SqlType(type) + ")";
                // A VARCHAR: a bare literal is a CHAR(n), which CASE and UNION would pad to the longest.
                case string s:
                    return s.Length > FbProviderManifest.MaxChars ? "'" + s.Replace("'", "''") + "'"
                        : "CAST('" + s.Replace("'", "''") + "' AS VARCHAR(" + Math.Max(1, s.Length) + "))";
                case bool b: return b ? "TRUE" : "FALSE";
                case DateTime d: return "TIMESTAMP '" + d.ToString("yyyy-MM-dd HH:mm:ss.ffff", CultureInfo.InvariantCulture) + "'";
                case TimeSpan t: return "TIME '" + new DateTime(t.Ticks).ToString("HH:mm:ss.ffff", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "CHAR_TO_UUID('" + g.ToString("D") + "')";
                case byte[] bytes: return "x'" + string.Concat(bytes.Select(x => x.ToString("X2"))) + "'";
                case double f: return "CAST(" + f.ToString("R", CultureInfo.InvariantCulture) + " AS DOUBLE PRECISION)";
                case float f: return "CAST(" + f.ToString("R", CultureInfo.InvariantCulture) + " AS FLOAT)";
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
                case long l: return "CAST(" + l.ToString(CultureInfo.InvariantCulture) + " AS BIGINT)";
                case int _:
                case short _:
                case byte _:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                default:
                    throw new NotSupportedException("The Firebird provider has no literal for " + value.GetType().Name);
            }
        }

        #endregion

        #region Names and scope

        private void Push(string variable, Symbol symbol)
        {
            scope.Add(new KeyValuePair<string, Symbol>(variable, symbol));
        }

        private void Pop(int count)
        {
            scope.RemoveRange(scope.Count - count, count);
        }

        private string NextAlias(string prefix)
        {
            return prefix + (++aliasCount).ToString(CultureInfo.InvariantCulture);
        }

        private static string Unique(string name, HashSet<string> used)
        {
            if (name.Length <= MaxIdentifier && used.Add(name))
            {
                return name;
            }
            for (int i = 1; ; i++)
            {
                string candidate = "C" + i.ToString(CultureInfo.InvariantCulture);
                if (used.Add(candidate))
                {
                    return candidate;
                }
            }
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        #endregion

        #region Statement and symbols

        /// <summary>One SELECT being built; Columns null means "the rows of Output as they are".</summary>
        private sealed class Select
        {
            public readonly List<string> From = new List<string>();
            public readonly List<string> Extents = new List<string>();
            public Symbol Output;
            public List<Column> Columns;
            public string Where;
            public List<string> GroupBy;
            public List<string> OrderBy;
            public string First;
            public string Skip;
            public bool Distinct;

            public bool IsPlain
            {
                get
                {
                    return Columns == null && Where == null && GroupBy == null && OrderBy == null && First == null && Skip == null && !Distinct;
                }
            }
        }

        /// <summary>A select-list item; Path names it within the (possibly nested) row it belongs to.</summary>
        private sealed class Column
        {
            public readonly string Sql;
            public readonly string Name;
            public readonly string[] Path;

            public Column(string sql, string name, params string[] path)
            {
                Sql = sql;
                Name = name;
                Path = path;
            }
        }

        /// <summary>What a variable stands for: a table or derived table, the parts of a join row, or an applied row.</summary>
        private abstract class Symbol
        {
            public abstract object Property(string name);

            public abstract void Flatten(string[] path, List<Column> columns, HashSet<string> names, SqlGenerator generator);
        }

        private sealed class TableSymbol : Symbol
        {
            public readonly string Alias;
            public readonly List<string> Props = new List<string>();
            public Dictionary<string, string> Map;
            public string ScalarColumn;

            public TableSymbol(string alias)
            {
                Alias = alias;
            }

            public string Qualify(string column)
            {
                return (Alias.Length > 0 ? Alias + "." : "") + Quote(column);
            }

            public override object Property(string name)
            {
                return Qualify(Map != null ? Map[name] : name);
            }

            public override void Flatten(string[] path, List<Column> columns, HashSet<string> names, SqlGenerator generator)
            {
                if (ScalarColumn != null)
                {
                    columns.Add(new Column(Qualify(ScalarColumn), Unique(path.Length > 0 ? path[path.Length - 1] : "X", names), path));
                    return;
                }
                foreach (string prop in Props)
                {
                    columns.Add(new Column((string)Property(prop), Unique(prop, names), path.Concat(new[] { prop }).ToArray()));
                }
            }
        }

        private sealed class JoinSymbol : Symbol
        {
            public readonly List<KeyValuePair<string, Symbol>> Parts = new List<KeyValuePair<string, Symbol>>();

            public override object Property(string name)
            {
                return Parts.First(p => p.Key == name).Value;
            }

            public override void Flatten(string[] path, List<Column> columns, HashSet<string> names, SqlGenerator generator)
            {
                foreach (KeyValuePair<string, Symbol> part in Parts)
                {
                    part.Value.Flatten(path.Concat(new[] { part.Key }).ToArray(), columns, names, generator);
                }
            }
        }

        /// <summary>The row of an APPLY's right side: each column is a scalar subquery of that side.</summary>
        private sealed class SubquerySymbol : Symbol
        {
            private readonly SqlGenerator generator;
            private readonly Select select;
            private readonly string[] prefix;

            public SubquerySymbol(SqlGenerator generator, Select select, string[] prefix)
            {
                this.generator = generator;
                this.select = select;
                this.prefix = prefix;
            }

            public override object Property(string name)
            {
                string[] path = prefix.Concat(new[] { name }).ToArray();
                Column column = select.Columns.FirstOrDefault(c => c.Path.SequenceEqual(path));
                return column != null
                    ? "(" + generator.Render(select, new List<Column> { column }) + ")"
                    : (object)new SubquerySymbol(generator, select, path);
            }

            public override void Flatten(string[] path, List<Column> columns, HashSet<string> names, SqlGenerator generator)
            {
                foreach (Column column in select.Columns.Where(c => c.Path.Take(prefix.Length).SequenceEqual(prefix)))
                {
                    string[] rest = column.Path.Skip(prefix.Length).ToArray();
                    columns.Add(new Column("(" + generator.Render(select, new List<Column> { column }) + ")",
                        Unique(rest.Length > 0 ? rest[rest.Length - 1] : "X", names), path.Concat(rest).ToArray()));
                }
            }
        }

        #endregion
    }
}
