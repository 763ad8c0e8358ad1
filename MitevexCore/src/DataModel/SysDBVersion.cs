/*
 * Keeps the system database's schema version as one row with Id 1. RetreiveVersion returns the
 * stored row, or this object with Version 0 when the table is empty. SaveVersion stamps the given
 * version and the local time, then inserts or updates that row.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SysDBVersion : ISystemModel
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int Version { get; set; }

        public DateTime PatchedTime { get; set; }

        public SysDBVersion()
        {
            this.Id = 1;   // Singleton
        }

        public SysDBVersion RetreiveVersion()
        {
            List<SysDBVersion> sdbList = Database.SystemInstance.Query<SysDBVersion>("Select * from SysDBVersion");
            if (sdbList.Count == 0)
            {
                return this;
            }
            return sdbList[0];
        }

        public void SaveVersion(int Version)
        {
            List<SysDBVersion> sdbList = Database.SystemInstance.Query<SysDBVersion>("Select * from SysDBVersion");
            // The values are set before choosing insert or update, so both paths write the new
            // Version and PatchedTime.
            this.Version = Version;
            this.PatchedTime = DateTime.Now;
            if (sdbList.Count == 0)
                Database.SystemInstance.Insert(this);
            else
                Database.SystemInstance.Update(this);
        }
    }
}
