// Stand-in for SQLite.Net-PCL's SQLiteConnection: the file is opened by sqlite-net-pcl, the SQL (built here from the SQLite.Net attributes) runs through SQLitePCLRaw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using SQLite.Net.Interop;
using SQLitePCL;

namespace SQLite.Net
{
    /// <summary>
    /// One open database file. DateTime values are stored as ticks, or with storeDateTimeAsTicks false
    /// as "yyyy-MM-dd HH:mm:ss" text; TimeSpan and DateTimeOffset as ticks, Guid as text, enums and bool as integers, decimal as a float, byte[] as a blob.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        readonly global::SQLite.SQLiteConnection _inner;
        int _transactionDepth;
        bool _open;

        public SQLiteConnection(ISQLitePlatform platform, string databasePath, bool storeDateTimeAsTicks = true)
        {
            Platform = platform;
            DatabasePath = databasePath;
            StoreDateTimeAsTicks = storeDateTimeAsTicks;
            try
            {
                _inner = new global::SQLite.SQLiteConnection(databasePath,
                    global::SQLite.SQLiteOpenFlags.ReadWrite | global::SQLite.SQLiteOpenFlags.Create | global::SQLite.SQLiteOpenFlags.FullMutex,
                    storeDateTimeAsTicks);
            }
            catch (global::SQLite.SQLiteException e)
            {
                throw new SQLiteException(e.Message, e);
            }
            _open = true;
            // Android's SQLite takes a double-quoted word that names no column as a string literal
            // (the library's default); this build of SQLite turns that off, so turn it back on.
            raw.sqlite3_db_config(_inner.Handle, raw.SQLITE_DBCONFIG_DQS_DML, 1, out int _);
            raw.sqlite3_db_config(_inner.Handle, raw.SQLITE_DBCONFIG_DQS_DDL, 1, out int _);
            Cipher.SQLiteCipher.ApplyKey(this, platform != null ? platform.Password : null);
        }

        public ISQLitePlatform Platform { get; private set; }

        public string DatabasePath { get; private set; }

        public bool StoreDateTimeAsTicks { get; private set; }

        public bool IsInTransaction { get { return _transactionDepth > 0; } }

        internal sqlite3 Handle
        {
            get
            {
                if (!_open)
                    throw new ObjectDisposedException(nameof(SQLiteConnection), "The connection is closed.");
                return _inner.Handle;
            }
        }

        public TableMapping GetMapping(Type type)
        {
            return TableMapping.Get(type);
        }

        public TableMapping GetMapping<T>()
        {
            return TableMapping.Get(typeof(T));
        }

        #region Tables

        public int CreateTable<T>()
        {
            return CreateTable(typeof(T));
        }

        /// <summary>
        /// Creates the table of the type when it does not exist (returns 1), otherwise adds the
        /// columns the type has and the table lacks (returns 0).
        /// </summary>
        public int CreateTable(Type type)
        {
            var map = GetMapping(type);
            var existing = GetColumnNames(map.TableName);
            if (existing.Count == 0)
            {
                var sql = new StringBuilder();
                sql.Append("create table if not exists ").Append(Quote(map.TableName)).Append(" (\n");
                sql.Append(string.Join(",\n", map.Columns.Select(ColumnDeclaration)));
                sql.Append(")");
                Execute(sql.ToString());
                return 1;
            }
            // SQLite.Net also creates the indexes named by the Indexed and Unique attributes when
            // it creates a table; this stub builds only the table and its columns.
            foreach (var column in map.Columns)
            {
                if (!existing.Contains(column.Name))
                    Execute("alter table " + Quote(map.TableName) + " add column " + ColumnDeclaration(column));
            }
            return 0;
        }

