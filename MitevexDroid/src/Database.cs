using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using SQLite.Net;
using SQLite.Net.Platform.SQLCipher.XamarinAndroid;

namespace Mitevex.Droid
{
    /// <summary>
    /// The company (account) database: one connection to the account's file, kept open until
    /// CloseConnection or Dispose. Every insert, update and delete made through IDatabase is
    /// recorded as a SysDataEvent row in the same transaction, so the next sync uploads it; the
    /// ISyncDatabase from GetSyncDatabase shares the connection and records nothing, since what it
    /// writes came from (or goes back to) the server.
    /// </summary>
    public class Database : IDatabase
    {
        // Inside Mitevex.Droid the name Database finds this class before Core's holder, so the
        // holder's members are reachable here under the same name.
        public static IDatabase Instance { get { return Mitevex.Core.DataModel.Database.Instance; } }
        public static void SetInstance(IDatabase instance) { Mitevex.Core.DataModel.Database.SetInstance(instance); }
        public static ISystemDatabase SystemInstance { get { return Mitevex.Core.DataModel.Database.SystemInstance; } }
        public static void SetSystemInstance(ISystemDatabase systemInstance) { Mitevex.Core.DataModel.Database.SetSystemInstance(systemInstance); }

        readonly string _dbFilePath;
        readonly object _connectionLock = new object();
        // Held from a sync database's BeginTransaction to its Commit or Rollback (across awaits),
        // and around a local write made while no transaction is open, so that one never begins
        // inside the other; a local write made while a transaction is open joins it.
        readonly SemaphoreSlim _transactionGate = new SemaphoreSlim(1, 1);
        SQLiteConnection _connection;

        public Database(string dbFilePath)
        {
            _dbFilePath = dbFilePath;
        }

        SQLiteConnection Connection
        {
            get
            {
                lock (_connectionLock)
                {
                    // Dates as "yyyy-MM-dd HH:mm:ss" text: the Core queries compare date columns with such text.
                    if (_connection == null)
                        _connection = new SQLiteConnection(new SQLitePlatformAndroid(""), _dbFilePath, false);
                    return _connection;
                }
            }
        }

        public void OpenConnection()
        {
            var connection = Connection;
        }

        public void CloseConnection()
        {
            lock (_connectionLock)
            {
                if (_connection != null)
                {
                    _connection.Close();
                    _connection = null;
                }
            }
        }

        public void Dispose()
        {
            CloseConnection();
        }

        public string GetPath()
        {
            return _dbFilePath;
        }

        /// <summary>
        /// True when the account's database file exists and holds at least one farm.
        /// </summary>
        public bool CheckDbExistsAndHasFarm()
        {
            if (!File.Exists(_dbFilePath))
                return false;
            if (!DoesTableExist("FarmMaster"))
                return false;
            return ExecuteScalar<int>("select count(*) from FarmMaster") > 0;
        }

        /// <summary>
        /// The account files are plain SQLite files here (the platform opens them with an empty
        /// key, as the system database), so there is no key to change: this opens the file to
        /// check that it reads and leaves it as it is.
        /// </summary>
        public void Rekey()
        {
            ExecuteScalar<int>("select count(*) from sqlite_master");
        }

        /// <summary>
        /// As Rekey: a plain file opens under any name, so only the check that it reads is left.
        /// </summary>
        public void RekeyWithOriginalKey(string originalDbFileName)
        {
            Rekey();
        }

        public ISyncDatabase GetSyncDatabase()
        {
            return new SyncDatabase(this);
        }

        #region IDatabase implementation

        public int CreateTable(Type type)
        {
            return Connection.CreateTable(type);
        }

        public int CreateTable<T>()
        {
            return Connection.CreateTable<T>();
        }

        public List<T> Query<T>(string query, params object[] args) where T : class, new()
        {
            return Connection.Query<T>(query, args);
        }

        public List<T> Table<T>() where T : class, new()
        {
            return Connection.Table<T>().ToList();
        }

        public int Execute(string query, params object[] args)
        {
            return Connection.Execute(query, args);
        }

        public T ExecuteScalar<T>(string query, params object[] args)
        {
            return Connection.ExecuteScalar<T>(query, args);
        }

        public T Find<T>(Expression<Func<T, bool>> predicate) where T : class, new()
        {
            return Connection.Find<T>(predicate);
        }

        public int Insert(IDataModel obj)
        {
            return Record(connection => InsertWithEvent(connection, obj));
        }

