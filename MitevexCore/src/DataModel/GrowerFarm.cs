/*
 * Maps GrowerFarm rows, which attach a farm name, FSA number and client id to a farm through
 * gfm_frm_id. The class provides lookups by farm, by field and crop year, by sys_row_id, by gfm_id
 * and by client ids. Readers with a showRetired flag drop rows where gfm_is_retired is set when
 * that flag is false. Equality and hashing use gfm_id alone, so two loaded copies of one row
 * compare equal. Insert replaces gfm_id with a value from GetNextNegativeId before saving.
 */
using System;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using SQLite.Net.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class GrowerFarm : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        [PrimaryKey]
        public int gfm_id { get; set; }

        public int gfm_frm_id { get; set; }

        public string gfm_farm_name { get; set; }

        public string gfm_fsa_num { get; set; }

        public long? gfm_cf_client_id { get; set; }

        public DateTime? gfm_update_utc { get; set; }

        public bool gfm_is_retired { get; set; }

        public IDataModel Get(int id)
        {
            // Throws from the [0] index when no row has this gfm_id.
            return
                Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_id = ?", id)[0];
        }

        public static List<GrowerFarm> GetGrowersByFarmId(int Id, bool showRetired)
        {
            // With showRetired true the retired flag is ignored; otherwise only rows with
            // gfm_is_retired = 0 are returned.
            if (showRetired)
            {
                return Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_frm_id = ?", Id);
            }

            return Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_frm_id = ? and gfm_is_retired = 0", Id);
        }

        public static string GetGrowerFarmNameByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            // Only gfm_farm_name is selected, so the mapped objects keep default values elsewhere.
            // The where clause tests FieldDetail columns, so a farm with no field row for this
            // fld_id and fld_crop_year is dropped as in an inner join, and no match returns null.
            var result = Database.Instance.Query<GrowerFarm>(@"select gf.gfm_farm_name from GrowerFarm gf
                                                        left join FieldDetail fd on gf.gfm_id = fd.fld_gfm_id
                                                        where fld_id = ? and fld_crop_year = ? and gfm_is_retired = 0", fieldId, cropYear);

            return result != null && result.Count > 0 ? result[0].gfm_farm_name : null;
        }

        /// <summary>
        /// Gets the GrowerFarm for Guid sys_row_id.
        /// </summary>
        /// <returns>The GrowerFarm, or null.</returns>
        public static IDataModel GetBySysRowId(Guid id)
        {
            var list = Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where sys_row_id = ? ", id);
            // A null list returns null, and an empty one also gives null through FirstOrDefault.
            if (list == null) return null;
            return list.FirstOrDefault();
        }

        public static List<GrowerFarm> GetBySysRowIds(IEnumerable<Guid> sysRowIds)
        {
            // Each Guid is written in its default string form inside single quotes and joined into
            // an IN list, rather than passed as a parameter.
            var query = $"Select * from GrowerFarm where sys_row_id in (" + string.Join(", ", sysRowIds.Select(x => $"'{x}'")) + ")";
            return Database.Instance.Query<GrowerFarm>(query);
        }

        /// <summary>
        /// Gets the GrowerFarm for int gfm_id.
        /// </summary>
        /// <returns>The GrowerFarm, or null.</returns>
        public static GrowerFarm GetByGrowerFarmId(int id)
        {
            var list = Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_id = ? ", id);
            if (list == null) return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Client ids are joined directly into an IN list. An id of 0 also pulls in rows whose
        /// client id is null. For ids 12 and 0, the result holds client 12's rows, any with client
        /// 0, and those with no client, all filtered on gfm_is_retired when showRetired is false.
        /// </summary>
        public static List<GrowerFarm> GetGrowersByClientIds(IEnumerable<long> clientIds, bool showRetired = true)
        {
            var grower = new List<GrowerFarm>();

            if (showRetired)
            {
                grower.AddRange(Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_cf_client_id in (" + string.Join(",", clientIds) + ")"));
            }
            else
            {
                grower.AddRange(Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_is_retired = 0 and gfm_cf_client_id in (" + string.Join(",", clientIds) + ")"));
            }
            if (clientIds.Contains(0))
            {
                if (showRetired)
                {
                    grower.AddRange(Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_cf_client_id is null"));
                }
                else
                {
                    grower.AddRange(Database.Instance.Query<GrowerFarm>("Select * from GrowerFarm where gfm_is_retired = 0 and gfm_cf_client_id is null"));
                }
            }
            return grower;
        }

        public void Insert()
        {
            // Overwrites any gfm_id the caller set. Because Equals and GetHashCode use gfm_id, an
            // instance placed in a hash set or used as a dictionary key before Insert stays filed
            // under its old hash.
            gfm_id = Database.Instance.GetNextNegativeId("GrowerFarm", "gfm_id");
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
        /// <summary>
        /// Declared without override, so it hides object.ToString and runs only through a
        /// GrowerFarm-typed reference.
        /// </summary>
        public string ToString()
        {
            return string.Format("Id: {0}, Frm_id: {1}, farmName: {2}, fsa_num: {3}",
                gfm_id,
                gfm_frm_id,
                gfm_farm_name,
                gfm_fsa_num
            );
        }

        /// <summary>
        /// Must stay consistent with Equals, which also compares only gfm_id.
        /// </summary>
        public override int GetHashCode()
        {
            return gfm_id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            var castObject = obj as GrowerFarm;
            if (castObject == null)
                return false;
            // All other fields are ignored, so an edited copy of a row still equals the stored
            // original.
            return castObject.gfm_id == this.gfm_id;
        }
    }
}