        HashSet<string> GetColumnNames(string tableName)
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var row in RawRows("pragma table_info(" + Quote(tableName) + ")", new object[0]))
                names.Add((string)row["name"]);
            return names;
        }

        string ColumnDeclaration(TableMapping.Column column)
        {
            var decl = Quote(column.Name) + " " + SqlType(column.ColumnType);
            if (column.IsPK)
                decl += " primary key";
            if (column.IsAutoInc)
                decl += " autoincrement";
            if (!column.IsNullable)
                decl += " not null";
            return decl;
        }

        string SqlType(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(bool) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(short) || t == typeof(ushort)
                || t == typeof(int) || t == typeof(uint) || t.IsEnum)
                return "integer";
            if (t == typeof(long) || t == typeof(ulong))
                return "bigint";
            if (t == typeof(float) || t == typeof(double) || t == typeof(decimal))
                return "float";
            if (t == typeof(string) || t == typeof(char))
                return "varchar";
            if (t == typeof(DateTime))
                return StoreDateTimeAsTicks ? "bigint" : "datetime";
            if (t == typeof(TimeSpan) || t == typeof(DateTimeOffset))
                return "bigint";
            if (t == typeof(Guid))
                return "varchar(36)";
            if (t == typeof(byte[]))
                return "blob";
            throw new NotSupportedException("Don't know about " + type);
        }

        internal static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        #endregion

        #region Raw SQL

        /// <summary>Runs every statement of the SQL, the ? parameters taking the arguments in order; returns the rows changed.</summary>
        public int Execute(string query, params object[] args)
        {
            int changes = 0;
            // SQLite.Net's Execute prepares and runs only the first statement of the text, while
            // this stub steps through every statement. The count returned is the sqlite3_changes
            // value after the last statement.
            Run(query, args, stmt =>
            {
                while (Step(stmt) == raw.SQLITE_ROW)
                {
                }
                changes = raw.sqlite3_changes(Handle);
                return true;
            });
            return changes;
        }

        /// <summary>The first column of the first row, or the type's default when there is no row or it is null.</summary>
        public T ExecuteScalar<T>(string query, params object[] args)
        {
            T result = default(T);
            Run(query, args, stmt =>
            {
                if (Step(stmt) == raw.SQLITE_ROW && raw.sqlite3_column_type(stmt, 0) != raw.SQLITE_NULL)
                    result = (T)ReadColumn(stmt, 0, typeof(T));
                return true;
            });
            return result;
        }

        public List<T> Query<T>(string query, params object[] args) where T : class
        {
            return Query(GetMapping<T>(), query, args).Cast<T>().ToList();
        }

        /// <summary>Reads each row into a new object of the mapping's type, matching columns by name.</summary>
        public List<object> Query(TableMapping map, string query, params object[] args)
        {
            var result = new List<object>();
            Run(query, args, stmt =>
            {
                int count = raw.sqlite3_column_count(stmt);
                var columns = new TableMapping.Column[count];
                for (int i = 0; i < count; i++)
                    columns[i] = map.FindColumn(raw.sqlite3_column_name(stmt, i).utf8_to_string());
                while (Step(stmt) == raw.SQLITE_ROW)
                {
                    var obj = Activator.CreateInstance(map.MappedType);
                    for (int i = 0; i < count; i++)
                    {
                        var column = columns[i];
                        if (column == null)
                            continue;
                        if (raw.sqlite3_column_type(stmt, i) == raw.SQLITE_NULL)
                        {
                            if (column.IsNullable)
                                column.SetValue(obj, null);
                            continue;
                        }
                        column.SetValue(obj, ReadColumn(stmt, i, column.ColumnType));
                    }
                    result.Add(obj);
                }
                return true;
            });
            return result;
        }

        List<Dictionary<string, object>> RawRows(string query, object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            Run(query, args, stmt =>
            {
                int count = raw.sqlite3_column_count(stmt);
                while (Step(stmt) == raw.SQLITE_ROW)
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < count; i++)
                    {
                        var name = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[name] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[name] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[name] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[name] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                            default: row[name] = null; break;
                        }
                    }
                    rows.Add(row);
                }
                return true;
            });
            return rows;
        }

        /// <summary>
        /// Prepares each statement of the SQL in turn, binds its parameters from the next
        /// arguments and hands it to the body; stops after the first statement whose body
        /// returns false.
        /// </summary>
        void Run(string query, object[] args, Func<sqlite3_stmt, bool> body)
        {
            args = args ?? new object[0];
            var db = Handle;
            string sql = query;
            int argIndex = 0;
            while (!string.IsNullOrWhiteSpace(sql))
            {
                sqlite3_stmt stmt;
                string tail;
                int rc = raw.sqlite3_prepare_v2(db, sql, out stmt, out tail);
                if (rc != raw.SQLITE_OK)
                {
                    stmt?.Dispose();
                    throw SQLiteException.New(rc, Errmsg(db) + " (" + query + ")");
                }
                using (stmt)
                {
                    if (stmt.IsInvalid)
                    {
                        // Only a comment or whitespace was left.
                        sql = tail;
                        continue;
                    }
                    int parameters = raw.sqlite3_bind_parameter_count(stmt);
                    for (int i = 1; i <= parameters; i++)
                    {
                        if (argIndex >= args.Length)
                            throw new SQLiteException(Result.Range, "Not enough arguments for the parameters of: " + query);
                        Bind(stmt, i, args[argIndex++]);
                    }
                    if (!body(stmt))
                        return;
                }
                sql = tail;
            }
        }

        int Step(sqlite3_stmt stmt)
        {
            int rc = raw.sqlite3_step(stmt);
            if (rc == raw.SQLITE_ROW || rc == raw.SQLITE_DONE)
                return rc;
            throw SQLiteException.New(rc, Errmsg(Handle));
        }

        static string Errmsg(sqlite3 db)
        {
            return raw.sqlite3_errmsg(db).utf8_to_string();
        }

        /// <summary>
        /// A value of any type not tested below is bound as its invariant-culture text in this
        /// stub, whereas SQLite.Net throws NotSupportedException for a type it cannot store.
        /// </summary>
        void Bind(sqlite3_stmt stmt, int index, object value)
        {
            int rc;
            if (value == null)
                rc = raw.sqlite3_bind_null(stmt, index);
            else if (value is string s)
                rc = raw.sqlite3_bind_text(stmt, index, s);
            else if (value is bool b)
                rc = raw.sqlite3_bind_int64(stmt, index, b ? 1 : 0);
            else if (value is int || value is long || value is short || value is byte || value is sbyte
                || value is ushort || value is uint || value is ulong)
                rc = raw.sqlite3_bind_int64(stmt, index, Convert.ToInt64(value));
            else if (value is float || value is double || value is decimal)
                rc = raw.sqlite3_bind_double(stmt, index, Convert.ToDouble(value));
            else if (value is Enum)
                rc = raw.sqlite3_bind_int64(stmt, index, Convert.ToInt64(value));
            else if (value is DateTime dt)
                rc = StoreDateTimeAsTicks
                    ? raw.sqlite3_bind_int64(stmt, index, dt.Ticks)
                    : raw.sqlite3_bind_text(stmt, index, dt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            else if (value is TimeSpan ts)
                rc = raw.sqlite3_bind_int64(stmt, index, ts.Ticks);
            else if (value is DateTimeOffset dto)
                rc = raw.sqlite3_bind_int64(stmt, index, dto.UtcTicks);
            else if (value is Guid g)
                rc = raw.sqlite3_bind_text(stmt, index, g.ToString());
            else if (value is byte[] bytes)
                rc = raw.sqlite3_bind_blob(stmt, index, bytes);
            else if (value is char c)
                rc = raw.sqlite3_bind_text(stmt, index, c.ToString());
            else
                rc = raw.sqlite3_bind_text(stmt, index, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            if (rc != raw.SQLITE_OK)
                throw SQLiteException.New(rc, Errmsg(Handle));
        }

        object ReadColumn(sqlite3_stmt stmt, int index, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            int colType = raw.sqlite3_column_type(stmt, index);
            if (colType == raw.SQLITE_NULL)
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            var invariant = System.Globalization.CultureInfo.InvariantCulture;
            if (t == typeof(string))
                return raw.sqlite3_column_text(stmt, index).utf8_to_string();
            if (t == typeof(byte[]))
                return colType == raw.SQLITE_BLOB
                    ? raw.sqlite3_column_blob(stmt, index).ToArray()
                    : Encoding.UTF8.GetBytes(raw.sqlite3_column_text(stmt, index).utf8_to_string());
            if (t == typeof(Guid))
            {
                if (colType == raw.SQLITE_BLOB && raw.sqlite3_column_bytes(stmt, index) == 16)
                    return new Guid(raw.sqlite3_column_blob(stmt, index));
                return Guid.Parse(raw.sqlite3_column_text(stmt, index).utf8_to_string());
            }
            if (t == typeof(DateTime))
            {
                if (colType == raw.SQLITE_INTEGER)
                    return new DateTime(raw.sqlite3_column_int64(stmt, index));
                return DateTime.Parse(raw.sqlite3_column_text(stmt, index).utf8_to_string(), invariant);
            }
            if (t == typeof(TimeSpan))
            {
                if (colType == raw.SQLITE_INTEGER)
                    return new TimeSpan(raw.sqlite3_column_int64(stmt, index));
                return TimeSpan.Parse(raw.sqlite3_column_text(stmt, index).utf8_to_string(), invariant);
            }
            if (t == typeof(DateTimeOffset))
                return new DateTimeOffset(raw.sqlite3_column_int64(stmt, index), TimeSpan.Zero);
            if (t.IsEnum)
            {
                if (colType == raw.SQLITE_TEXT)
                {
                    var text = raw.sqlite3_column_text(stmt, index).utf8_to_string();
                    long number;
                    if (!long.TryParse(text, out number))
                        return Enum.Parse(t, text, true);
                    return Enum.ToObject(t, number);
                }
                return Enum.ToObject(t, raw.sqlite3_column_int64(stmt, index));
            }
            if (t == typeof(bool))
                return raw.sqlite3_column_int64(stmt, index) != 0;
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal))
            {
                double d = colType == raw.SQLITE_TEXT
                    ? double.Parse(raw.sqlite3_column_text(stmt, index).utf8_to_string(), invariant)
                    : raw.sqlite3_column_double(stmt, index);
                if (t == typeof(decimal))
                    return (decimal)d;
                return Convert.ChangeType(d, t, invariant);
            }
            if (t == typeof(char))
                return raw.sqlite3_column_text(stmt, index).utf8_to_string().FirstOrDefault();
            if (t.IsPrimitive)
            {
                if (colType == raw.SQLITE_FLOAT)
                    return Convert.ChangeType(raw.sqlite3_column_double(stmt, index), t, invariant);
                if (colType == raw.SQLITE_TEXT)
                    return Convert.ChangeType(raw.sqlite3_column_text(stmt, index).utf8_to_string(), t, invariant);
                return Convert.ChangeType(raw.sqlite3_column_int64(stmt, index), t, invariant);
            }
            if (t == typeof(object))
            {
                switch (colType)
                {
                    case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, index);
                    case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, index);
                    case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(stmt, index).ToArray();
                    default: return raw.sqlite3_column_text(stmt, index).utf8_to_string();
                }
            }
            throw new NotSupportedException("Don't know how to read " + type);
        }

        #endregion

        #region Rows

        /// <summary>Inserts the object into its type's table; an auto-increment key gets the new row id.</summary>
        public int Insert(object obj)
        {
            if (obj == null)
                return 0;
            return Insert(obj, "", obj.GetType());
        }

        /// <summary>Inserts the row, or replaces the row with the same key.</summary>
        public int InsertOrReplace(object obj)
        {
            if (obj == null)
                return 0;
            return Insert(obj, "or replace", obj.GetType());
        }

        int Insert(object obj, string extra, Type objType)
        {
            var map = GetMapping(objType);
            bool replace = extra == "or replace";
            var columns = map.Columns.Where(c => replace || !c.IsAutoInc).ToArray();
            string sql = columns.Length == 0
                ? "insert " + extra + " into " + Quote(map.TableName) + " default values"
                : "insert " + extra + " into " + Quote(map.TableName) + " (" + string.Join(",", columns.Select(c => Quote(c.Name)))
                  + ") values (" + string.Join(",", columns.Select(c => "?")) + ")";
            int count = Execute(sql, columns.Select(c => c.GetValue(obj)).ToArray());
            if (map.HasAutoIncPK)
            {
                long id = raw.sqlite3_last_insert_rowid(Handle);
                var pkType = Nullable.GetUnderlyingType(map.PK.ColumnType) ?? map.PK.ColumnType;
                map.PK.SetValue(obj, Convert.ChangeType(id, pkType));
            }
            return count;
        }

        public int InsertAll(IEnumerable objects, bool runInTransaction = true)
        {
            int count = 0;
            Action insert = () =>
            {
                foreach (var obj in objects)
                    count += Insert(obj);
            };
            if (runInTransaction)
                RunInTransaction(insert);
            else
                insert();
            return count;
        }

        /// <summary>Writes every column of the object to the row with its key.</summary>
        public int Update(object obj)
        {
            if (obj == null)
                return 0;
            return Update(obj, obj.GetType());
        }

        public int Update(object obj, Type objType)
        {
            var map = GetMapping(objType);
            if (map.PK == null)
                throw new NotSupportedException("Cannot update " + map.TableName + ": it has no PK");
            var columns = map.Columns.Where(c => !c.IsPK).ToArray();
            if (columns.Length == 0)
                return 0;
            var values = columns.Select(c => c.GetValue(obj)).ToList();
            values.Add(map.PK.GetValue(obj));
            string sql = "update " + Quote(map.TableName) + " set " + string.Join(",", columns.Select(c => Quote(c.Name) + " = ?"))
                + " where " + Quote(map.PK.Name) + " = ?";
            return Execute(sql, values.ToArray());
        }

        public int UpdateAll(IEnumerable objects, bool runInTransaction = true)
        {
            int count = 0;
            Action update = () =>
            {
                foreach (var obj in objects)
                    count += Update(obj);
            };
            if (runInTransaction)
                RunInTransaction(update);
            else
                update();
            return count;
        }

        /// <summary>Deletes the row with the object's key.</summary>
        public int Delete(object objectToDelete)
        {
            if (objectToDelete == null)
                return 0;
            var map = GetMapping(objectToDelete.GetType());
            if (map.PK == null)
                throw new NotSupportedException("Cannot delete " + map.TableName + ": it has no PK");
            return Execute("delete from " + Quote(map.TableName) + " where " + Quote(map.PK.Name) + " = ?", map.PK.GetValue(objectToDelete));
        }

        public int Delete<T>(object primaryKey)
        {
            var map = GetMapping<T>();
            if (map.PK == null)
                throw new NotSupportedException("Cannot delete " + map.TableName + ": it has no PK");
            return Execute("delete from " + Quote(map.TableName) + " where " + Quote(map.PK.Name) + " = ?", primaryKey);
        }

        public TableQuery<T> Table<T>() where T : class
        {
            return new TableQuery<T>(this);
        }

        /// <summary>The row with the key, or null.</summary>
        public T Find<T>(object pk) where T : class
        {
            var map = GetMapping<T>();
            if (map.PK == null)
                throw new NotSupportedException("Cannot find in " + map.TableName + ": it has no PK");
            return Query<T>("select * from " + Quote(map.TableName) + " where " + Quote(map.PK.Name) + " = ? limit 1", pk).FirstOrDefault();
        }

        /// <summary>The first row matching the predicate, or null.</summary>
        public T Find<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            return Table<T>().Where(predicate).FirstOrDefault();
        }

        /// <summary>The row with the key; throws when there is none.</summary>
        public T Get<T>(object pk) where T : class
        {
            var row = Find<T>(pk);
            if (row == null)
                throw new InvalidOperationException("No " + GetMapping<T>().TableName + " row with key " + pk);
            return row;
        }

        public T Get<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            return Table<T>().Where(predicate).First();
        }

        #endregion

        #region Transactions

        public void BeginTransaction()
        {
            if (_transactionDepth > 0)
                throw new InvalidOperationException("Cannot begin a transaction while already in a transaction.");
            Execute("begin transaction");
            _transactionDepth = 1;
        }

        public void Commit()
        {
            if (_transactionDepth == 0)
                return;
            Execute("commit");
            _transactionDepth = 0;
        }

        public void Rollback()
        {
            if (_transactionDepth == 0)
                return;
            _transactionDepth = 0;
            if (raw.sqlite3_get_autocommit(Handle) == 0)
                Execute("rollback");
        }

        /// <summary>Runs the action in a transaction (a savepoint inside an open one); undoes it when the action throws.</summary>
        public void RunInTransaction(Action action)
        {
            if (_transactionDepth == 0)
            {
                BeginTransaction();
                try
                {
                    action();
                    Commit();
                }
                catch
                {
                    Rollback();
                    throw;
                }
                return;
            }
            string savepoint = "S" + (++_transactionDepth);
            Execute("savepoint " + savepoint);
            try
            {
                action();
                Execute("release " + savepoint);
            }
            catch
            {
                if (raw.sqlite3_get_autocommit(Handle) == 0)
                {
                    Execute("rollback to " + savepoint);
                    Execute("release " + savepoint);
                }
                throw;
            }
            finally
            {
                _transactionDepth--;
            }
        }

        #endregion

        public void Close()
        {
            if (!_open)
                return;
            _open = false;
            _transactionDepth = 0;
            _inner.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
