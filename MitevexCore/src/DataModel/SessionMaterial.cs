/*
 * Maps a SessionMaterial row: a catalog material (snm_cf_material_id) used in a session, with its
 * quantity, target rate, area, costs, rei and phi values and mix order. Lookups go through
 * Database.Instance by row id, catalog id, session, task, or material type via a join to Material
 * on TypeID. Most list methods return an empty list when nothing matches.
 * GetByMaterialIDAndSessionID and GetByCfMaterialIDAndSessionID return null instead.
 */
using System.Collections.Generic;
using Mitevex.Core.Util;
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SessionMaterial : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public long snm_id { get; set; }
        public long snm_ssn_id { get; set; }
        public long snm_cf_material_id { get; set; }
        public double snm_qty { get; set; }
        public double snm_target_rate { get; set; }
        public decimal snm_area { get; set; }
        public decimal snm_unit_cost { get; set; }
        public decimal snm_total_cost { get; set; }
        public long? snm_cf_parent_material_id { get; set; }
        public double? snm_rei_value { get; set; }
        public int? snm_cf_rei_unit_id { get; set; }
        public double? snm_phi_value { get; set; }
        public int? snm_cf_phi_unit_id { get; set; }
        /// <summary>
        /// Nullable; Session.GetPesticides and GetPesticidesForAllSessions order pesticide rows by
        /// this value.
        /// </summary>
        public int? snm_mix_order { get; set; }

        public IDataModel Get(int id)
        {
            return null;
        }

        public IDataModel Get(long id)
        {
            // Returns the first match or null; snm_id is not the SQLite key.
            List<SessionMaterial> records = Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial where snm_id = ?", id);
            if (records != null && records.Count > 0)
            {
                return records[0];
            }
            return null;
        }

        public IDataModel GetByMaterialID(long id)
        {
            // Indexes the first row directly, so an unknown material id throws. When several
            // sessions use the material, the query does not fix which row comes first.
            return Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial where snm_cf_material_id = ?", id)[0];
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

        public static List<SessionMaterial> GetSessionMaterialsInTask(long tskId, long materialId)
        {
            // Walks from material to session to task through ssn_tsk_id. Because the WHERE clause
            // tests tsk_id, rows without a matching task drop out, leaving only this catalog
            // material's rows under that task.
            List<SessionMaterial> materials = Database.Instance.Query<SessionMaterial>(@"Select  snm.* from SessionMaterial snm
                            left join Session on snm_ssn_id = ssn_id
                            left join SessionTask on ssn_tsk_id = tsk_id
                            where  tsk_id = ? and  snm_cf_material_id = ?", tskId, materialId);
            if (materials != null && materials.Count > 0)
            {
                return materials;
            }
            return new List<SessionMaterial>();
        }

        public static List<SessionMaterial> GetBySessionID(long sessionId)
        {
            List<SessionMaterial> materials = Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial where snm_ssn_id = ?", sessionId);
            if (materials != null && materials.Count > 0)
            {
                return materials;
            }
            return new List<SessionMaterial>();
        }

        public static List<SessionMaterial> GetByMaterialIDAndSessionID(long materialId, long sessionId)
        {
            // Matches materialId against snm_id, the row's own id, rather than the catalog id.
            // Returns null rather than an empty list when nothing matches.
            List<SessionMaterial> materials = Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial where snm_id = ? and snm_ssn_id = ?",
                                                                    materialId, sessionId);
            if (materials != null && materials.Count > 0)
            {
                return materials;
            }
            return null;
        }

        public static List<SessionMaterial> GetByMaterialTypeAndSessionID(int materialType, long sessionId)
        {
            // The inner join on Material.ID leaves out any session material whose catalog row is
            // missing or has another TypeID.
            List<SessionMaterial> material = Database.Instance.Query<SessionMaterial>(@"Select snm.* from SessionMaterial snm join Material on snm.snm_cf_material_id = ID where TypeID = ? and snm.snm_ssn_id = ?",
                                                       materialType, sessionId);
            if (material != null && material.Count > 0)
            {
                return material;
            }
            return new List<SessionMaterial>();
        }

        public static List<SessionMaterial> GetByMaterialTypeAndSessionIDs(int materialType, List<long> sessionIds)
        {
            // The type and the ids are formatted into the SQL as numbers. For example, type 6 with
            // ids [4, 9] gives "TypeID = 6" and "snm_ssn_id in (4, 9)".
            var sql = string.Format(@"Select snm.* from SessionMaterial snm join Material on snm.snm_cf_material_id = ID where TypeID = {0} and snm.snm_ssn_id in ({1})",
                                    materialType, string.Join(", ", sessionIds));
            List<SessionMaterial> material = Database.Instance.Query<SessionMaterial>(sql);
            if (material != null && material.Count > 0)
            {
                return material;
            }
            return new List<SessionMaterial>();
        }

        public static List<SessionMaterial> GetAll()
        {
            // Reads every session material in the table and returns an empty list when there are
            // none.
            List<SessionMaterial> materials = Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial");
            if (materials != null && materials.Count > 0)
            {
                return materials;
            }
            return new List<SessionMaterial>();
        }

        public static long GetNextNegativeId()
        {
            return Database.Instance.GetNextNegativeId("SessionMaterial", "snm_id");
        }

        public static List<SessionMaterial> GetLastUsagesOfMaterial(long materialId)
        {
            // Returns every row that uses this catalog material, with no ordering applied.
            List<SessionMaterial> material = Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial where snm_cf_material_id = ? ", materialId);
            if (material != null && material.Count > 0)
            {
                return material;
            }
            return new List<SessionMaterial>();
        }

        internal static List<SessionMaterial> GetByCfMaterialIDAndSessionID(long materialId, long sessionId)
        {
            // Matches the catalog id snm_cf_material_id, unlike GetByMaterialIDAndSessionID.
            // Visible only inside the assembly, and returns null when nothing matches.
            List<SessionMaterial> materials = Database.Instance.Query<SessionMaterial>("Select * from SessionMaterial where snm_cf_material_id = ? and snm_ssn_id = ?",
                                                                    materialId, sessionId);
            if (materials != null && materials.Count > 0)
            {
                return materials;
            }
            return null;
        }
    }
}
