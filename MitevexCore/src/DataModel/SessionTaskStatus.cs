/*
 * Reads the fixed set of session task statuses from SessionTaskStatus, by name, by id, or all at
 * once. Get returns null and the three write methods are empty, so this class never changes stored
 * rows.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SessionTaskStatus : IDataModel
    {
        // Fields
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public int sts_id { get; set; } //Primary Key SessionTaskStatus_PK
        public string sts_name { get; set; }

        #region Constructors

        public SessionTaskStatus() { }

        #endregion

        #region CRUD

        //The properties of this type should never change so no need to provide crud.

        public IDataModel Get(int id)
        {
            return null;
        }
        public void Insert() { }
        public void Update() { }
        public void Delete() { }

        #endregion

        /// <summary>
        /// Returns every row, with no ORDER BY.
        /// </summary>
        public static List<SessionTaskStatus> GetAll()
        {
            return Database.Instance.Query<SessionTaskStatus>("Select * from SessionTaskStatus");
        }
        /// <summary>
        /// The name match is exact and case-sensitive under SQLite's default collation. Returns the
        /// first match, or null.
        /// </summary>
        public static SessionTaskStatus GetByName(string name)
        {
            List<SessionTaskStatus> statuses = Database.Instance.Query<SessionTaskStatus>("Select * from SessionTaskStatus where sts_name = ?", name);

            if (statuses.Count > 0)
            {
                return statuses[0];
            }
            return null;
        }

        /// <summary>
        /// Same first-or-null lookup, keyed on sts_id, the [PrimaryKey] column.
        /// </summary>
        public static SessionTaskStatus GetById(int id)
        {
            List<SessionTaskStatus> statuses = Database.Instance.Query<SessionTaskStatus>("Select * from SessionTaskStatus where sts_id = ?", id);

            if (statuses.Count > 0)
            {
                return statuses[0];
            }
            return null;
        }
    }
}
