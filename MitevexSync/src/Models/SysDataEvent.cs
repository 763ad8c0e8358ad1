/*
 * Maps a SQLite table of recorded row-change events and counts the events per row. Both public
 * counters funnel into GetPendingSyncStatus, which queries Database.Instance by table name and row
 * Guid. GetPendingSyncStatusCount sums these counts over several models, using each model's
 * runtime class name as the table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using SQLite.Net.Attributes;

namespace Mitevex.Sync.Models
{
    public class SysDataEvent
    {
        [PrimaryKey, AutoIncrement]
        public int evt_id { get; set; }
        public string evt_table { get; set; }
        public string evt_type { get; set; }
        public string evt_status { get; set; }
        public Guid evt_sys_row_id { get; set; }

        public static int GetPendingDeviceSyncStatusCount(Guid? sysRowId)
        {
            // Uses the fixed table name "DeviceSyncSettings".
            return GetPendingSyncStatus(sysRowId, "DeviceSyncSettings");
        }

        public static int GetPendingSyncStatusCount(List<IDataModel> dataModels)
        {
            var status = 0;

            // An empty list returns 0. For example, a model with two events plus one with a single
            // event gives 3.
            if (dataModels.Any())
            {
                foreach (var dataModel in dataModels)
                {
                    status = status + GetPendingSyncStatus(dataModel.sys_row_id, dataModel.GetType().Name);
                }
            }

            return status;
        }

        private static int GetPendingSyncStatus(Guid? sysRowId, string tableName)
        {
            // A null row id returns 0 without querying. The query counts every matching row,
            // whatever its evt_status.
            if (sysRowId.HasValue)
            {
                var sysDataEvents = Database.Instance.Query<SysDataEvent>(
                    "Select * from SysDataEvent where evt_table = ? and evt_sys_row_id = ?",
                    tableName,
                    sysRowId.Value);

                if (sysDataEvents != null)
                {
                    return sysDataEvents.Count;
                }
            }

            return 0;
        }
    }
}
