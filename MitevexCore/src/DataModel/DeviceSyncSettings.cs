/*
 * Holds one device's sync flags, keyed by DeviceId, and reads it through Database.Instance. Both
 * lookups return the first matching row, or null when nothing matches. Insert, Update and Delete
 * pass the whole object to the database as it stands.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class DeviceSyncSettings : IDataModel
    {
        [PrimaryKey]
        public long DeviceId { get; set; }
        public int FrmId { get; set; }
        public int AutoSyncStatusId { get; set; }
        public bool SyncEnabled { get; set; }
        public bool SendFields { get; set; }
        public bool SendVehicles { get; set; }
        public bool SendImplements { get; set; }
        public bool SendMaterials { get; set; }
        public bool SendOperators { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        #region IDataModel

        public IDataModel Get(int id)
        {
            var result = Database.Instance.Query<DeviceSyncSettings>("Select * from DeviceSyncSettings where DeviceId = ?", id);
            if (result.Count > 0)
            {
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Finds the settings through the Device table. The join maps DeviceId to dv_id, and the
        /// farm filter is on the device's dv_frm_id, not on this row's FrmId. When several rows
        /// match, the first one returned is used; when none match, the result is null.
        /// </summary>
        public static DeviceSyncSettings GetByDeviceSerialNumberAndFarmId(string serialNumber, int farmId)
        {
            var result = Database.Instance.Query<DeviceSyncSettings>(@"select ds.* from DeviceSyncSettings ds
                                                                        inner join Device dv on ds.DeviceId = dv.dv_id
                                                                        where dv.dv_serialNumber = ? and dv_frm_id = ?", serialNumber, farmId);
            if (result.Count > 0)
            {
                return result[0];
            }
            return null;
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
        #endregion
    }
}
