/*
 * Extends SessionMaterial with the session's start and end times and the task's operation group
 * id, all filled by one joined query that lists the materials of a given type used on a field in a
 * crop year.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    public class SessionMaterialLight : SessionMaterial
   {
        public DateTime ssn_start_utc { get; set; }
        public DateTime ssn_end_utc { get; set; }
        public Guid? tsk_operation_group_id { get; set; }

        public static List<SessionMaterialLight>GetAllByFieldAndMaterialType(int fld, int cropYear, int materialType)
        {
            // The WHERE conditions on SessionTask columns drop rows whose left joins found no
            // session or task. Grouping by task and material gives one row per pair, and SQLite
            // takes the other columns from one row of each group. The literal "A" is bound to
            // tsk_type.
            return Database.Instance.Query<SessionMaterialLight>(@"Select snm.* ,ssn_start_utc,ssn_end_utc,tsk_operation_group_id from SessionMaterial snm
						join Material on snm_cf_material_id = ID
                        left join Session on snm_ssn_id = ssn_id
                        left join SessionTask on ssn_tsk_id = tsk_id
                        where tsk_fld_id = ? and tsk_crop_year = ? and tsk_type = ? and TypeID = ?
						group by tsk_id, snm_cf_material_id", new object[] { fld, cropYear, "A", materialType });

        }
   }
}
