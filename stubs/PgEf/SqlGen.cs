// Stand-in for EF6's SQL Server SQL generation: turns EF command trees into PostgreSQL, with the
// query's values and every text, decimal or date literal sent as parameters. Each relational node becomes one SELECT whose columns are named
// c1, c2, ...; a variable's record paths (e.g. "Extent1.ProductID") map to those names.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace PgEf
{
    sealed class SqlGen
    {
        sealed class Cols : List<KeyValuePair<string, string>>
        {
            public string this[string path]
            {
                get
                {
                    foreach (var c in this) if (c.Key == path) return c.Value;
                    throw new InvalidOperationException("PgEf: no column '" + path + "' among " + string.Join(", ", this.Select(c => c.Key)));
                }
            }
        }

        sealed class Query
        {
            public string Sql;
            public Cols Cols;
            public bool Limited;
        }

        readonly PgCommand cmd = new PgCommand();
        readonly Dictionary<string, KeyValuePair<string, Cols>> vars = new Dictionary<string, KeyValuePair<string, Cols>>();
        int names;

        public static PgCommand Generate(DbCommandTree tree)
        {
            var g = new SqlGen();
            foreach (var p in tree.Parameters)
                g.cmd.Parameters.Add(new NpgsqlParameter(p.Key, DbType(p.Value)));
            g.cmd.CommandText = g.Statement(tree);
            return g.cmd;
        }

        string Statement(DbCommandTree tree)
        {
            var q = tree as DbQueryCommandTree;
            if (q != null) return Rel(q.Query).Sql;
            var ins = tree as DbInsertCommandTree;
            if (ins != null)
            {
                var target = Target(ins.Target);
                var sets = ins.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + target + (sets.Count == 0 ? " DEFAULT VALUES" :
                    " (" + string.Join(", ", sets.Select(c => Q(((DbPropertyExpression)c.Property).Property.Name))) +
                    ") VALUES (" + string.Join(", ", sets.Select(SetValue)) + ")") + Returning(ins.Returning);
            }
            var upd = tree as DbUpdateCommandTree;
            if (upd != null)
            {
                var target = Target(upd.Target);
                var sets = upd.SetClauses.Cast<DbSetClause>().ToList();
                if (sets.Count == 0)
                    return "SELECT " + ReturningList(upd.Returning) + " FROM " + target + " WHERE " + Scalar(upd.Predicate);
                return "UPDATE " + target + " SET " + string.Join(", ", sets.Select(c => Q(((DbPropertyExpression)c.Property).Property.Name) + " = " + SetValue(c))) +
                    " WHERE " + Scalar(upd.Predicate) + Returning(upd.Returning);
            }
            var del = (DbDeleteCommandTree)tree;
            return "DELETE FROM " + Target(del.Target) + " WHERE " + Scalar(del.Predicate);
        }

        string Target(DbExpressionBinding b)
        {
            var scan = (DbScanExpression)b.Expression;
            Register(b.VariableName, b.VariableName, TableCols(scan));
            return Table(scan) + " AS " + Q(b.VariableName);
        }

        string SetValue(DbSetClause c)
        {
            var k = c.Value as DbConstantExpression;
            return k == null ? Scalar(c.Value) : Param(k.Value, c.Value.ResultType, true);
        }

        string Returning(DbExpression r)
        {
            return r == null ? "" : " RETURNING " + ReturningList(r);
        }

        string ReturningList(DbExpression r)
        {
            var ni = (DbNewInstanceExpression)r;
            var members = ((RowType)ni.ResultType.EdmType).Properties;
            return string.Join(", ", ni.Arguments.Select((a, i) => Scalar(a) + " AS " + Q(members[i].Name)));
        }

        // ---- relational ----

        Query Rel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Filter:
                {
                    var f = (DbFilterExpression)e;
                    var from = From(f.Input);
                    return new Query { Sql = "SELECT " + Q(f.Input.VariableName) + ".* FROM " + from + " WHERE " + Scalar(f.Predicate), Cols = vars[f.Input.VariableName].Value };
                }
                case DbExpressionKind.Project:
                {
                    var p = (DbProjectExpression)e;
                    var from = From(p.Input);
                    var cols = new Cols();
                    var list = Flatten(p.Projection).Select(c => c.Value + " AS " + Q(Add(cols, c.Key))).ToList();
                    return new Query { Sql = "SELECT " + string.Join(", ", list) + " FROM " + from, Cols = cols };
                }
                case DbExpressionKind.Sort:
                {
                    var s = (DbSortExpression)e;
                    var from = From(s.Input);
                    return new Query { Sql = "SELECT " + Q(s.Input.VariableName) + ".* FROM " + from + OrderBy(s.SortOrder), Cols = vars[s.Input.VariableName].Value };
                }
                case DbExpressionKind.Limit:
                {
                    var l = (DbLimitExpression)e;
                    var q = Rel(l.Argument);
                    if (q.Limited) q = Wrap(q);
                    // The limit is appended as a trailing LIMIT, where the SQL Server generator
                    // writes TOP (n). An argument that already ends in LIMIT is wrapped in a
                    // subquery first, so the new LIMIT applies to its rows.
                    return new Query { Sql = q.Sql + " LIMIT " + Scalar(l.Limit), Cols = q.Cols, Limited = true };
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                {
                    var j = (DbJoinExpression)e;
                    var left = From(j.Left);
                    var right = From(j.Right);
                    var op = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT JOIN ";
                    return Combine(new[] { j.Left, j.Right }, left + op + right + " ON " + Scalar(j.JoinCondition));
                }
                case DbExpressionKind.OuterApply:
                {
                    var a = (DbApplyExpression)e;
                    var input = From(a.Input);
                    var apply = From(a.Apply);
                    return Combine(new[] { a.Input, a.Apply }, input + " LEFT JOIN LATERAL " + apply + " ON TRUE");
                }
                case DbExpressionKind.GroupBy:
                {
                    var g = (DbGroupByExpression)e;
                    var from = From(g.Input.Expression, g.Input.VariableName);
                    vars[g.Input.GroupVariableName] = vars[g.Input.VariableName];
                    var members = ((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var cols = new Cols();
                    var keys = g.Keys.Select(Scalar).ToList();
                    var list = keys.Select((k, i) => k + " AS " + Q(Add(cols, members[i].Name))).ToList();
                    list.AddRange(g.Aggregates.Select((a, i) => Aggregate(a) + " AS " + Q(Add(cols, members[keys.Count + i].Name))));
                    return new Query { Sql = "SELECT " + string.Join(", ", list) + " FROM " + from + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : ""), Cols = cols };
                }
                case DbExpressionKind.UnionAll:
                {
                    var b = (DbBinaryExpression)e;
                    var left = Rel(b.Left);
                    var right = Rel(b.Right);
                    var cols = new Cols();
                    var la = Q("u" + (++names));
                    var ra = Q("u" + (++names));
                    var paths = Paths(Element(e.ResultType), "");
                    var l = string.Join(", ", paths.Select(p => la + "." + Q(left.Cols[p]) + " AS " + Q(Add(cols, p))));
                    var r = string.Join(", ", paths.Select(p => ra + "." + Q(right.Cols[p])));
                    return new Query { Sql = "SELECT " + l + " FROM (" + left.Sql + ") AS " + la + " UNION ALL SELECT " + r + " FROM (" + right.Sql + ") AS " + ra, Cols = cols };
                }
                case DbExpressionKind.NewInstance:
                {
                    var n = (DbNewInstanceExpression)e;
                    var cols = new Cols();
                    var rows = n.Arguments.Select(a => Flatten(a)).ToList();
                    if (rows.Count == 0)
                    {
                        var paths = Paths(Element(e.ResultType), "");
                        return new Query { Sql = "SELECT " + string.Join(", ", paths.Select(p => "NULL AS " + Q(Add(cols, p)))) + " WHERE FALSE", Cols = cols };
                    }
                    var first = "SELECT " + string.Join(", ", rows[0].Select(c => c.Value + " AS " + Q(Add(cols, c.Key))));
                    return new Query { Sql = string.Join(" UNION ALL ", new[] { first }.Concat(rows.Skip(1).Select(r => "SELECT " + string.Join(", ", r.Select(c => c.Value))))), Cols = cols };
                }
                default:
                    // Only filter, project, sort, limit, inner and left join, outer apply, group
                    // by, union all and row-constructor nodes are translated here; other kinds,
                    // such as Skip, Distinct, Except, Intersect, CrossJoin or CrossApply, throw in
                    // this stub, while the SQL Server generator translates them.
                    throw new NotSupportedException("PgEf: relational " + e.ExpressionKind);
            }
        }

        Query Wrap(Query q)
        {
            var alias = Q("w" + (++names));
            return new Query { Sql = "SELECT " + alias + ".* FROM (" + q.Sql + ") AS " + alias, Cols = q.Cols };
        }

        Query Combine(IEnumerable<DbExpressionBinding> inputs, string from)
        {
            var cols = new Cols();
            var list = new List<string>();
            foreach (var b in inputs)
                foreach (var c in vars[b.VariableName].Value)
                    list.Add(Q(b.VariableName) + "." + Q(c.Value) + " AS " + Q(Add(cols, b.VariableName + "." + c.Key)));
            return new Query { Sql = "SELECT " + string.Join(", ", list) + " FROM " + from, Cols = cols };
        }

        string From(DbExpressionBinding b) { return From(b.Expression, b.VariableName); }

        string From(DbExpression e, string var)
        {
            var scan = e as DbScanExpression;
            if (scan != null)
            {
                Register(var, var, TableCols(scan));
                return Table(scan) + " AS " + Q(var);
            }
            var q = Rel(e);
            Register(var, var, q.Cols);
            return "(" + q.Sql + ") AS " + Q(var);
        }

        void Register(string var, string alias, Cols cols) { vars[var] = new KeyValuePair<string, Cols>(alias, cols); }

        string Add(Cols cols, string path)
        {
            var name = "c" + (++names);
            cols.Add(new KeyValuePair<string, string>(path, name));
            return name;
        }

        string OrderBy(IList<DbSortClause> keys)
        {
            // PostgreSQL sorts nulls above every value, while SQL Server sorts them below. NULLS
            // FIRST on ascending keys and NULLS LAST on descending keys keep SQL Server's null
            // order.
            return " ORDER BY " + string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        static string Q(string id) { return "\"" + id.Replace("\"", "\"\"") + "\""; }

        static string Table(DbScanExpression s)
        {
            return Q(string.IsNullOrEmpty(s.Target.Schema) ? "dbo" : s.Target.Schema) + "." + Q(s.Target.Table ?? s.Target.Name);
        }

        static Cols TableCols(DbScanExpression s)
        {
            var cols = new Cols();
            foreach (var p in s.Target.ElementType.Members.OfType<EdmProperty>())
                cols.Add(new KeyValuePair<string, string>(p.Name, p.Name));
            return cols;
        }

        static TypeUsage Element(TypeUsage t) { return ((CollectionType)t.EdmType).TypeUsage; }

        static List<string> Paths(TypeUsage t, string prefix)
        {
            var st = t.EdmType as StructuralType;
            if (st == null) return new List<string> { prefix };
            return st.Members.OfType<EdmProperty>().SelectMany(m => Paths(m.TypeUsage, Join(prefix, m.Name))).ToList();
        }

        static string Join(string prefix, string name) { return prefix.Length == 0 ? name : name.Length == 0 ? prefix : prefix + "." + name; }

        // ---- scalar ----

        List<KeyValuePair<string, string>> Flatten(DbExpression e)
        {
            if (!(e.ResultType.EdmType is StructuralType))
                return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", Scalar(e)) };
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.NewInstance:
                {
                    var n = (DbNewInstanceExpression)e;
                    var members = ((StructuralType)e.ResultType.EdmType).Members.OfType<EdmProperty>().ToList();
                    return n.Arguments.SelectMany((a, i) => Flatten(a).Select(c => new KeyValuePair<string, string>(Join(members[i].Name, c.Key), c.Value))).ToList();
                }
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                {
                    string alias;
                    var path = Path(e, out alias);
                    var cols = vars[alias];
                    var prefix = path.Length == 0 ? "" : path + ".";
                    return cols.Value.Where(c => path.Length == 0 || c.Key.StartsWith(prefix, StringComparison.Ordinal))
                        .Select(c => new KeyValuePair<string, string>(c.Key.Substring(prefix.Length), Q(cols.Key) + "." + Q(c.Value))).ToList();
                }
                default:
                    throw new NotSupportedException("PgEf: structured " + e.ExpressionKind);
            }
        }

        string Path(DbExpression e, out string var)
        {
            var names = new List<string>();
            while (e.ExpressionKind == DbExpressionKind.Property)
            {
                var p = (DbPropertyExpression)e;
                names.Insert(0, p.Property.Name);
                e = p.Instance;
            }
            var v = e as DbVariableReferenceExpression;
            if (v == null) throw new NotSupportedException("PgEf: property of " + e.ExpressionKind);
            var = v.VariableName;
            return string.Join(".", names);
        }

        string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                {
                    string var;
                    var path = Path(e, out var);
                    var scope = vars[var];
                    if (e.ResultType.EdmType is StructuralType) return Flatten(e)[0].Value;
                    return Q(scope.Key) + "." + Q(scope.Value[path]);
                }
                case DbExpressionKind.Constant:
                    return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null:
                    return e.ResultType.EdmType is PrimitiveType ? "CAST(NULL AS " + PgManifest.StoreTypeName(Kind(e.ResultType)) + ")" : "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not: return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                {
                    var a = ((DbIsNullExpression)e).Argument;
                    return "(" + (a.ResultType.EdmType is StructuralType ? Flatten(a)[0].Value : Scalar(a)) + " IS NULL)";
                }
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Rel(((DbIsEmptyExpression)e).Argument).Sql + "))";
                case DbExpressionKind.Element:
                {
                    var q = Rel(((DbElementExpression)e).Argument);
                    var alias = Q("e" + (++names));
                    return "(SELECT " + alias + "." + Q(q.Cols[0].Value) + " FROM (" + q.Sql + ") AS " + alias + ")";
                }
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    return "(CASE" + string.Concat(c.When.Select((w, i) => " WHEN " + Scalar(w) + " THEN " + Scalar(c.Then[i]))) + " ELSE " + Scalar(c.Else) + " END)";
                }
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                default:
                    // Arithmetic, Cast, Like and every other kind not listed above throw
                    // NotSupportedException in this stub, while the SQL Server generator
                    // translates them.
                    throw new NotSupportedException("PgEf: scalar " + e.ExpressionKind);
            }
        }

        string Binary(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return "(" + Scalar(b.Left) + op + Scalar(b.Right) + ")";
        }

        string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(Scalar).ToList();
            switch (f.Function.Name)
            {
                case "ToUpper": return "UPPER(" + a[0] + ")";
                case "IndexOf": return "STRPOS(" + a[1] + ", " + a[0] + ")";
                // Only the ToUpper and IndexOf canonical functions are mapped, and every other
                // function throws. The SQL Server generator translates the canonical functions
                // broadly, including ones such as Length, Substring and Trim.
                default: throw new NotSupportedException("PgEf: function " + f.Function.FullName);
            }
        }

        string Aggregate(DbAggregate a)
        {
            var f = (DbFunctionAggregate)a;
            var arg = Scalar(f.Arguments[0]);
            var name = f.Function.Name == "BigCount" ? "COUNT" : f.Function.Name.ToUpperInvariant();
            return "CAST(" + name + "(" + (f.Distinct ? "DISTINCT " : "") + arg + ") AS " + PgManifest.StoreTypeName(Kind(f.ResultType)) + ")";
        }

        string Constant(DbConstantExpression k)
        {
            var v = k.Value;
            // Only integer and boolean constants are written inline here. The SQL Server generator
            // writes text, decimal and date constants as inline literals as well.
            if (v is int || v is long || v is short || v is byte) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "TRUE" : "FALSE";
            return Param(v, k.ResultType, false);
        }

        /// <summary>A text value stored into a column goes untyped, so the column's type (text, xml) takes it.</summary>
        string Param(object value, TypeUsage type, bool stored)
        {
            var name = "k" + cmd.Parameters.Count;
            var dbType = DbType(type);
            var p = new NpgsqlParameter(name, stored && dbType == NpgsqlDbType.Text ? NpgsqlDbType.Unknown : dbType);
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return "@" + name;
        }

        static PrimitiveTypeKind Kind(TypeUsage t) { return ((PrimitiveType)t.EdmType).PrimitiveTypeKind; }

        static NpgsqlDbType DbType(TypeUsage t)
        {
            switch (Kind(t))
            {
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Text;
            }
        }
    }
}
