/*
 * Wraps SQLite access for the system database behind ISystemDatabase. Each operation takes a
 * connection from OpenConnection and disposes it afterwards, unless BeginTransaction has stored
 * one, which then serves every call until Commit. Table and identifier names are built into SQL
 * only after QuoteIdentifier wraps them. CreateSystemTables creates the table for each listed
 * system type and then calls the country data insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Mitevex.Core.DataModel;
using SQLite.Net;
using SQLite.Net.Platform.SQLCipher.XamarinAndroid;

namespace Mitevex.Droid
{
    public class SystemDatabase : ISystemDatabase
    {
        /// <summary>
        /// The path is only read when a new connection opens, so the stored value can be changed
        /// later.
        /// </summary>
        public SystemDatabase(string dbFilePath)
        {
            _dbFilePath = dbFilePath;
        }

        /// <summary>
        /// An open transaction connection keeps the path it opened with. Only connections opened
        /// after this call use the new path.
        /// </summary>
        public void SetDbFilePath(string dbFilePath)
        {
            _dbFilePath = dbFilePath;
        }

         private string _dbFilePath;

        // Open from BeginTransaction to Commit: while it is, every member works on it.
        SQLiteConnection _transactionConnection;

        /// <summary>
        /// A connection for one call: the transaction's, or a new one from the path. Each member
        /// disposes only a connection of its own, so the transaction's stays open until Commit.
        /// </summary>
        SQLiteConnection OpenConnection()
        {
            return _transactionConnection ?? new SQLiteConnection(new SQLitePlatformAndroid(""), _dbFilePath);
        }

        public void BeginTransaction()
        {
            // A second BeginTransaction while one is open does nothing, so transactions never
            // nest, and the first Commit ends both.
            if (_transactionConnection != null)
                return;
            _transactionConnection = new SQLiteConnection(new SQLitePlatformAndroid(""), _dbFilePath);
            _transactionConnection.BeginTransaction();
        }

        public void Commit()
        {
            var connection = _transactionConnection;
            if (connection == null)
                return;
            // The field is cleared before committing, so the connection is disposed and later
            // calls open fresh connections even if Commit throws.
            _transactionConnection = null;
            using (connection)
            {
                connection.Commit();
            }
        }

        public List<T> Table<T>()
        {
            var db = OpenConnection();
            // A using block on null disposes nothing. This keeps the transaction's connection open
            // while a per-call connection is still disposed.
            using (db == _transactionConnection ? null : db)
            {
                // The table name comes from the library's mapping of T and is quoted before it is
                // joined into the SQL.
                return db.Query(db.GetMapping(typeof(T)), "select * from " + QuoteIdentifier(db.GetMapping(typeof(T)).TableName)).Cast<T>().ToList();
            }
        }

        #region ISystemDatabase implementation

        /// <summary>
        /// Every member opens and disposes a connection per call, unless a transaction is open:
        /// from BeginTransaction to Commit every call runs on the transaction's connection.
        /// </summary>
        public int CreateTable<T>()
        {
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
            {
                return db.CreateTable<T>();
            }
        }

        public int CreateTable (Type type)
        {
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
            {
                return db.CreateTable (type);
            }
        }

		public List<T> Query<T>(string query, params object[] args)
			where T : class, new()
		{
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
			{
				return db.Query<T>(query, args);
			}
		}

		public int Execute(string query, params object[] args)
		{
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
			{
				return db.Execute(query, args);
			}
		}

		public int Insert(ISystemModel obj)
		{
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
			{
				return db.Insert(obj);
			}
		}
		public int InsertAll(IEnumerable objs)
		{
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
			{
				return db.InsertAll(objs);
			}
		}
		public int Update(ISystemModel obj)
		{
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
			{
				return db.Update(obj);
			}
		}

		public int Delete(ISystemModel obj)
		{
			var db = OpenConnection();
			using (db == _transactionConnection ? null : db)
			{
				return db.Delete(obj);
			}
		}

		public int Delete<T>(object pk)
		{
			var db = OpenConnection();
			using (db == _transactionConnection ? null : db)
			{
				return db.Delete<T>(pk);
			}
		}

        public int GetNextId(string table, string column)
        {
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
            {		            
                // ifnull turns an empty table's NULL max into 0.
                var idQuery = "Select ifnull(max(" + QuoteIdentifier(column) + "), 0) from " + QuoteIdentifier(table);

                var idResult = db.ExecuteScalar<int>(idQuery);

                // On an empty table the result is 0 + 1 = 1; if the max is 7, it is 8.
                idResult = idResult + 1;

                return idResult;
            }
        }

        public int GetNextNegativeId(string table, string column)
        {
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
            {		            
                // ifnull turns an empty table's NULL min into 0, and 0 - 1 then gives -1.
                var idQuery = "Select ifnull(min(" + QuoteIdentifier(column) + "), 0) from " + QuoteIdentifier(table);

                var idResult = db.ExecuteScalar<int>(idQuery);

                // A positive min such as 5 would otherwise become 4. With a min of -3, the result
                // is -4.
                if (idResult > 0) return -1; // first found id is possitive, first negative will be -1

                idResult = idResult - 1;

                return idResult;
            }
        }

        #endregion

        internal static string QuoteIdentifier(string name)
        {
            // Wraps the name in double quotes and doubles any quote inside it, so a"b becomes
            // "a""b". A null name becomes an empty quoted identifier.
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        public T Find<T>(Expression<Func<T, bool>> predicate) where T : class, new()
        {
            var db = OpenConnection();
            using (db == _transactionConnection ? null : db)
            {
                return db.Find<T>(predicate);
            }
        }

        /// <summary>
        /// Returns the system model types whose tables CreateSystemTables creates, in list order.
        /// </summary>
        static Type[] GetSysTypesToCreate()
        {
            var list = new List<Type>
            {
                typeof (Country),
                typeof (SysBrireBexDBMap),
				typeof(SysAppState),
				typeof(SysDBPatch),
                typeof (SysDBVersion),
				typeof(SysLastLogin),
				typeof(ErrorLog),
				typeof(SysAppSettings),
				typeof(SysAppTile),
                typeof (Core.SysEnvironmentUrl),
                typeof (SysTermsOfUse)
            };
            return list.ToArray();
        }

        public void CreateSystemTables()
        {
            foreach (var type in GetSysTypesToCreate())
            {
                CreateTable (type);
            }
            // Runs only after every table in the list has been created.
            Core.CountryData.InsertData();
        }
	}
}
