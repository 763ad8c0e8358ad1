// Stand-in for SQLite.Net-PCL's TableQuery<T>: Where/OrderBy/Take/Skip turned into SQL where the expression allows, otherwise applied to the rows read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SQLite.Net
{
    /// <summary>
    /// A query over one table. Predicates made of column comparisons, &amp;&amp;, ||, !, null
    /// checks, string Contains/StartsWith/Equals and collection Contains become SQL; any other
    /// predicate is applied to the rows after they are read, and then the ordering, Skip and
    /// Take are too.
    /// </summary>
    public class TableQuery<T> : IEnumerable<T> where T : class
    {
        readonly SQLiteConnection _connection;
        readonly TableMapping _map;
        List<Expression<Func<T, bool>>> _wheres = new List<Expression<Func<T, bool>>>();
        List<Ordering> _orderings = new List<Ordering>();
        int? _limit;
        int? _offset;

        class Ordering
        {
            public LambdaExpression Selector;
            public bool Ascending;
        }

        internal TableQuery(SQLiteConnection connection)
        {
            _connection = connection;
            _map = connection.GetMapping<T>();
        }

        public SQLiteConnection Connection { get { return _connection; } }

        public TableMapping Table { get { return _map; } }

        TableQuery<T> Clone()
        {
            var q = new TableQuery<T>(_connection);
            q._wheres = new List<Expression<Func<T, bool>>>(_wheres);
            q._orderings = new List<Ordering>(_orderings);
            q._limit = _limit;
            q._offset = _offset;
            return q;
        }

        public TableQuery<T> Where(Expression<Func<T, bool>> predicate)
        {
            if (_limit.HasValue || _offset.HasValue)
                throw new NotSupportedException("Where after Take or Skip is not supported.");
            var q = Clone();
            q._wheres.Add(predicate);
            return q;
        }

        public TableQuery<T> OrderBy<U>(Expression<Func<T, U>> orderExpr)
        {
            return AddOrdering(orderExpr, true, true);
        }

        public TableQuery<T> OrderByDescending<U>(Expression<Func<T, U>> orderExpr)
        {
            return AddOrdering(orderExpr, false, true);
        }

        public TableQuery<T> ThenBy<U>(Expression<Func<T, U>> orderExpr)
        {
            return AddOrdering(orderExpr, true, false);
        }

        public TableQuery<T> ThenByDescending<U>(Expression<Func<T, U>> orderExpr)
        {
            return AddOrdering(orderExpr, false, false);
        }

        TableQuery<T> AddOrdering(LambdaExpression selector, bool ascending, bool restart)
        {
            var q = Clone();
            // In this stub, OrderBy and OrderByDescending drop earlier orderings. In
            // SQLite.Net-PCL, OrderBy and ThenBy both append to the ordering list.
            if (restart)
                q._orderings.Clear();
            q._orderings.Add(new Ordering { Selector = selector, Ascending = ascending });
            return q;
        }

        public TableQuery<T> Take(int n)
        {
            var q = Clone();
            // A second Take keeps the smaller count, as LINQ does; SQLite.Net-PCL replaces the
            // earlier limit with n.
            q._limit = _limit.HasValue ? Math.Min(_limit.Value, n) : n;
            return q;
        }

        public TableQuery<T> Skip(int n)
        {
            var q = Clone();
            // Skip adds to an earlier offset and shortens an earlier limit, as LINQ does. For
            // example, Take(10).Skip(3) gives offset 3 and limit 7. SQLite.Net-PCL just sets the
            // offset to n and leaves the limit alone.
            q._offset = (_offset ?? 0) + n;
            if (q._limit.HasValue)
                q._limit = Math.Max(0, q._limit.Value - n);
            return q;
        }

        public List<T> ToList()
        {
            return Run();
        }

        public T FirstOrDefault()
        {
            return Take(1).Run().FirstOrDefault();
        }

        public T FirstOrDefault(Expression<Func<T, bool>> predicate)
        {
            return Where(predicate).FirstOrDefault();
        }

        public T First()
        {
            var row = FirstOrDefault();
            if (row == null)
                throw new InvalidOperationException("Sequence contains no elements");
            return row;
        }

        public T First(Expression<Func<T, bool>> predicate)
        {
            return Where(predicate).First();
        }

        public int Count()
        {
            var sql = BuildSql(true);
            if (sql != null)
                return _connection.ExecuteScalar<int>(sql.Item1, sql.Item2);
            return Run().Count;
        }

        public int Count(Expression<Func<T, bool>> predicate)
        {
            return Where(predicate).Count();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Run().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        List<T> Run()
        {
            // A predicate or ordering that cannot become SQL is not an error in this stub: the
            // rows are read and the rest is done in memory. SQLite.Net-PCL instead throws
            // NotSupportedException for an expression it cannot translate.
            var sql = BuildSql(false);
            if (sql != null)
                return _connection.Query<T>(sql.Item1, sql.Item2);

            // Some part can't be SQL: read the rows the SQL parts select and do the rest here.
            var args = new List<object>();
            var sqlWheres = new List<string>();
            var memoryWheres = new List<Func<T, bool>>();
            foreach (var where in _wheres)
            {
                var part = TryTranslate(where.Body, where.Parameters[0], args);
                if (part != null)
                    sqlWheres.Add(part);
                else
                    memoryWheres.Add(where.Compile());
            }
            var text = "select * from " + SQLiteConnection.Quote(_map.TableName);
            if (sqlWheres.Count > 0)
                text += " where " + string.Join(" and ", sqlWheres);
            IEnumerable<T> rows = _connection.Query<T>(text, args.ToArray());
            foreach (var filter in memoryWheres)
                rows = rows.Where(filter);
            IOrderedEnumerable<T> ordered = null;
            foreach (var ordering in _orderings)
            {
                var key = ordering.Selector.Compile();
                Func<T, object> keyOf = row => key.DynamicInvoke(row);
                if (ordered == null)
                    ordered = ordering.Ascending ? rows.OrderBy(keyOf) : rows.OrderByDescending(keyOf);
                else
                    ordered = ordering.Ascending ? ordered.ThenBy(keyOf) : ordered.ThenByDescending(keyOf);
            }
            if (ordered != null)
                rows = ordered;
            if (_offset.HasValue)
                rows = rows.Skip(_offset.Value);
            if (_limit.HasValue)
                rows = rows.Take(_limit.Value);
            return rows.ToList();
        }

        /// <summary>The whole query as SQL with its arguments, or null when a part can't be SQL.</summary>
        Tuple<string, object[]> BuildSql(bool count)
        {
            var args = new List<object>();
            var text = (count ? "select count(*) from " : "select * from ") + SQLiteConnection.Quote(_map.TableName);
            var parts = new List<string>();
            foreach (var where in _wheres)
            {
                var part = TryTranslate(where.Body, where.Parameters[0], args);
                if (part == null)
                    return null;
                parts.Add(part);
            }
            if (parts.Count > 0)
                text += " where " + string.Join(" and ", parts);
            if (!count && _orderings.Count > 0)
            {
                var orders = new List<string>();
                foreach (var ordering in _orderings)
                {
                    var part = TryTranslate(ordering.Selector.Body, ordering.Selector.Parameters[0], args);
                    if (part == null)
                        return null;
                    orders.Add(part + (ordering.Ascending ? "" : " desc"));
                }
                text += " order by " + string.Join(", ", orders);
            }
            if (count && (_limit.HasValue || _offset.HasValue))
            {
                var inner = BuildSql(false);
                if (inner == null)
                    return null;
                return Tuple.Create("select count(*) from (" + inner.Item1 + ")", inner.Item2);
            }
            if (_limit.HasValue || _offset.HasValue)
            {
                text += " limit ?";
                args.Add(_limit ?? -1);
            }
            if (_offset.HasValue)
            {
                text += " offset ?";
                args.Add(_offset.Value);
            }
            return Tuple.Create(text, args.ToArray());
        }

        string TryTranslate(Expression expr, ParameterExpression row, List<object> args)
        {
            var local = new List<object>();
            try
            {
                var sql = Translate(expr, row, local);
                args.AddRange(local);
                return sql;
            }
            catch (NotSupportedException)
            {
                return null;
            }
        }

        string Translate(Expression expr, ParameterExpression row, List<object> args)
        {
            if (!UsesParameter(expr, row))
            {
                args.Add(Evaluate(expr));
                return "?";
            }
            switch (expr)
            {
                case BinaryExpression b:
                    return TranslateBinary(b, row, args);
                case UnaryExpression u when u.NodeType == ExpressionType.Not:
                    return "not (" + Translate(u.Operand, row, args) + ")";
                case UnaryExpression u when u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked:
                    return Translate(u.Operand, row, args);
                case MemberExpression m when m.Expression == row:
                    {
                        var column = _map.FindColumnWithPropertyName(m.Member.Name);
                        if (column == null)
                            throw new NotSupportedException(m.Member.Name + " is not a column");
                        return SQLiteConnection.Quote(column.Name);
                    }
                case MemberExpression m when m.Member.Name == "HasValue" && m.Expression != null && Nullable.GetUnderlyingType(m.Expression.Type) != null:
                    return "(" + Translate(m.Expression, row, args) + " is not null)";
                case MemberExpression m when m.Member.Name == "Value" && m.Expression != null && Nullable.GetUnderlyingType(m.Expression.Type) != null:
                    return Translate(m.Expression, row, args);
                case MethodCallExpression call:
                    return TranslateCall(call, row, args);
            }
            throw new NotSupportedException(expr.ToString());
        }

        string TranslateBinary(BinaryExpression b, ParameterExpression row, List<object> args)
        {
            if (b.NodeType == ExpressionType.Equal || b.NodeType == ExpressionType.NotEqual)
            {
                // SQLite.Net-PCL writes = and != unless one side is a null value, so there two
                // null columns do not compare equal.
                string op = b.NodeType == ExpressionType.Equal ? " is " : " is not ";
                if (IsNull(b.Right))
                    return "(" + Translate(b.Left, row, args) + op + "null)";
                if (IsNull(b.Left))
                    return "(" + Translate(b.Right, row, args) + op + "null)";
                // IS and IS NOT compare like = and != but treat two nulls as equal, as C# does.
                return "(" + Translate(b.Left, row, args) + op + Translate(b.Right, row, args) + ")";
            }
            string sqlOp;
            switch (b.NodeType)
            {
                case ExpressionType.AndAlso: sqlOp = "and"; break;
                case ExpressionType.OrElse: sqlOp = "or"; break;
                case ExpressionType.LessThan: sqlOp = "<"; break;
                case ExpressionType.LessThanOrEqual: sqlOp = "<="; break;
                case ExpressionType.GreaterThan: sqlOp = ">"; break;
                case ExpressionType.GreaterThanOrEqual: sqlOp = ">="; break;
                case ExpressionType.Add: sqlOp = b.Type == typeof(string) ? "||" : "+"; break;
                case ExpressionType.Subtract: sqlOp = "-"; break;
                case ExpressionType.Multiply: sqlOp = "*"; break;
                case ExpressionType.Divide: sqlOp = "/"; break;
                case ExpressionType.Modulo: sqlOp = "%"; break;
                default: throw new NotSupportedException(b.NodeType.ToString());
            }
            return "(" + Translate(b.Left, row, args) + " " + sqlOp + " " + Translate(b.Right, row, args) + ")";
        }

        string TranslateCall(MethodCallExpression call, ParameterExpression row, List<object> args)
        {
            var name = call.Method.Name;
            if (call.Object != null && call.Object.Type == typeof(string) && call.Arguments.Count == 1
                && call.Arguments[0].Type == typeof(string) && UsesParameter(call.Object, row) && !UsesParameter(call.Arguments[0], row))
            {
                var target = Translate(call.Object, row, args);
                switch (name)
                {
                    case "Contains":
                        // Contains and StartsWith use instr in this stub, which matches case
                        // exactly and takes % and _ literally. SQLite.Net-PCL writes LIKE, which
                        // by default ignores ASCII case and treats % and _ in the argument as
                        // wildcards.
                        return "(instr(" + target + ", " + Translate(call.Arguments[0], row, args) + ") > 0)";
                    case "StartsWith":
                        return "(instr(" + target + ", " + Translate(call.Arguments[0], row, args) + ") = 1)";
                    case "Equals":
                        return "(" + target + " is " + Translate(call.Arguments[0], row, args) + ")";
                }
            }
            if (call.Object != null && call.Object.Type == typeof(string) && call.Arguments.Count == 0)
            {
                switch (name)
                {
                    case "ToLower":
                    case "ToLowerInvariant":
                        return "lower(" + Translate(call.Object, row, args) + ")";
                    case "ToUpper":
                    case "ToUpperInvariant":
                        return "upper(" + Translate(call.Object, row, args) + ")";
                    case "Trim":
                        return "trim(" + Translate(call.Object, row, args) + ")";
                }
            }
            if (call.Method.DeclaringType == typeof(string) && name == "IsNullOrEmpty" && call.Arguments.Count == 1)
            {
                var target = Translate(call.Arguments[0], row, args);
                return "(" + target + " is null or " + target + " = '')";
            }
            if (name == "Equals" && call.Object != null && call.Arguments.Count == 1)
                return "(" + Translate(call.Object, row, args) + " is " + Translate(call.Arguments[0], row, args) + ")";

            // list.Contains(x.col) or Enumerable.Contains(list, x.col): an IN list.
            Expression collection = null, item = null;
            if (name == "Contains" && call.Object == null && call.Arguments.Count == 2)
            {
                collection = call.Arguments[0];
                item = call.Arguments[1];
            }
            else if (name == "Contains" && call.Object != null && call.Arguments.Count == 1)
            {
                collection = call.Object;
                item = call.Arguments[0];
            }
            if (collection != null && !UsesParameter(collection, row) && UsesParameter(item, row))
            {
                var values = Evaluate(collection) as IEnumerable;
                if (values != null && !(values is string))
                {
                    var target = Translate(item, row, args);
                    var marks = new List<string>();
                    bool hasNull = false;
                    foreach (var value in values)
                    {
                        if (value == null)
                        {
                            hasNull = true;
                            continue;
                        }
                        args.Add(value);
                        marks.Add("?");
                    }
                    var inList = "(" + target + " in (" + string.Join(",", marks) + "))";
                    return hasNull ? "(" + inList + " or " + target + " is null)" : inList;
                }
            }
            throw new NotSupportedException(call.ToString());
        }

        static bool IsNull(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert)
                e = ((UnaryExpression)e).Operand;
            return e is ConstantExpression c && c.Value == null;
        }

        static object Evaluate(Expression expr)
        {
            if (expr is ConstantExpression c)
                return c.Value;
            return Expression.Lambda(expr).Compile().DynamicInvoke();
        }

        static bool UsesParameter(Expression expr, ParameterExpression row)
        {
            var finder = new ParameterFinder(row);
            finder.Visit(expr);
            return finder.Found;
        }

        class ParameterFinder : ExpressionVisitor
        {
            readonly ParameterExpression _row;

            public ParameterFinder(ParameterExpression row)
            {
                _row = row;
            }

            public bool Found { get; private set; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (node == _row)
                    Found = true;
                return node;
            }
        }
    }
}
