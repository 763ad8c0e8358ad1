/*
 * Synchronizes one local table, chosen by the model type T, with a service client in both
 * directions. Uploads read the table's pending SysDataEvent rows, push inserts, updates or deletes
 * through Client, and clear the events they handled. Downloads fetch rows newer than the table's
 * stored row version, then either bulk-insert them or merge them into matching local rows. Methods
 * that write wrap their work in a transaction on the ISyncDatabase they are given and roll back
 * and rethrow on failure. The SysSyncPoint list passed in is shared state: GetLastSyncPoint finds
 * or adds this table's entry, and UpdateSyncPoint stores its new row version.
 */
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;

namespace Mitevex.Sync
{
    public class TableSynchronizer<T> : ISynchronizer
        where T : class, IDataModel, new()
    {
        protected IServiceClient<T> Client;
        /// <summary>
        /// Db is used only by GetEntries to read rows; every write goes through the ISyncDatabase
        /// passed to each method.
        /// </summary>
        protected IDatabase Db;
        protected Table<T> Table;

        public TableSynchronizer(Table<T> table, IServiceClient<T> client, IDatabase db)
        {
            Client = client;
            Table = table;
            Db = db;
        }

        /// <summary>
        /// Returns the static TypeName, the unqualified class name of T, which also serves as the
        /// table name and as the key matched against evt_table and syn_table.
        /// </summary>
        public string GetTypeName
        {
            get { return TableSynchronizer<T>.TypeName; }
        }

        /// <summary>
        /// The base implementation does nothing and returns 0.
        /// </summary>
        public virtual int PreSynchronize(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints)
        {
            return 0;
        }

        public virtual async Task<DataSyncCount> SynchronizeUploadAsync(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints)
        {
            var syncCount = new DataSyncCount();
            var timer = new Stopwatch();
            timer.Start();

            // Events are read outside the transaction. When this table has none, no transaction is
            // opened and an empty count is returned.
            var events = GetDataEvents(database);
            if (events.Count > 0)
            {
                try
                {
                    database.BeginTransaction();
                    var localEntries = GetEntries(events);

                    BraverixLogger.DefaultLogger.WriteLine("GetEntries\t" + timer.Elapsed.TotalMilliseconds + "\t" + TypeName);
                    timer.Restart();

                    // Runs in the same transaction as the upload, so a failed upload also rolls
                    // back this event cleanup.
                    CheckCleanEvents(database, localEntries, events);

                    syncCount = await SyncInsertUpdatesToServer(database, localEntries, events);

                    BraverixLogger.DefaultLogger.WriteLine("SyncInsertUpdatesToServer\t" + timer.Elapsed.TotalMilliseconds + "\t" + TypeName);

                    database.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback restores the events cleared so far, but server calls already made
                    // stay done, so the next run sends those rows again.
                    database.Rollback();
                    BraverixLogger.DefaultLogger.LogException(ex);
                    BraverixLogger.DefaultLogger.WriteLine("SynchronizeUploadAsync: Exception : " + ex.Message);
                    throw;
                }
            }

            return syncCount;
        }

        public virtual async Task<DataSyncCount> SynchronizeUploadDeleteAsync(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints)
        {
            var syncCount = new DataSyncCount();
            var timer = new Stopwatch();
            timer.Start();

            // Same event read and transaction shape as SynchronizeUploadAsync, but without the
            // orphan-event cleanup; only events of type D are acted on.
            var events = GetDataEvents(database);
            if (events.Count > 0)
            {
                try
                {
                    database.BeginTransaction();
                    var localEntries = GetEntries(events);

                    BraverixLogger.DefaultLogger.WriteLine("GetEntries\t" + timer.Elapsed.TotalMilliseconds + "\t" + TypeName);
                    timer.Restart();

                    syncCount = await SyncDeletesToServer(database, localEntries, events);

                    BraverixLogger.DefaultLogger.WriteLine("SyncDeletesToServer\t" + timer.Elapsed.TotalMilliseconds + "\t" + TypeName);

                    database.Commit();
                }
                catch (Exception ex)
                {
                    database.Rollback();
                    BraverixLogger.DefaultLogger.LogException(ex);
                    BraverixLogger.DefaultLogger.WriteLine("SynchronizeUploadDeleteAsync: Exception : " + ex.Message);
                    throw;
                }
            }

            return syncCount;
        }

        public virtual DataSyncCount CompleteSynchronizeDownloadDelete(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints, List<ServerSyncDelete> serverSyncDeletes)
        {
            var syncCount = new DataSyncCount();

            // An empty list opens no transaction and returns an empty count.
            if (serverSyncDeletes.Any())
            {
                try
                {
                    database.BeginTransaction();

                    foreach (var deleteEntity in serverSyncDeletes)
                    {
                        // A throwaway T that carries only the server's sys_row_id is built so that
                        // Table.Match can produce the lookup. Rows not found locally are skipped
                        // silently.
                        var baseModel = new T() { sys_row_id = deleteEntity.sys_row_id };
                        var localEntry = database.Find<T>(Table.Match(baseModel));

                        if (localEntry != null)
                        {
                            database.Delete(localEntry);
                            syncCount.AddEvent(localEntry, GetTypeName, DataEventType.Delete);

                            var handleUpdate = localEntry as IHandleSyncUpdate;
                            if (handleUpdate != null)
                            {
                                try
                                {
                                    // Handler exceptions are swallowed so that one model's
                                    // callback cannot roll back the whole delete batch. Here the
                                    // callback runs before Commit, unlike in
                                    // CompleteSynchronizeDownload.
                                    handleUpdate.DataUpdatedBySync();
                                }
                                catch (Exception)
                                {}
                            }
                        }
                    }

                    database.Commit();
                }
                catch (Exception ex)
                {
                    database.Rollback();
                    BraverixLogger.DefaultLogger.LogException(ex);
                    BraverixLogger.DefaultLogger.WriteLine("CompleteSynchronizeDownloadDelete: Exception : " + ex.Message);
                    throw;
                }
            }

            return syncCount;
        }

        public virtual async Task<GetEntitiesResult<IDataModel>> DownloadAsync(List<SysSyncPoint> sysSyncPoints)
        {
            // May append a fresh sync point to sysSyncPoints. Passing the same list to
            // CompleteDownload or CompleteSynchronizeDownload then reuses that entry instead of
            // creating another.
            var lastSyncPoint = GetLastSyncPoint(sysSyncPoints);

            BraverixLogger.DefaultLogger.WriteLine("GetEntriesAsync\t" + TableSynchronizer<T>.TypeName + "\t" + SysRowUtility.ToString(lastSyncPoint.syn_row_version));

            // Reads from the server only; nothing is written locally until a Complete method is
            // called with the returned result.
            var result = await Client.GetEntriesAsync(lastSyncPoint.syn_row_version);

            return new GetEntitiesResult<IDataModel>(result.Items.Cast<IDataModel>().ToList(), result.SysRowVersion, result.PaginationContinue, result.TypeName);
        }

        public virtual DataSyncCount CompleteDownload(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints, GetEntitiesResult<IDataModel> result, IProgress<int> progress = null)
        {
            try
            {
                var syncCount = new DataSyncCount();
                var lastSyncPoint = GetLastSyncPoint(sysSyncPoints);

                var timer = new Stopwatch();
                timer.Start();

                database.BeginTransaction();

                // Rows are inserted as they are, without the lookup of existing matches that Sync
                // performs.
                database.InsertAll(result.Items);
                syncCount.AddEvents(result.Items, GetTypeName, DataEventType.Insert);

                BraverixLogger.DefaultLogger.WriteLine("InsertAll\t" + timer.Elapsed.TotalMilliseconds + "\t" + TableSynchronizer<T>.TypeName + "\tSI:" + syncCount.InsertCount);
                timer.Restart();

                // The new row version is stored in the same transaction as the rows, so both are
                // committed or neither is.
                UpdateSyncPoint(database, lastSyncPoint, result.SysRowVersion, result.FarmId);

                BraverixLogger.DefaultLogger.WriteLine("UpdateSyncPoint\t" + timer.Elapsed.TotalMilliseconds + "\t" + TableSynchronizer<T>.TypeName + "\t" + SysRowUtility.ToString(result.SysRowVersion));


                database.Commit();

                return syncCount;
            }
            catch (SQLite.Net.SQLiteException ex)
            {
                database.Rollback();
                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.WriteLine("ERROR InsertAll\t" + TableSynchronizer<T>.TypeName + "\t" + ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                database.Rollback();
                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.WriteLine("CompleteDownload: Exception : " + ex.Message);
                throw;
            }
            finally
            {
                // Progress is reported only for the last page, where PaginationContinue is false.
                // It is reported from finally, so it fires even when that page failed.
                if (!result.PaginationContinue && progress != null)
                {
                    progress.Report(1);
                }
            }
        }

        public virtual DataSyncCount CompleteSynchronizeDownload(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints, GetEntitiesResult<IDataModel> result, IProgress<int> progress = null)
        {
            try
            {
                database.BeginTransaction();

                var lastSyncPoint = GetLastSyncPoint(sysSyncPoints);

                var timer = new Stopwatch();
                timer.Start();

                var entries = result.Items;
                var syncCount = Sync(database, result.Items);

                BraverixLogger.DefaultLogger.WriteLine("Sync\t" + timer.Elapsed.TotalMilliseconds + "\t" + TableSynchronizer<T>.TypeName + "\tSI:" + syncCount.InsertCount + " SU:" + syncCount.UpdateCount);
                timer.Restart();

                UpdateSyncPoint(database, lastSyncPoint, result.SysRowVersion, result.FarmId);

                BraverixLogger.DefaultLogger.WriteLine("UpdateSyncPoint\t" + timer.Elapsed.TotalMilliseconds + "\t" + TableSynchronizer<T>.TypeName + "\t" + SysRowUtility.ToString(result.SysRowVersion));

                database.Commit();

                // Handlers run only after Commit, so they see committed data. Their exceptions are
                // swallowed, so one failing callback neither triggers a rollback nor skips the
                // rest.
                foreach (var entry in entries)
                {
                    var handleUpdate = entry as IHandleSyncUpdate;
                    if (handleUpdate != null)
                    {
                        try
                        {
                            handleUpdate.DataUpdatedBySync();
                        }
                        catch (Exception)
                        {}
                    }
                }

                return syncCount;
            }
            catch (Exception ex)
            {
                database.Rollback();
                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.WriteLine("CompleteSynchronizeDownload: Exception : " + ex.Message);
                throw;
            }
            finally
            {
                // Unlike CompleteDownload, this reports progress for every page, not only the
                // last.
                if (progress != null)
                {
                    progress.Report(1);
                }
            }
        }

        public virtual void Clear(ISyncDatabase database)
        {
            // Deletes every row of the table without opening a transaction itself. The table's
            // events and sync point are left untouched.
            database.Execute("delete from " + GetTypeName);
        }

        #region Private methods
        private void CheckCleanEvents(ISyncDatabase database, List<T> localEntries, List<SysDataEvent> events)
        {
            // Collects the distinct row ids that have events but no matching local entry. Example:
            // events A(U), B(U) and B(D), with only A found locally, give orphanIds [B].
            var orphanIds = events
                .Where(e => !localEntries.Any(le => le.sys_row_id == e.evt_sys_row_id))
                .GroupBy(x => x.evt_sys_row_id)
                .Select(x => (object)x.Key).ToArray();

            if (orphanIds.Any())
            {
                BraverixLogger.DefaultLogger.Info("Deleting " + string.Join(", ", orphanIds.Select(x => string.Format("'{0}'", x))) + " from SysDataEvent since there are no items found.");

                var placeholders = string.Join(", ", orphanIds.Select(x => "?"));
                // Delete events are kept because their rows are expected to be missing locally and
                // SyncDeletesToServer still needs them. Each id is bound to its own ? placeholder.
                database.Execute("delete from SysDataEvent where evt_type != 'D' and evt_sys_row_id in (" + placeholders + ")", orphanIds);
            }
        }

        private async Task<DataSyncCount> SyncInsertUpdatesToServer(ISyncDatabase database, List<T> localEntries, List<SysDataEvent> events)
        {
            var syncCount = new DataSyncCount();

            foreach (var entry in localEntries)
            {
                // Rows with a negative Table.Id are sent with AddEntryAsync; all others are sent
                // with UpdateEntryAsync.
                if (Table.Id(entry) < 0)
                {
                    var result = await Client.AddEntryAsync(entry);
                    if (result.IsSuccesStatusCode)
                    {
                        // The local row is replaced by the server's returned item. Each linked
                        // update builds a SQL statement from the old and new entries, and that
                        // statement is run. Events are then cleared under both sys_row_ids.
                        database.Delete(entry);
                        database.Insert(result.Item);

                        foreach (var linkedUpdate in Table.LinkedUpdates)
                        {
                            database.Execute(linkedUpdate(entry, result.Item));
                        }

                        database.Execute("delete from SysDataEvent where evt_sys_row_id = ?", result.Item.sys_row_id);
                        database.Execute("delete from SysDataEvent where evt_sys_row_id = ?", entry.sys_row_id);

                        // When the add fails, nothing changes locally and the row's events remain,
                        // so the row is sent again on the next upload.
                        syncCount.AddEvent(entry, GetTypeName, DataEventType.Insert);
                    }
                }
                else
                {
                    var result = await Client.UpdateEntryAsync(entry);
                    if (result.IsSuccesStatusCode)
                    {
                        // The server's row version is copied onto the local row before it is
                        // saved. All events for the row, of any type, are then cleared.
                        entry.sys_row_version = result.SysRowVersion;
                        database.Update(entry);

                        database.Execute("delete from SysDataEvent where evt_sys_row_id = ?", result.SysRowId);

                        syncCount.AddEvent(entry, GetTypeName, DataEventType.Update);
                    }
                    else
                    {
                        //Remove updates if failed. No support yet for updates to fail and to keep in update loop because
                        //could cause perpetual update if server always failed on update because it will keep
                        //updating the record and sending it to server all the time
                        database.Execute("delete from SysDataEvent where evt_type = 'U' and evt_sys_row_id = ?", result.SysRowId);
                    }
                }
            }

            return syncCount;
        }

        private async Task<DataSyncCount> SyncDeletesToServer(ISyncDatabase database, List<T> localEntries, List<SysDataEvent> events)
        {
            var syncCount = new DataSyncCount();

            foreach (var deleteEvent in events.Where(x => x.evt_type == "D"))
            {
                // Each delete event is sent separately, and every event for that row id is removed
                // after the call returns.
                await Client.DeleteEntryAsync(deleteEvent.evt_sys_row_id);

                database.Execute("delete from SysDataEvent where evt_sys_row_id = ?", deleteEvent.evt_sys_row_id);
            }

            syncCount.AddEvents(localEntries.Cast<IDataModel>(), GetTypeName, DataEventType.Delete);

            return syncCount;
        }

        /// <summary>
        /// Casts to IDataModel and delegates to the overload below.
        /// </summary>
        public DataSyncCount Sync(ISyncDatabase database, List<T> entries)
        {
            var items = entries.Cast<IDataModel>().ToList();
            return Sync(database, items);
        }

        public DataSyncCount Sync(ISyncDatabase database, List<IDataModel> entries)
        {
            var syncCount = new DataSyncCount();

            var newEntries = new List<T>();

            foreach (var baseEntry in entries)
            {
                // Every item must be a T, or this cast throws and the caller's transaction is
                // rolled back.
                var entry = (T)baseEntry;
                var localEntry = database.Find<T>(Table.Match(entry));
                if (localEntry == null)
                {
                    // New rows are inserted together after the loop. Two incoming entries that
                    // match the same missing row therefore both land in newEntries.
                    newEntries.Add(entry);
                    syncCount.AddEvent(entry, GetTypeName, DataEventType.Insert);
                }
                else
                {
                    // When the matched local row has a negative id, the linked updates receive the
                    // local row and the incoming one before the local row is overwritten.
                    if (Table.Id(localEntry) < 0)
                    {
                        foreach (var linkedUpdate in Table.LinkedUpdates)
                        {
                            database.Execute(linkedUpdate(localEntry, entry));
                        }
                    }

                    // Writes the incoming entry itself, not the local copy, so the server's values
                    // replace the local ones.
                    database.Update(entry);
                    syncCount.AddEvent(entry, GetTypeName, DataEventType.Update);
                }
            }

            if (newEntries.Any())
            {
                database.InsertAll(newEntries);
            }

            return syncCount;
        }

        private List<SysDataEvent> GetDataEvents(ISyncDatabase database)
        {
            return database.Table<SysDataEvent>().Where(x => x.evt_table == TableSynchronizer<T>.TypeName).ToList();
        }

        private List<T> GetEntries(List<SysDataEvent> events)
        {
            // Called only when there is at least one event, so the IN list is never empty. Several
            // events for one row repeat its id, but the row is still returned once.
            var query = string.Format("Select * from {0} where sys_row_id in ({1})", typeof(T).Name, string.Join(", ", events.Select(x => string.Format("'{0}'", x.evt_sys_row_id))));

            return Db.Query<T>(query).ToList();
        }

        protected SysSyncPoint GetLastSyncPoint(List<SysSyncPoint> sysSyncPoints)
        {
            SysSyncPoint sysSyncPoint = null;

            if (sysSyncPoints != null)
            {
                // Matches on the unqualified type name, the same key used for evt_table.
                sysSyncPoint = sysSyncPoints.FirstOrDefault(x => x.syn_table == TableSynchronizer<T>.TypeName);
            }

            if (sysSyncPoint == null)
            {
                // A new point has syn_id 0, which makes UpdateSyncPoint insert it, and a row
                // version of eight bytes that are all zero.
                sysSyncPoint = new SysSyncPoint
                {
                    syn_table = TableSynchronizer<T>.TypeName,
                    syn_type = "T",
                    syn_date = DateTime.UtcNow,
                    syn_row_version = new byte[8]
                };

                if (sysSyncPoints != null)
                {
                    // Adding the point to the caller's list lets later lookups in the same list
                    // reuse it.
                    sysSyncPoints.Add(sysSyncPoint);
                }
            }
            return sysSyncPoint;
        }

        protected void UpdateSyncPoint(ISyncDatabase database, SysSyncPoint sysSyncPoint, GetEntitiesResult<T> result)
        {
            UpdateSyncPoint(database, sysSyncPoint, result.SysRowVersion, result.FarmId);
        }

        protected void UpdateSyncPoint(ISyncDatabase database, SysSyncPoint sysSyncPoint, byte[] rowVersion, int? farmId)
        {
            sysSyncPoint.syn_date = DateTime.UtcNow;
            sysSyncPoint.syn_row_version = rowVersion;
            if (farmId != null)
            {
                sysSyncPoint.syn_frm_id = farmId;
            }

            // A syn_id of 0 means the point is not yet stored. The row is inserted and its id read
            // back as the highest syn_id for this table, so the next call takes the update path.
            if (sysSyncPoint.syn_id == 0)
            {
                database.Execute("insert into SysSyncPoint(syn_type, syn_table, syn_date, syn_row_version, syn_frm_id) values (?, ?, ?, ?, ?)",
                    sysSyncPoint.syn_type, sysSyncPoint.syn_table, sysSyncPoint.syn_date, sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
                var synTable = sysSyncPoint.syn_table;
                sysSyncPoint.syn_id = database.Table<SysSyncPoint>().Where(x => x.syn_table == synTable).OrderByDescending(x => x.syn_id).First().syn_id;
            }
            else
            {
                // This path writes only syn_row_version; the new syn_date and syn_frm_id are set
                // only on the in-memory object.
                database.Execute("update SysSyncPoint set syn_row_version = ? where syn_id = ?", sysSyncPoint.syn_row_version, sysSyncPoint.syn_id);
            }
        }
        #endregion

        /// <summary>
        /// A static field in a generic class has one value per closed type, so each T keeps its own
        /// name.
        /// </summary>
        protected static string TypeName = typeof (T).Name;
    }
}
