// Stand-in for the farm-data web service's storage: rows of each collection kept as Json.NET JSON
// in SQLite (a file, or memory), each with an 8-byte row version; deletes, farm access and issued
// codes and tokens beside them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyncServer
{
    public class Store
    {
        readonly SqliteConnection _db;
        readonly object _lock = new object();

        public Store(string path)
        {
            _db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = string.IsNullOrEmpty(path) ? ":memory:" : path }.ToString());
            _db.Open();
            Execute(@"create table if not exists meta(key text primary key, value text not null);
                      create table if not exists rows(collection text not null, sys_row_id text not null, version integer not null, json text not null, primary key(collection, sys_row_id));
                      create index if not exists rows_version on rows(collection, version);
                      create table if not exists deletes(collection text not null, sys_row_id text not null, version integer not null);
                      create table if not exists farm_access(frm_id integer not null, cmp_id integer not null);
                      create table if not exists tokens(token text primary key, kind text not null, data text, created text not null);");
            // Version 1 is the first sync point, so a client that downloads an empty table still
            // gets a non-zero version back.
            Execute("insert or ignore into meta(key, value) values ('version', '1')");
        }

        // ---- versions: one counter for the whole store, sent as 8 big-endian bytes ----

        public static string ToBase64(long version)
        {
            var bytes = BitConverter.GetBytes(version);
            if (BitConverter.IsLittleEndian) Array.Reverse(bytes);
            return Convert.ToBase64String(bytes);
        }

        public static long FromBase64(string base64)
        {
            if (string.IsNullOrEmpty(base64)) return 0;
            var bytes = Convert.FromBase64String(base64);
            long value = 0;
            foreach (var b in bytes) value = (value << 8) | b;
            return value;
        }

        public long CurrentVersion()
        {
            lock (_lock) return Convert.ToInt64(Scalar("select value from meta where key = 'version'"));
        }

        long NextVersion()
        {
            Execute("update meta set value = cast(value as integer) + 1 where key = 'version'");
            return Convert.ToInt64(Scalar("select value from meta where key = 'version'"));
        }

        // ---- rows ----

        public bool IsSeeded
        {
            get { lock (_lock) return Scalar("select value from meta where key = 'seeded'") != null; }
        }

        public void MarkSeeded()
        {
            lock (_lock) Execute("insert or replace into meta(key, value) values ('seeded', $v)", ("$v", DateTime.UtcNow.ToString("o")));
        }

        /// <summary>
        /// Stores the row under a fresh version (a new sys_row_id when it has none) and returns it
        /// as stored. A negative integer key (a row made on the phone) gets the next positive key
        /// of its collection.
        /// </summary>
        public JObject Put(string collection, JObject row)
        {
            lock (_lock)
            {
                var id = RowId(row);
                if (id == Guid.Empty)
                {
                    id = Guid.NewGuid();
                    row["sys_row_id"] = id.ToString();
                }
                var existing = GetLocked(collection, id);
                var keyColumn = KeyColumn(row);
                if (keyColumn != null && row[keyColumn].Type == JTokenType.Integer && row[keyColumn].Value<long>() < 0)
                {
                    var phoneKey = row[keyColumn].Value<long>();
                    var key = existing != null && existing[keyColumn] != null && existing[keyColumn].Type == JTokenType.Integer
                        ? existing[keyColumn].Value<long>()
                        : NextKey(collection, keyColumn);
                    // An Id property that repeats the key (a read-only alias) follows it.
                    foreach (var name in new[] { keyColumn, "Id", "ID" })
                        if (row[name] != null && row[name].Type == JTokenType.Integer && row[name].Value<long>() == phoneKey)
                            row[name] = key;
                }
                var version = NextVersion();
                row["sys_row_version"] = ToBase64(version);
                Execute("insert or replace into rows(collection, sys_row_id, version, json) values ($c, $i, $v, $j)",
                    ("$c", collection), ("$i", id.ToString()), ("$v", version), ("$j", row.ToString(Formatting.None)));
                return row;
            }
        }

        public JObject Get(string collection, Guid id)
        {
            lock (_lock) return GetLocked(collection, id);
        }

        JObject GetLocked(string collection, Guid id)
        {
            var json = Scalar("select json from rows where collection = $c and sys_row_id = $i", ("$c", collection), ("$i", id.ToString())) as string;
            return json == null ? null : JsonText.ParseObject(json);
        }

        public List<JObject> All(string collection)
        {
            lock (_lock) return Query("select json from rows where collection = $c order by version", r => JsonText.ParseObject(r.GetString(0)), ("$c", collection));
        }

        /// <summary>
        /// Rows changed after the given version, oldest first, at most pageSize of them. The
        /// version returned is the last row's while more pages follow, else the store's current
        /// version.
        /// </summary>
        public (List<JObject> Rows, long Version, bool More) Page(string collection, long since, int pageSize)
        {
            lock (_lock)
            {
                var page = Query("select version, json from rows where collection = $c and version > $s order by version limit $n",
                    r => (Version: r.GetInt64(0), Json: r.GetString(1)), ("$c", collection), ("$s", since), ("$n", pageSize + 1));
                var more = page.Count > pageSize;
                if (more) page.RemoveAt(pageSize);
                var version = more ? page[page.Count - 1].Version : Convert.ToInt64(Scalar("select value from meta where key = 'version'"));
                return (page.Select(x => JsonText.ParseObject(x.Json)).ToList(), version, more);
            }
        }

        public long MaxVersion(string collection)
        {
            lock (_lock) return Convert.ToInt64(Scalar("select ifnull(max(version), 0) from rows where collection = $c", ("$c", collection)));
        }

        /// <summary>
        /// Removes the row and records the delete under a fresh version for SyncDelete.
        /// </summary>
        public bool Delete(string collection, Guid id)
        {
            lock (_lock)
            {
                if (Execute("delete from rows where collection = $c and sys_row_id = $i", ("$c", collection), ("$i", id.ToString())) == 0)
                    return false;
                Execute("insert into deletes(collection, sys_row_id, version) values ($c, $i, $v)", ("$c", collection), ("$i", id.ToString()), ("$v", NextVersion()));
                return true;
            }
        }

        public List<(string Collection, Guid Id)> DeletesSince(long since, string collection = null)
        {
            lock (_lock)
            {
                return Query("select collection, sys_row_id from deletes where version > $s and ($c is null or collection = $c) order by version",
                    r => (r.GetString(0), Guid.Parse(r.GetString(1))), ("$s", since), ("$c", (object)collection ?? DBNull.Value));
            }
        }

        static Guid RowId(JObject row)
        {
            var token = row["sys_row_id"];
            return token != null && token.Type != JTokenType.Null && Guid.TryParse(token.ToString(), out var id) ? id : Guid.Empty;
        }

        /// <summary>
        /// The row's own integer key: the column named after the prefix most of its columns share
        /// (fil_ gives fil_id), else Id or ID.
        /// </summary>
        static string KeyColumn(JObject row)
        {
            var prefix = row.Properties().Select(p => p.Name).Where(n => n.IndexOf('_') > 0 && !n.StartsWith("sys_"))
                .GroupBy(n => n.Substring(0, n.IndexOf('_'))).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault();
            if (prefix != null && row[prefix + "_id"] != null) return prefix + "_id";
            if (row["Id"] != null) return "Id";
            return row["ID"] != null ? "ID" : null;
        }

        long NextKey(string collection, string column)
        {
            var max = Scalar("select max(cast(json_extract(json, $p) as integer)) from rows where collection = $c", ("$p", "$.\"" + column + "\""), ("$c", collection));
            return max is long value && value > 0 ? value + 1 : 1;
        }

        /// <summary>
        /// Stores a new row under the next key of its column, taken under the same lock, so rows
        /// added at once get keys of their own.
        /// </summary>
        public JObject PutWithNextKey(string collection, JObject row, string column)
        {
            lock (_lock)
            {
                row[column] = NextKey(collection, column);
                return Put(collection, row);
            }
        }

        // ---- farm access ----

        public List<(int FrmId, int CmpId)> FarmAccess()
        {
            lock (_lock) return Query("select frm_id, cmp_id from farm_access order by frm_id", r => (r.GetInt32(0), r.GetInt32(1)));
        }

        public void AddFarmAccess(int frmId, int cmpId)
        {
            lock (_lock) Execute("insert into farm_access(frm_id, cmp_id) values ($f, $c)", ("$f", frmId), ("$c", cmpId));
        }

        // ---- issued codes and tokens ----

        public static string NewSecret()
        {
            return Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public string Issue(string kind, string data = null, string token = null)
        {
            token = token ?? NewSecret();
            lock (_lock) Execute("insert into tokens(token, kind, data, created) values ($t, $k, $d, $c)",
                ("$t", token), ("$k", kind), ("$d", (object)data ?? DBNull.Value), ("$c", DateTime.UtcNow.ToString("o")));
            return token;
        }

        /// <summary>
        /// The kind and data of a code or token this store issued, or null for anything else.
        /// </summary>
        public (string Kind, string Data, DateTime Created)? Lookup(string token)
        {
            if (string.IsNullOrEmpty(token)) return null;
            lock (_lock)
            {
                var found = Query("select kind, data, created from tokens where token = $t",
                    r => (r.GetString(0), r.IsDBNull(1) ? null : r.GetString(1), DateTime.Parse(r.GetString(2), null, System.Globalization.DateTimeStyles.RoundtripKind)), ("$t", token));
                return found.Count == 0 ? null : found[0];
            }
        }

        public bool Revoke(string token)
        {
            lock (_lock) return Execute("delete from tokens where token = $t", ("$t", token)) > 0;
        }

        public string Meta(string key)
        {
            lock (_lock) return Scalar("select value from meta where key = $k", ("$k", key)) as string;
        }

        public void SetMeta(string key, string value)
        {
            lock (_lock) Execute("insert or replace into meta(key, value) values ($k, $v)", ("$k", key), ("$v", value));
        }

        // ---- SQLite plumbing ----

        SqliteCommand Command(string sql, (string, object)[] args)
        {
            var command = _db.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in args) command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return command;
        }

        int Execute(string sql, params (string, object)[] args)
        {
            using (var command = Command(sql, args)) return command.ExecuteNonQuery();
        }

        object Scalar(string sql, params (string, object)[] args)
        {
            using (var command = Command(sql, args))
            {
                var value = command.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }

        List<T> Query<T>(string sql, Func<SqliteDataReader, T> read, params (string, object)[] args)
        {
            using (var command = Command(sql, args))
            using (var reader = command.ExecuteReader())
            {
                var list = new List<T>();
                while (reader.Read()) list.Add(read(reader));
                return list;
            }
        }
    }

    /// <summary>
    /// Json.NET reading that keeps date strings as the client wrote them.
    /// </summary>
    public static class JsonText
    {
        public static JToken Parse(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(reader);
        }

        public static JObject ParseObject(string text)
        {
            return Parse(text) as JObject;
        }
    }
}