        public int Update(IDataModel obj)
        {
            return Record(connection => WriteWithEvent(connection, obj, "U", connection.Update(obj)));
        }

        public int Delete(IDataModel obj)
        {
            return Record(connection => WriteWithEvent(connection, obj, "D", connection.Delete(obj)));
        }

        public int Delete<T>(object pk)
        {
            return Record(connection =>
            {
                var map = connection.GetMapping<T>();
                Guid? sysRowId = null;
                if (map.PK != null && map.FindColumn("sys_row_id") != null)
                {
                    var ids = connection.Query<SysRowIdRow>("select sys_row_id from " + SystemDatabase.QuoteIdentifier(map.TableName) + " where " + SystemDatabase.QuoteIdentifier(map.PK.Name) + " = ?", pk);
                    if (ids.Count > 0)
                        sysRowId = ids[0].sys_row_id;
                }
                var count = connection.Delete<T>(pk);
                if (count > 0 && sysRowId.HasValue)
                    AddDataEvent(connection, map.TableName, "D", sysRowId.Value);
                return count;
            });
        }

        public void DeleteAll(List<IDataModel> objs)
        {
            Record(connection => objs.Sum(obj => WriteWithEvent(connection, obj, "D", connection.Delete(obj))));
        }

        public int UpdateAll(IList<IDataModel> list)
        {
            return Record(connection => list.Sum(obj => WriteWithEvent(connection, obj, "U", connection.Update(obj))));
        }

        public int InsertAll(IList<IDataModel> list)
        {
            return Record(connection => list.Sum(obj => InsertWithEvent(connection, obj)));
        }

        /// <summary>
        /// Records a file of a row (a contact picture, a report image) for the file upload, which
        /// reads SysFileEvent by table and row.
        /// </summary>
        public void TriggerFileEvent(string table, string type, string file, Guid sysRowId)
        {
            Connection.Insert(new SysFileEvent
            {
                sfe_table = table,
                sfe_type = type,
                sfe_file = file,
                sfe_sys_row_id = sysRowId
            });
        }

        /// <summary>
        /// Same rule as SystemDatabase: one above the largest id, or 1 for an empty table.
        /// </summary>
        public int GetNextId(string table, string column)
        {
            return ExecuteScalar<int>("Select ifnull(max(" + SystemDatabase.QuoteIdentifier(column) + "), 0) from " + SystemDatabase.QuoteIdentifier(table)) + 1;
        }

        /// <summary>
        /// Same rule as SystemDatabase: one below the smallest id, or -1 when there is no negative
        /// id yet.
        /// </summary>
        public int GetNextNegativeId(string table, string column)
        {
            var idResult = ExecuteScalar<int>("Select ifnull(min(" + SystemDatabase.QuoteIdentifier(column) + "), 0) from " + SystemDatabase.QuoteIdentifier(table));
            if (idResult > 0) return -1;
            return idResult - 1;
        }

        public bool AddColumnIfNotPresent(string tableName, string columnToCheck, string type, string defaultValue = null)
        {
            if (GetColumnNames(tableName).Contains(columnToCheck))
                return false;
            var sql = "alter table " + SystemDatabase.QuoteIdentifier(tableName) + " add column " + SystemDatabase.QuoteIdentifier(columnToCheck) + " " + type;
            if (defaultValue != null)
                sql += " default '" + defaultValue.Replace("'", "''") + "'";
            Execute(sql);
            return true;
        }

        public bool DoesTableExist(string tableName)
        {
            return ExecuteScalar<int>("select count(*) from sqlite_master where type = 'table' and name = ?", tableName) > 0;
        }

        /// <summary>
        /// Columns to add come from the type's mapping (CreateTable adds the ones the table lacks);
        /// columns to drop are dropped when the table has them.
        /// </summary>
        public void UpdateTableColumns(Type tableName, List<string> columnsToAdd = null, List<string> columnsToDrop = null)
        {
            var connection = Connection;
            var map = connection.GetMapping(tableName);
            if (columnsToAdd != null && columnsToAdd.Any())
                connection.CreateTable(tableName);
            if (columnsToDrop != null)
            {
                var existing = GetColumnNames(map.TableName);
                foreach (var column in columnsToDrop.Where(existing.Contains))
                    connection.Execute("alter table " + SystemDatabase.QuoteIdentifier(map.TableName) + " drop column " + SystemDatabase.QuoteIdentifier(column));
            }
        }

        #endregion

