/*
 * Holds the database's current patch version as a single row with Id 1. RetreiveVersion reads it,
 * and SaveVersion writes it after a patch succeeds; the IDataModel members do nothing.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class DBVersion : IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        [PrimaryKey()]
        public int Id { get; set; }
        public int Version { get; set; }
        public DateTime PatchedTime { get; set; }

        public DBVersion()
        {
            // Every instance has Id 1, so SaveVersion's insert or update always targets the same
            // single row.
            Id = 1;
        }
        public DBVersion RetreiveVersion()
        {
            List<DBVersion> list = Database.Instance.Query<DBVersion>("Select * from DBVersion");

            // With an empty table this unsaved instance is returned, so its Version is the int
            // default 0.
            if (list.Count == 0)
                return this;

            return list[0];
        }
        public void SaveVersion(int Version)
        {
            // Checks whether the row exists to choose between insert and update; PatchedTime is
            // local time, not UTC.
            List<DBVersion> list = Database.Instance.Query<DBVersion>("Select * from DBVersion");
            PatchedTime = DateTime.Now;
            this.Version = Version;
            if (list.Count == 0)
                Database.Instance.Insert(this);
            else
                Database.Instance.Update(this);
        }

        public IDataModel Get(int Id)
        {
            return null;
        }

        public void Insert()
        {
        }

        public void Update()
        {
        }

        public void Delete()
        {
        }
    }
}
