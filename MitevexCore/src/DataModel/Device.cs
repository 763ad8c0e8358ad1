/*
 * Device rows are read and written through the shared Database.Instance connection, with dv_id as
 * the SQLite.Net primary key. The id lookups return the first matching row or null.
 * GetDeviceSerialNumberByAssetId joins AssetDevice and Asset to read the serial number of the
 * device currently linked to an asset. Insert, Update and Delete hand this instance straight to
 * the connection.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class Device : IDataModel
    {
        /// <summary>
        /// Because dv_id carries the key attribute here instead of sys_row_id, Update and Delete
        /// locate the row by dv_id, so it must be set before they are called.
        /// </summary>
        [PrimaryKey]
        public long dv_id { get; set; }
        public int dv_orgId { get; set; }
        public string dv_serialNumber { get; set; }
        public string dv_name { get; set; }
        public int dv_frm_id { get; set; }
        public int dv_dt_id { get; set; }
        public int dv_dtr_id { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // Returns null when nothing matches. The int id widens to the long key.
            List<Device> lstDevices = Database.Instance.Query<Device>("Select * from Device where dv_id = ?", id);
            if (lstDevices.Count > 0)
            {
                return lstDevices[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as Get, but static and typed.
        /// </summary>
        public static Device GetById(int id)
        {
            List<Device> lstDevices = Database.Instance.Query<Device>("Select * from Device where dv_id = ?", id);
            if (lstDevices.Count > 0)
            {
                return lstDevices[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses only the asset's current device link. If several rows match, the first returned
        /// wins. Returns null when nothing matches.
        /// </summary>
        public static string GetDeviceSerialNumberByAssetId(int assetId)
        {
            // The serial number is aliased as StringVal so the single column maps onto
            // SqlLiteDataWrapper; an asset with no row where ad_current = 1 yields an empty list.
            List<SqlLiteDataWrapper> lstWrapper = Database.Instance.Query<SqlLiteDataWrapper>(@"select d.dv_serialNumber as StringVal from Device d
                        join AssetDevice ad on ad.ad_dv_id = d.dv_id 
                        join Asset a on ad.ad_as_id = a.as_id and ad.ad_current = 1
                        where a.as_id = ?", assetId);
            if (lstWrapper.Count > 0)
            {
                return lstWrapper[0].StringVal;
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
    }
}
