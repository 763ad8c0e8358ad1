/*
 * Maps one ObservationTypeLock table row for SQLite.Net. Get looks a row up by otl_id and
 * GetByTypeAndField by the pair of type id and field id, using ? parameters through
 * Database.Instance. Both return the first match or null. Insert, Update and Delete pass the
 * object itself to Database.Instance.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Whether an observation type (otl_obt_id) is locked on a field (otl_cf_fld_id, the field's
    /// cloud id); without a row the type is unlocked.
    /// </summary>
    public class ObservationTypeLock : IDataModel
    {
        /// <summary>
        /// The primary key is sys_row_id, not otl_id, so Update and Delete find the row by this
        /// Guid.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int otl_id { get; set; }
        public int otl_obt_id { get; set; }
        public long otl_cf_fld_id { get; set; }
        public bool otl_locked { get; set; }

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<ObservationTypeLock>("select * from ObservationTypeLock where otl_id = ?", id).FirstOrDefault();
        }

        public static ObservationTypeLock GetByTypeAndField(int observationTypeId, long cfFieldId)
        {
            // The query has no ORDER BY. If several rows share the pair, which of them
            // FirstOrDefault returns is not fixed.
            return Database.Instance.Query<ObservationTypeLock>("select * from ObservationTypeLock where otl_obt_id = ? and otl_cf_fld_id = ?", observationTypeId, cfFieldId).FirstOrDefault();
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
