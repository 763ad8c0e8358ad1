using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
    /// <summary>
    /// One synced table: the service collection its rows come from and go to, and the integer key
    /// of a row. A negative key marks a row made on the device that the server has not numbered
    /// yet; tables keyed by sys_row_id have no integer key and read as 0. Rows are matched with
    /// the local database by sys_row_id.
    /// </summary>
    public class Table<T> where T : IDataModel
    {
        readonly Func<T, long> _id;
        readonly List<Func<T, T, string>> _linkedUpdates = new List<Func<T, T, string>>();

        public Table(string collection, Func<T, long> id = null)
        {
            Collection = collection;
            _id = id;
        }

        public string Collection { get; private set; }

        public Guid SysRowId(T item)
        {
            return item.sys_row_id;
        }

        public long Id(T item)
        {
            return _id == null ? 0 : _id(item);
        }

        /// <summary>The local row with the same sys_row_id as the item.</summary>
        public Expression<Func<T, bool>> Match(T item)
        {
            var row = Expression.Parameter(typeof(T), "x");
            var body = Expression.Equal(Expression.Property(row, nameof(IDataModel.sys_row_id)), Expression.Constant(item.sys_row_id));
            return Expression.Lambda<Func<T, bool>>(body, row);
        }

        /// <summary>
        /// For each table that refers to this one, the SQL that moves its references from the
        /// device's key of a row (first argument) to the server's key (second argument).
        /// </summary>
        public IEnumerable<Func<T, T, string>> LinkedUpdates
        {
            get { return _linkedUpdates; }
        }

        /// <summary>
        /// Registers a table that refers to this one. The link is an equality of a column of T and
        /// a column of TLinked, optionally with further conditions on TLinked's columns, for
        /// example (x, y) => x.fbn_id == y.fbt_FromId &amp;&amp; y.fbt_FromType == "Bin".
        /// </summary>
        public Table<T> LinkedTable<TLinked>(Expression<Func<T, TLinked, bool>> link)
        {
            var parent = link.Parameters[0];
            var child = link.Parameters[1];
            System.Reflection.PropertyInfo key = null;
            string referenceColumn = null;
            // Further equalities of a column of T and one of TLinked narrow the rows to update by
            // the device row's value; equalities with a constant narrow them by that constant.
            var joins = new List<Tuple<string, System.Reflection.PropertyInfo>>();
            var conditions = new List<string>();
            foreach (var part in Conjuncts(link.Body))
            {
                var equal = part as BinaryExpression;
                if (equal == null || equal.NodeType != ExpressionType.Equal)
                    throw new NotSupportedException("Linked table condition: " + part);
                var left = MemberOf(equal.Left);
                var right = MemberOf(equal.Right);
                MemberExpression parentMember = null, childMember = null;
                if (left != null && right != null && left.Expression == parent && right.Expression == child)
                {
                    parentMember = left;
                    childMember = right;
                }
                else if (left != null && right != null && left.Expression == child && right.Expression == parent)
                {
                    parentMember = right;
                    childMember = left;
                }
                if (parentMember != null)
                {
                    var property = (System.Reflection.PropertyInfo)parentMember.Member;
                    var column = ColumnName(typeof(TLinked), childMember.Member.Name);
                    if (key == null)
                    {
                        key = property;
                        referenceColumn = column;
                    }
                    else
                        joins.Add(Tuple.Create(column, property));
                }
                else if (left != null && left.Expression == child)
                    conditions.Add(Quote(ColumnName(typeof(TLinked), left.Member.Name)) + " = " + Literal(Expression.Lambda(equal.Right).Compile().DynamicInvoke()));
                else if (right != null && right.Expression == child)
                    conditions.Add(Quote(ColumnName(typeof(TLinked), right.Member.Name)) + " = " + Literal(Expression.Lambda(equal.Left).Compile().DynamicInvoke()));
                else
                    throw new NotSupportedException("Linked table condition: " + part);
            }
            if (key == null)
                throw new NotSupportedException("Linked table without a key equality: " + link);
            var table = Quote(SQLite.Net.TableMapping.Get(typeof(TLinked)).TableName);
            var keyColumn = Quote(referenceColumn);
            var where = string.Concat(conditions.Select(c => " and " + c));
            _linkedUpdates.Add((deviceRow, serverRow) =>
                "update " + table + " set " + keyColumn + " = " + Literal(key.GetValue(serverRow)) +
                " where " + keyColumn + " = " + Literal(key.GetValue(deviceRow)) +
                string.Concat(joins.Select(j => " and " + Quote(j.Item1) + " = " + Literal(j.Item2.GetValue(deviceRow)))) + where);
            return this;
        }

        static IEnumerable<Expression> Conjuncts(Expression e)
        {
            if (e.NodeType == ExpressionType.AndAlso)
            {
                var b = (BinaryExpression)e;
                return Conjuncts(b.Left).Concat(Conjuncts(b.Right));
            }
            return new[] { e };
        }

        static MemberExpression MemberOf(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert)
                e = ((UnaryExpression)e).Operand;
            var member = e as MemberExpression;
            return member != null && member.Expression is ParameterExpression ? member : null;
        }

        static string ColumnName(Type type, string propertyName)
        {
            var column = SQLite.Net.TableMapping.Get(type).FindColumnWithPropertyName(propertyName);
            return column != null ? column.Name : propertyName;
        }

        static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Keys and constants of the code written into the SQL: numbers as they are, anything else as a quoted string.</summary>
        static string Literal(object value)
        {
            if (value == null)
                return "null";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }
    }

    /// <summary>
    /// The registry of synced tables, filled by TablesInitializer: lookup tables only come down
    /// from the server, data tables also carry the device's changes up.
    /// </summary>
    public static class Tables
    {
        static readonly Dictionary<Type, object> _tables = new Dictionary<Type, object>();

        public static void AddLookupTable<T>(Table<T> table) where T : IDataModel
        {
            lock (_tables)
            {
                _tables[typeof(T)] = table;
            }
        }

        public static void AddDataTable<T>(Table<T> table) where T : IDataModel
        {
            lock (_tables)
            {
                _tables[typeof(T)] = table;
            }
        }

        /// <summary>The model types of the registered tables (the company database's synced tables).</summary>
        public static List<Type> Types
        {
            get { lock (_tables) return new List<Type>(_tables.Keys); }
        }

        /// <summary>The registered table of T; throws when TablesInitializer has not registered it.</summary>
        public static Table<T> Table<T>() where T : IDataModel
        {
            lock (_tables)
            {
                object table;
                if (!_tables.TryGetValue(typeof(T), out table))
                    throw new KeyNotFoundException("No sync table is registered for " + typeof(T).Name);
                return (Table<T>)table;
            }
        }
    }
}
