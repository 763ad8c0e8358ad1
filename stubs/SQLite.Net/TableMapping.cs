// Stand-in for SQLite.Net-PCL's table mapping: a class's table, columns and key, read from the SQLite.Net attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SQLite.Net
{
    // Inside namespace SQLite.Net the bare names would find sqlite-net-pcl's own attributes in namespace SQLite first.
    using PrimaryKeyAttribute = SQLite.Net.Attributes.PrimaryKeyAttribute;
    using AutoIncrementAttribute = SQLite.Net.Attributes.AutoIncrementAttribute;
    using ColumnAttribute = SQLite.Net.Attributes.ColumnAttribute;
    using TableAttribute = SQLite.Net.Attributes.TableAttribute;
    using IgnoreAttribute = SQLite.Net.Attributes.IgnoreAttribute;

    /// <summary>
    /// The table of a class: every public instance property with a public getter and setter is a
    /// column, unless marked [Ignore]; [Table] and [Column] rename, [PrimaryKey] and
    /// [AutoIncrement] mark the key.
    /// </summary>
    public class TableMapping
    {
        static readonly ConcurrentDictionary<Type, TableMapping> Mappings = new ConcurrentDictionary<Type, TableMapping>();

        public static TableMapping Get(Type type)
        {
            return Mappings.GetOrAdd(type, t => new TableMapping(t));
        }

        TableMapping(Type type)
        {
            MappedType = type;
            var table = type.GetCustomAttribute<TableAttribute>(true);
            TableName = table != null && !string.IsNullOrEmpty(table.Name) ? table.Name : type.Name;

            var columns = new List<Column>();
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0)
                    continue;
                var get = p.GetGetMethod();
                // A column may have a non-public setter (SysAppState's Id, its PK, is "private set").
                var set = p.GetSetMethod(true);
                if (get == null || set == null)
                    continue;
                if (p.IsDefined(typeof(IgnoreAttribute), true))
                    continue;
                // A property hidden with 'new' shows up twice; the most derived one counts.
                if (columns.Any(c => c.PropertyName == p.Name))
                    continue;
                columns.Add(new Column(p));
            }
            Columns = columns.ToArray();
            PK = Columns.FirstOrDefault(c => c.IsPK);
            foreach (var c in Columns)
                if (c.IsPK && c != PK)
                    c.IsPK = false;
        }

        public Type MappedType { get; private set; }

        public string TableName { get; private set; }

        public Column[] Columns { get; private set; }

        public Column PK { get; private set; }

        public bool HasAutoIncPK { get { return PK != null && PK.IsAutoInc; } }

        public Column FindColumn(string columnName)
        {
            return Columns.FirstOrDefault(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase));
        }

        public Column FindColumnWithPropertyName(string propertyName)
        {
            return Columns.FirstOrDefault(c => c.PropertyName == propertyName);
        }

        public class Column
        {
            readonly PropertyInfo _prop;

            internal Column(PropertyInfo prop)
            {
                _prop = prop;
                var col = prop.GetCustomAttribute<ColumnAttribute>(true);
                Name = col != null && !string.IsNullOrEmpty(col.Name) ? col.Name : prop.Name;
                ColumnType = prop.PropertyType;
                IsPK = prop.IsDefined(typeof(PrimaryKeyAttribute), true);
                IsAutoInc = IsPK && prop.IsDefined(typeof(AutoIncrementAttribute), true);
                IsNullable = !IsPK && (!ColumnType.IsValueType || Nullable.GetUnderlyingType(ColumnType) != null);
            }

            public string Name { get; private set; }

            public string PropertyName { get { return _prop.Name; } }

            public Type ColumnType { get; private set; }

            public bool IsPK { get; internal set; }

            public bool IsAutoInc { get; private set; }

            public bool IsNullable { get; private set; }

            public object GetValue(object obj)
            {
                return _prop.GetValue(obj, null);
            }

            public void SetValue(object obj, object value)
            {
                _prop.SetValue(obj, value, null);
            }
        }
    }
}