        HashSet<string> GetColumnNames(string tableName)
        {
            return new HashSet<string>(Connection.Query<TableColumnInfo>("pragma table_info(" + SystemDatabase.QuoteIdentifier(tableName) + ")").Select(x => x.name), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs a local write and its events as one unit: in a transaction of its own, or as a
        /// savepoint inside the transaction already open on this connection.
        /// </summary>
        int Record(Func<SQLiteConnection, int> write)
        {
            var connection = Connection;
            if (connection.IsInTransaction)
            {
                var nested = 0;
                connection.RunInTransaction(() => nested = write(connection));
                return nested;
            }
            _transactionGate.Wait();
            try
            {
                var count = 0;
                connection.RunInTransaction(() => count = write(connection));
                return count;
            }
            finally
            {
                _transactionGate.Release();
            }
        }

        int InsertWithEvent(SQLiteConnection connection, IDataModel obj)
        {
            // A row made on the phone needs its own row id: the upload finds rows by it and the
            // server keys the row by it. An insert is a new row even when its model carried one (a
            // work order's completed copy inserts its products through the order's own models).
            obj.sys_row_id = Guid.NewGuid();
            return WriteWithEvent(connection, obj, "I", connection.Insert(obj));
        }

        int WriteWithEvent(SQLiteConnection connection, IDataModel obj, string type, int count)
        {
            if (count > 0)
                AddDataEvent(connection, connection.GetMapping(obj.GetType()).TableName, type, obj.sys_row_id);
            return count;
        }

        static void AddDataEvent(SQLiteConnection connection, string table, string type, Guid sysRowId)
        {
            connection.Insert(new SysDataEvent
            {
                evt_table = table,
                evt_type = type,
                evt_sys_row_id = sysRowId
            });
        }

        class SysRowIdRow
        {
            public Guid sys_row_id { get; set; }
        }

        class TableColumnInfo
        {
            public string name { get; set; }
        }

        /// <summary>
        /// The sync side of the company database: the same connection, any object, no events, and
        /// transactions the sync code opens and closes itself. Disposing ends an unfinished
        /// transaction with a rollback and leaves the connection open.
        /// </summary>
        class SyncDatabase : ISyncDatabase
        {
            readonly Database _owner;
            bool _inTransaction;

            public SyncDatabase(Database owner)
            {
                _owner = owner;
            }

            SQLiteConnection Connection { get { return _owner.Connection; } }

            public T Find<T>(Expression<Func<T, bool>> predicate) where T : class, new()
            {
                return Connection.Find<T>(predicate);
            }

            public List<T> Query<T>(string query, params object[] args) where T : class, new()
            {
                return Connection.Query<T>(query, args);
            }

            public List<T> Table<T>() where T : class, new()
            {
                return Connection.Table<T>().ToList();
            }

            public int Insert(object obj)
            {
                return Connection.Insert(obj);
            }

            public int InsertAll(IEnumerable objs)
            {
                // Inside an open sync transaction the rows join it; otherwise they get one of
                // their own.
                return Connection.InsertAll(objs, !Connection.IsInTransaction);
            }

            public int Update(object obj)
            {
                return Connection.Update(obj);
            }

            public int Delete(object obj)
            {
                return Connection.Delete(obj);
            }

            public int Delete<T>(object pk)
            {
                return Connection.Delete<T>(pk);
            }

            public int Execute(string query, params object[] args)
            {
                return Connection.Execute(query, args);
            }

            public int CreateTable<T>()
            {
                return Connection.CreateTable<T>();
            }

            public int CreateTable(Type type)
            {
                return Connection.CreateTable(type);
            }

            public void BeginTransaction()
            {
                _owner._transactionGate.Wait();
                try
                {
                    Connection.BeginTransaction();
                    _inTransaction = true;
                }
                catch
                {
                    _owner._transactionGate.Release();
                    throw;
                }
            }

            public void Commit()
            {
                if (!_inTransaction)
                    return;
                try
                {
                    Connection.Commit();
                }
                catch
                {
                    // A commit that fails leaves nothing half-written for the next transaction.
                    Connection.Rollback();
                    throw;
                }
                finally
                {
                    EndTransaction();
                }
            }

            public void Rollback()
            {
                if (!_inTransaction)
                    return;
                try
                {
                    Connection.Rollback();
                }
                finally
                {
                    EndTransaction();
                }
            }

            void EndTransaction()
            {
                _inTransaction = false;
                _owner._transactionGate.Release();
            }

            public void Dispose()
            {
                Rollback();
            }
        }
    }
}
