/*
 * Schema steps for the farm database, each a static method run against Database.Instance. Two of
 * them rebuild a table in place: they rename it aside, create the new shape from a data-model
 * type, copy the listed columns across, and then drop the renamed copy. The others create tables
 * from model types or add OrgId columns.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Core.DatabasePatches
{
	public static partial class FarmDBPatches
	{
		public static void SessionTaskTable360()
		{
			// The rename must come first, because CreateTable next builds a table under the same
			// name. The copy below reads from OldSessionTask, so the drop has to come last.
			Database.Instance.Execute("ALTER TABLE SessionTask RENAME TO OldSessionTask");
			Database.Instance.CreateTable(typeof(SessionTask));
			Database.Instance.Execute(@"insert into SessionTask(sys_row_id, sys_row_version, tsk_id, tsk_fld_id, tsk_crop_year, tsk_task_id, tsk_name, tsk_cf_operation_type_id, tsk_insert_utc, tsk_update_utc, tsk_cf_sub_operation_type_id, tsk_type, tsk_sts_id, tsk_order, tsk_work_order_group_id, tsk_operation_group_id, tsk_frp_id, tsk_source, tsk_is_brimeto, tsk_work_order_num, tsk_login_id)
                    select sys_row_id, sys_row_version, tsk_id, tsk_fld_id, tsk_crop_year, tsk_task_id, tsk_name, tsk_cf_operation_type_id, tsk_insert_utc, tsk_update_utc, tsk_cf_sub_operation_type_id, tsk_type, tsk_sts_id, tsk_order, tsk_work_order_group_id, tsk_operation_group_id, tsk_frp_id, tsk_source, tsk_is_brimeto, tsk_work_order_num, tsk_login_id from OldSessionTask");
			Database.Instance.Execute("DROP TABLE IF EXISTS OldSessionTask;");

			// Runs after the copy. It sets the stored row version of the SessionTask entry of type
			// 'T' in SysSyncPoint to eight zero bytes.
			Database.Instance.Execute(@"update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('SessionTask');");

		}

		public static void CreateObservationTypeLock369()
		{
			Database.Instance.CreateTable(typeof(ObservationTypeLock));
		}

		public static void CreateMaterialIngredient432()
		{
			Database.Instance.CreateTable(typeof(MaterialIngredient));
		}

		public static void FieldTable382()
		{
			Database.Instance.Execute("ALTER TABLE Field RENAME TO OldField");
			Database.Instance.CreateTable(typeof(Field));

			// Only these seventeen columns are carried over from OldField, and any other column of
			// the old table is lost when it is dropped. Unlike the SessionTask rebuild, no
			// SysSyncPoint row is touched here.
			Database.Instance.Execute(@"insert into Field(Id, FrmId, FldId, GfmId, Name, BoundaryCollectedUtc, IsRetired, IsDeleted, Area, LegalDescription, MapGroup, Origin, ExternalGuid, ExternalUpdateUtc, sys_row_id, sys_row_version, ExternalStorageKey)
                    select Id, FrmId, FldId, GfmId, Name, BoundaryCollectedUtc, IsRetired, IsDeleted, Area, LegalDescription, MapGroup, Origin, ExternalGuid, ExternalUpdateUtc, sys_row_id, sys_row_version, ExternalStorageKey from OldField");
			Database.Instance.Execute("DROP TABLE IF EXISTS OldField;");

		}

		public static void Boundary443()
		{
			Database.Instance.CreateTable(typeof(Boundary));
		}

		public static void OrgClientFarm494()
		{
			// Adds a LONG OrgId column to both Client and Field through the same helper.
			Database.Instance.AddColumnIfNotPresent("Client", "OrgId", "LONG");
			Database.Instance.AddColumnIfNotPresent("Field", "OrgId", "LONG");
		}
	}
}
