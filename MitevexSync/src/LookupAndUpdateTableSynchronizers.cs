/*
 * Two synchronizers specialize TableSynchronizer<T> for different kinds of table. The lookup
 * variant replaces both upload steps with immediate empty DataSyncCount results, so nothing local
 * is sent for those tables. Before syncing, the update variant deletes the SysDataEvent rows of
 * records whose fil_id is negative, all in one transaction. Its Clear removes only rows with a
 * positive fil_id.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
	public class LookupTableSynchronizer<T> : TableSynchronizer<T>
		where T: class, IDataModel, new()
	{

		public LookupTableSynchronizer(Table<T> table, IServiceClient<T> client, IDatabase db) : base(table, client, db)
		{
		}

		public async override Task<DataSyncCount> SynchronizeUploadAsync(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints = null)
		{
			// Completes at once with a new, untouched DataSyncCount; neither the database nor the
			// sync points are read.
			return await Task.FromResult(new DataSyncCount());
		}

		public async override Task<DataSyncCount> SynchronizeUploadDeleteAsync(ISyncDatabase  database, List<SysSyncPoint> sysSyncPoints)
		{
			// Upload deletes are skipped the same way, whatever sync points are passed in.
			return await Task.FromResult(new DataSyncCount());
		}
	}

	public class UpdateTableSynchronizer<T> : TableSynchronizer<T>
		where T : class, IDataModel, new()
	{


		public UpdateTableSynchronizer(Table<T> table, IServiceClient<T> client, IDatabase db) : base(table, client, db)
		{
		}

		public override int PreSynchronize(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints)
        {
            try
            {
                // The query and every event delete share this transaction, so an error partway
                // through rolls back the deletes already run.
                database.BeginTransaction();
                //quick fix to remove unlinked fields
                var list = database.Query<T>("select sys_row_id from " + GetTypeName + " where fil_id < 0");

                foreach (var field in list)
                {
                    database.Execute("delete from SysDataEvent where evt_sys_row_id = ?", field.sys_row_id.ToString());
                }
                database.Commit();

                // Counts the matched rows, not the deleted events: three rows with fil_id below
                // zero give 3 even if none of them had events.
                return list.Count;
            }
            catch (Exception ex)
            {
                database.Rollback();
                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.WriteLine("PreSynchronize: Exception : " + ex.Message);
                // A bare throw keeps the original exception and stack trace after the rollback and
                // logging.
                throw;
            }
        }

        public override void Clear(ISyncDatabase database)
        {
            // Rows with fil_id of zero or below survive, so the negative-id rows handled in
            // PreSynchronize are kept.
            database.Execute("delete from " + GetTypeName + " where fil_id > 0");
        }
    }
}
