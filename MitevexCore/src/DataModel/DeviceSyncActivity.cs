/*
 * A per-device sync record keyed by DeviceId that SQLite.Net maps and that saves and deletes
 * itself through the shared Database instance; Get returns null when the device has no row.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class DeviceSyncActivity : IDataModel
    {
        [PrimaryKey]
        public long DeviceId { get; set; }
        public int FrmId { get; set; }
        public DateTime LastSyncUtc { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // The int id is widened to match the long DeviceId key, so only device ids within int
            // range can be looked up here.
            List<DeviceSyncActivity> lstDeviceSyncActivitys = Database.Instance.Query<DeviceSyncActivity>("Select * from DeviceSyncActivity where DeviceId = ?", id);
            if (lstDeviceSyncActivitys.Count > 0)
            {
                return lstDeviceSyncActivitys[0];
            }
            else
            {
                // A missing device gives null, so callers must check before using the result.
                return null;
            }
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
