/*
 * Maps tank-mix rows of the main database, keyed by a GUID and tied to a material through
 * MaterialId. Its insert, update and delete act on this row's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class TankMix : IDataModel
    {
        [PrimaryKey]
		public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public long MaterialId { get; set; }

        public string Carrier { get; set; }

        public bool Definition { get; set; }

        public double Amount { get; set; }

        public DateTime InsertUtc { get; set; }

        public DateTime UpdateUtc { get; set; }

        /// <summary>
        /// Returns null for any id; the static lookups below query by farm or by material.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
        }

        public static List<TankMix> GetAllTankMixesByFarmId(int farmId)
        {
            // Joins Material to filter by its frm_id, and returns null rather than an empty list
            // when nothing matches, so callers must check for null.
            List<TankMix> deviceTankMixList = Database.Instance.Query<TankMix>("select * from TankMix tm" + "\nINNER JOIN Material mat on tm.MaterialId = mat.ID" + "\nWHERE mat.frm_id = ?", farmId);
            if (deviceTankMixList != null && deviceTankMixList.Count > 0)
            {
                return deviceTankMixList;
            }
            else
                return null;
        }

        public static TankMix GetByMaterialId(long materialId)
        {
            // Returns the first row with this MaterialId, or null when there is none; any further
            // rows for the same material are ignored.
            List<TankMix> dbList = Database.Instance.Query<TankMix>("select * from TankMix where MaterialId = ?", materialId);
            if (dbList != null && dbList.Count > 0)
            {
                return dbList[0];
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
