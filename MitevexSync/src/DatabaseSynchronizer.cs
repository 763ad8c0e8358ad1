/*
 * Keeps a local database in step with a sync server, one table at a time. The table synchronizers
 * in _tables are chosen at construction from a SyncTableGroup and do the per-table work; this
 * class decides the order of calls and tracks progress. Progress is kept as row-version points in
 * SysSyncPoint, with type 'T' rows per table and one type 'S' row for server deletes.
 * InitializeAsync downloads data once. SynchronizeAsync runs these steps in order: pre-sync,
 * upload, upload deletes, apply server deletes, then download, or a clear and full reload if the
 * farm list changed. It then cleans up events and records the touched rows in SysDataTrigger.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Infrastructure;
using Mitevex.Sync.Models;
using Newtonsoft.Json;

namespace Mitevex.Sync
{
    /// <summary>
    /// Used in one of two ways: InitializeAsync for a first download, or SynchronizeAsync for a
    /// two-way sync. Both need the server's farm-access list before any table data is downloaded.
    /// </summary>
    public class DatabaseSynchronizer
    {
        /// <summary>
        /// Source of the sync-point, farm and trigger queries, and the database handed to every
        /// table synchronizer; separate from the ISyncDatabase opened per run for transactional
        /// work.
        /// </summary>
        private readonly IDatabase _db;
        /// <summary>
        /// Shared by the farm-access, sync-point and delete requests and by every ServiceClient
        /// built in the Add*TableSync helpers.
        /// </summary>
        private readonly HttpMessageInvoker _client;
        /// <summary>
        /// Registration order matters: uploads and downloads start in this order, and upload
        /// deletes run in reverse. ClearDatabase replaces the contents with the full table set
        /// whatever group was chosen.
        /// </summary>
        private readonly List<ISynchronizer> _tables = new List<ISynchronizer>();

        /// <summary>
        /// Table registration happens here once, so GetTableCount is fixed from this point until a
        /// farm-access change makes ClearDatabase register every table.
        /// </summary>
        public DatabaseSynchronizer(IDatabase db, HttpMessageInvoker client, SyncTableGroup tableGroup = SyncTableGroup.All)
        {
            _db = db;
            _client = client;

            AddTables(tableGroup);
        }

        /// <summary>
        /// Reflects only the group chosen at construction, or every table after ClearDatabase has
        /// run; a group value matching no branch in AddTables gives zero.
        /// </summary>
        public int GetTableCount()
        {
            return _tables.Count;
        }

        /// <summary>
        /// Returns an Error result listing tables whose stored point is still all zero bytes; when
        /// the server returns no farms, nothing is downloaded and only the existing points are
        /// checked.
        /// </summary>
        public async Task<SyncResult> InitializeAsync(IProgress<int> progress = null, ServerDataSyncInfo syncInfo = null)
        {
            var syncPoints = GetSysSyncPoints();
            // The lowest-sorted table point, or eight zero bytes when no table has synced yet, is
            // the version sent with the farm-access request.
            var rowVersion = GetSyncRowVersion(syncPoints);

            // Started before the database is opened so the request runs while local state is
            // prepared; it is awaited below.
            var serverFarmAcessListTask = GetServerFarmAcessList(rowVersion);

            var dataTriggers = new FilteredDataSyncCount();

            var serverFarmAccessList = await serverFarmAcessListTask;

            // An empty farm list skips the delete point, the download and the trigger rows
            // entirely.
            if (serverFarmAccessList.Items.Any())
            {
                using (var database = _db.GetSyncDatabase())
                {
                    var sysSyncDeletePoint = GetSysSyncDeletePoint(null);
                    // The delete point is set to the version the farm-access response carried, so
                    // the first SynchronizeAsync asks for deletes only from that version onward.
                    UpdateSyncPoint(sysSyncDeletePoint, serverFarmAccessList.SysRowVersion);

                    // Every registered table is requested; SyncDownloadAsync treats those with no
                    // 'T' point yet as new and loads them with CompleteDownload, reporting
                    // progress.
                    var tableSyncList = _tables.Select(x => x.GetTypeName).ToList();
                    await SyncDownloadAsync(database, tableSyncList, syncPoints, syncInfo, dataTriggers, progress);

                    //store data triggers
                    AddDataTriggers(database, dataTriggers);
                }
            }

            var result = new SyncResult();
            // This checks the points as stored after the download.
            CheckTableSyncCompleted(GetSysSyncPoints(), result);
            return result;
        }

        /// <summary>
        /// Value is filled only when farm access changed, and then holds the local farms the server
        /// no longer lists; ResultCode is set only on that path, so a normal sync keeps the default
        /// code.
        /// </summary>
        public async Task<SyncResult<List<FarmAccess>>> SynchronizeAsync(ServerDataSyncInfo syncInfo = null)
        {
            var result = new SyncResult<List<FarmAccess>>();

            var syncPoints = GetSysSyncPoints();
            // As in InitializeAsync, the lowest table point is sent as the version for the
            // farm-access request and the server sync-point request.
            var rowVersion = GetSyncRowVersion(syncPoints);

            var timer = new Stopwatch();
            timer.Start();

            //download
            var localFarmAcessList = GetLocalFarmAcessList();
            // Both server requests start here and run while the upload steps below use the local
            // database.
            var serverFarmAcessListTask = GetServerFarmAcessList(rowVersion);

            //deletes
            var sysSyncDeletePoint = GetSysSyncDeletePoint(rowVersion);
            var serverSyncDeletesTask = GetServerSyncDeletes(sysSyncDeletePoint.syn_row_version); //pick up table deletes (if table is removed)

            var dataTriggers = new FilteredDataSyncCount();

          using (var database = _db.GetSyncDatabase())
            {
                //pre-syncronize
                foreach (ISynchronizer table in _tables)
                {
                    // Every table's pre-sync step finishes before any upload begins.
                    table.PreSynchronize(database, syncPoints);
                }

                BraverixLogger.DefaultLogger.WriteLine(string.Format("===========PreSynchronize\t{0} ms", timer.Elapsed.TotalMilliseconds));
                timer.Restart();

                //upload
                foreach (ISynchronizer table in _tables)
                {
                    // Uploads in registration order; each table's counts are added to syncInfo as
                    // client-side changes when a syncInfo was given.
                    DataSyncCount uploadCount = await table.SynchronizeUploadAsync(database, syncPoints);
                    if (syncInfo != null) syncInfo.AddClientSyncCount(uploadCount);
                }

                BraverixLogger.DefaultLogger.WriteLine(string.Format("===========SynchronizeUploadAsync\t{0} ms", timer.Elapsed.TotalMilliseconds));
                timer.Restart();

                //delete
                foreach (ISynchronizer table in _tables.ToList().Reverse<ISynchronizer>())
                {
                    // Walks a reversed copy of the list, so deletes are sent in the opposite order
                    // to uploads: the last registered table deletes first.
                    DataSyncCount uploadDeleteCount = await table.SynchronizeUploadDeleteAsync(database, syncPoints);
                    if (syncInfo != null) syncInfo.AddClientSyncCount(uploadDeleteCount);
                }

                BraverixLogger.DefaultLogger.WriteLine(string.Format("===========SynchronizeDeleteAsync\t{0} ms", timer.Elapsed.TotalMilliseconds));
                timer.Restart();

                // Started only after uploads and upload deletes have finished, unlike the two
                // requests above, and sent as a POST carrying every local table point.
                var serverSyncPointsTask = GetServerSyncPoints(rowVersion, syncPoints);
                var serverSyncDeletes = await serverSyncDeletesTask;
                var deleteTables = serverSyncDeletes.Items.Select(x => x.table_name).ToList();

                // Server delete rows naming a table not registered in this run are ignored; each
                // registered table gets only the rows with its own name.
                foreach (var table in _tables.Where(x => deleteTables.Contains(x.GetTypeName)))
                {
                    var deletes = serverSyncDeletes.Items.Where(x => x.table_name == table.GetTypeName).ToList();
                    var deleteCount = table.CompleteSynchronizeDownloadDelete(database, syncPoints, deletes);
                    dataTriggers.Add(deleteCount);

                    if (syncInfo != null) syncInfo.AddServerSyncCount(deleteCount);
                }

                // Stored after the deletes are applied, to the version in the delete response
                // header, or eight zero bytes if that header was missing.
                UpdateSyncPoint(sysSyncDeletePoint, serverSyncDeletes.SysRowVersion);

                BraverixLogger.DefaultLogger.WriteLine(string.Format("===========SynchronizeDownloadDeleteAsync\t{0} ms", timer.Elapsed.TotalMilliseconds));
                timer.Restart();

                var serverFarmAcessList = await serverFarmAcessListTask;
                // Sorted by frm_id to line up index by index with the local list, which the query
                // already orders by frm_id.
                var serverFarmAcessListSorted = serverFarmAcessList.Items.OrderBy(x => x.frm_id).ToList();

                // A match means the same farms are present on both sides, so an incremental
                // download suffices; anything else, including both lists empty, takes the
                // clear-and-reload path.
                if (FarmListsMatch(localFarmAcessList, serverFarmAcessListSorted))
                { 
                    var serverSyncPoints = await serverSyncPointsTask;

                    // The download list is the server's named tables followed by registered tables
                    // that have no local point yet. A name may appear twice, but SyncDownloadAsync
                    // downloads each registered table only once.
                    var tables =  syncPoints.Select(x => x.syn_table).ToList();
                    var tableSyncList = serverSyncPoints.Items.Select(x => x.table_name).ToList();
                    var newTableSyncList = _tables.Where(x => !tables.Contains(x.GetTypeName)).Select(x => x.GetTypeName).ToList();
                    tableSyncList.AddRange(newTableSyncList);

                    //new table sync to end
                    await SyncDownloadAsync(database, tableSyncList, syncPoints, syncInfo, dataTriggers);
                }
                else
                {
                    //remove files
                    result.Value = localFarmAcessList.Where(x=>!serverFarmAcessListSorted.Select(y => y.frm_id).ToList().Contains(x.frm_id)).ToList();

                    // Wipes every synced table and all 'T' points, and re-registers the full table
                    // set, before any reload.
                    ClearDatabase(database);

                    // With no server farms left the database stays empty and the result is
                    // NoActiveFarms; otherwise every table is downloaded again.
                    if (serverFarmAcessListSorted.Count > 0)
                    {
                        var tablesToClear = _tables.Select(x => x.GetTypeName).ToList();
                        await SyncDownloadAsync(database, tablesToClear, syncPoints, syncInfo, dataTriggers); 

                        result.ResultCode = SyncResultCode.FarmAccessChanged;
                    }
                    else
                    {
                        result.ResultCode = SyncResultCode.NoActiveFarms;
                    }

                    BraverixLogger.DefaultLogger.WriteLine(string.Format("===========DownloadAsync - Clear and Download\t{0} ms", timer.Elapsed.TotalMilliseconds));
                    timer.Restart();
                }

                // Runs on both paths, after all downloads, so its event cleanup also covers rows
                // written during this run.
                PostSynchronize(database);

                BraverixLogger.DefaultLogger.WriteLine(string.Format("===========PostSynchronize\t{0} ms", timer.Elapsed.TotalMilliseconds));
                timer.Restart();

                // Takes the highest point in the syncPoints list used throughout this run, ranked
                // by SysRowUtility.ToInt64, or eight zero bytes if the list is empty.
                rowVersion = GetMaxRowVersion(syncPoints);
                if (syncInfo != null)
                    syncInfo.UpdateRowVersion(rowVersion);

                // Each touched row gets a trigger row: existing rows with the same trg_row_id have
                // their version updated, and others are inserted.
                UpdateDataTriggers(database, dataTriggers);
            }

            return result;
        }

        /// <summary>
        /// Downloads page by page: each round starts one download per listed table, applies results
        /// in completion order, and keeps only tables whose result says more pages follow. Example:
        /// tables A and B, where A has one page and B has three, takes three rounds.
        /// </summary>
        private async Task SyncDownloadAsync(ISyncDatabase database, List<string> tableSyncList, List<SysSyncPoint> syncPoints, ServerDataSyncInfo syncInfo, FilteredDataSyncCount dataTriggers, IProgress<int> progress = null)
        {
            var timer = Stopwatch.StartNew();

            // Tables are judged new against the points passed in, which are read before the loop,
            // so a table stays new for all its pages even once later rounds see its point.
            var tables = syncPoints.Select(x => x.syn_table).ToList();
            var newTables = _tables.Where(x => !tables.Contains(x.GetTypeName)).Select(x => x.GetTypeName).ToList();

            // Ends when a round yields no table with PaginationContinue set; an empty list on
            // entry downloads nothing.
            while (tableSyncList.Any())
            {
                var tableContinueList = new List<string>();
                var downloadTasks = new List<Task<GetEntitiesResult<IDataModel>>>();

                // Re-read each round so every page request and apply step sees the points stored
                // by the previous round.
                var updatedSyncPoints = GetSysSyncPoints();
                // Names that match no registered table are dropped here, and duplicate names still
                // start one download per table.
                foreach (var table in _tables.Where(x => tableSyncList.Contains(x.GetTypeName)))
                {
                    downloadTasks.Add(table.DownloadAsync(updatedSyncPoints));
                }

                // Results are applied as each download finishes rather than in start order, so one
                // slow table does not hold up applying the others.
                foreach (var task in downloadTasks.OrderByCompletion())
                {
                    var getEntriesResult = await task;

                    BraverixLogger.DefaultLogger.WriteLine(string.Format("GetEntriesAsync\t{0} ms \t{1} \t continue: {2}", timer.Elapsed.TotalMilliseconds, getEntriesResult.TypeName, getEntriesResult.PaginationContinue));

                    // Routes the result back by its TypeName; every result comes from a registered
                    // table, so a match is expected.
                    var table = _tables.First(x => x.GetTypeName == getEntriesResult.TypeName);
                    DataSyncCount downloadCount = null;
                    // Only new tables report to progress; existing tables get an incremental apply
                    // with a null progress.
                    if (newTables.Contains(getEntriesResult.TypeName))
                        downloadCount = table.CompleteDownload(database, updatedSyncPoints, getEntriesResult, progress);
                    else
                        downloadCount = table.CompleteSynchronizeDownload(database, updatedSyncPoints, getEntriesResult, null);

                    dataTriggers.Add(downloadCount);

                    if (syncInfo != null) syncInfo.AddServerSyncCount(downloadCount);
                    // Only tables with more pages go into the next round; the others are done for
                    // this run.
                    if (getEntriesResult.PaginationContinue)
                        tableContinueList.Add(getEntriesResult.TypeName);
                }

                tableSyncList = tableContinueList;

                BraverixLogger.DefaultLogger.WriteLine(string.Format("===========SyncDownloadAsync\t{0} ms \t continue: {1}", timer.Elapsed.TotalMilliseconds, tableContinueList.Count));
                timer.Restart();
            }
        }

        /// <summary>
        /// Clears local data inside one transaction; on failure the transaction is rolled back and
        /// the exception rethrown after logging, so the caller's sync stops.
        /// </summary>
        private void ClearDatabase(ISyncDatabase database)
        {
            try
            {
                // Clearing and re-adding the list makes every table registered from now on, so the
                // clear and the reload that follows cover all tables, not only the group chosen at
                // construction.
                _tables.Clear();
                AddAllTables();
                database.BeginTransaction();

                //clear all tables
                foreach (ISynchronizer table in _tables)
                {
                    table.Clear(database);
                }

                //clear points
                database.Execute("delete from SysSyncPoint where syn_type = 'T'");

                // Table data and 'T' points are committed together; the 'S' delete point is kept.
                database.Commit();
            }
            catch (Exception ex)
            {
                database.Rollback();

                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.WriteLine("ClearDatabase: Exception : " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Runs three cleanup deletes in one transaction; on failure it rolls back, logs and
        /// rethrows.
        /// </summary>
        private static void PostSynchronize(ISyncDatabase database)
        {
            try
            {
                // The table list in the first delete must stay in step with the exclusion list in
                // GetSyncStatus, which also leaves out Notification.
                database.BeginTransaction();

                //remove events of tables that are not uploaded
                database.Execute("delete from SysDataEvent where evt_table = 'DBVersion' or evt_table = 'ApplicationSettings' or evt_table = 'AssetSettings' or evt_table = 'GridSettings' or evt_table = 'FieldImageryOrder' or evt_table = 'FieldTaskCoverage' or evt_table = 'AssetGroup'");

                //remove insert/delete dependencies
                database.Execute("delete from SysDataEvent where evt_sys_row_id in (select a.evt_sys_row_id from SysDataEvent a inner join SysDataEvent b on a.evt_sys_row_id = b.evt_sys_row_id and a.evt_type = 'I' and b.evt_type = 'D');");

                //remove orphaned boundary features
                database.Execute("delete from FieldGeoBoundaryFeature where fgbf_fgf_id not in (select fgf_id from FieldGeoFeature)");

                database.Commit();
            }
            catch (Exception ex)
            {
                database.Rollback();

                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.WriteLine("PostSynchronize: Exception : " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Counts events that would still be uploaded and reports the latest table sync time. It
        /// reads only, through the IDatabase passed in, and needs no instance.
        /// </summary>
        public static SyncStatus GetSyncStatus(IDatabase db)
        {
            var syncStatus = new SyncStatus();

            // get pending changes for upload
            var changeCount = db.ExecuteScalar<int>(@"select ifnull(count(*), 0) as result 
                    from SysDataEvent 
                   where evt_table != 'DBVersion' and evt_table != 'ApplicationSettings' and evt_table != 'AssetSettings' and evt_table != 'GridSettings' and evt_table != 'FieldImageryOrder' and evt_table != 'FieldTaskCoverage' and evt_table != 'AssetGroup' and evt_table != 'Notification'
                     and evt_sys_row_id not in (select a.evt_sys_row_id 
                            from SysDataEvent a inner join SysDataEvent b on a.evt_sys_row_id = b.evt_sys_row_id and a.evt_type = 'I' and b.evt_type = 'D');");
            // The count skips the tables PostSynchronize purges plus Notification, and skips any
            // row id that has both an insert and a delete event, since such pairs cancel out.
            syncStatus.CurrentChangeCount = changeCount;

            // Uses the newest syn_date among table points, falling back to the fixed date literal
            // in the query when no table has synced.
            var lastSyncDateTime = db.ExecuteScalar<DateTime>("select ifnull(max(syn_date), '2014-01-01') from SysSyncPoint where syn_type = 'T'");
            // syn_date is written from DateTime.UtcNow in UpdateSyncPoint, so it is converted for
            // display here.
            syncStatus.LastSyncDateTime = lastSyncDateTime.ToLocalTime();

            return syncStatus;
        }

        /// <summary>
        /// Wraps every SysDataTrigger row as a DataSyncEvent, casting the stored trg_type back to
        /// DataEventType.
        /// </summary>
        public static SyncTriggerStatus GetTriggerEvents(IDatabase db)
        {
            return new SyncTriggerStatus(db.Table<SysDataTrigger>().Select(x => new DataSyncEvent
            {
                Table = x.trg_table,
                EventType = (DataEventType)x.trg_type,
                SysRowId = x.trg_row_id,
                SysRowVersion = x.trg_row_version
            }));
        }

        /// <summary>
        /// The caller's text is appended directly after the table name with no space or keyword
        /// added, so it must start with one, e.g. " where trg_table = 'Field'"; null or empty
        /// deletes every trigger row.
        /// </summary>
        public static void ResetTriggerEvents(IDatabase db, string whereClause)
        {
            var clause = string.IsNullOrEmpty(whereClause) ? "" : whereClause;
            clause = "delete from SysDataTrigger" + clause;
            db.Execute(clause);
        }

        /// <summary>
        /// Leaves the result untouched when every point has a non-zero byte. Otherwise it sets
        /// Error with a message such as "Field, Asset did not sync.", and only tables that already
        /// have a point can be listed.
        /// </summary>
        private static void CheckTableSyncCompleted(List<SysSyncPoint> sysSyncPoints, SyncResult result)
        {
            // A point counts as unsynced when no byte of its row version is above zero, which is
            // the eight-zero-byte start value.
            var unsyncedTables = sysSyncPoints.Where(x => !x.syn_row_version.Any(value => value > 0)).Select(x => x.syn_table).ToArray();
            if (unsyncedTables.Length > 0)
            {
                result.ResultCode = SyncResultCode.Error;
                result.ErrorMessage = string.Join(", ", unsyncedTables) + " did not sync.";
            }
        }

        /// <summary>
        /// Only table points (type 'T') are read; ascending order by syn_row_version puts the
        /// lowest first, which GetSyncRowVersion relies on.
        /// </summary>
        private List<SysSyncPoint> GetSysSyncPoints()
        {
            return _db.Query<SysSyncPoint>(@"select * from SysSyncPoint where syn_type = 'T' order by syn_row_version").ToList();
        }

        /// <summary>
        /// The delete point is a single 'S' row with the table name "delete"; when none exists yet,
        /// an unsaved one is returned with the given version, or eight zero bytes when that is
        /// null.
        /// </summary>
        private SysSyncPoint GetSysSyncDeletePoint(byte[] rowVersion)
        {
            const string syncDelete = "delete";
            var sysSyncPoint = _db.Query<SysSyncPoint>(@"select * from SysSyncPoint where syn_type = 'S' and syn_table = ?", syncDelete).FirstOrDefault();
            // Left with syn_id 0, so the next UpdateSyncPoint inserts it instead of updating.
            if (sysSyncPoint == null)
                sysSyncPoint = new SysSyncPoint { syn_table = syncDelete, syn_type = "S", syn_date = DateTime.UtcNow, syn_row_version = rowVersion ?? new byte[8]};
            return sysSyncPoint;
        }

        /// <summary>
        /// Also updates the passed object's date and version in memory before writing it.
        /// </summary>
        private void UpdateSyncPoint(SysSyncPoint sysSyncPoint, byte[] rowVersion)
        {
            sysSyncPoint.syn_date = DateTime.UtcNow;
            sysSyncPoint.syn_row_version = rowVersion;

            // A zero syn_id means the point was never stored, as with the new point from
            // GetSysSyncDeletePoint, so it is inserted; otherwise only the version and date
            // change.
            if (sysSyncPoint.syn_id == 0)
                _db.Execute(@"insert into SysSyncPoint(syn_type, syn_table, syn_date, syn_row_version, syn_frm_id) values (?, ?, ?, ?, ?)", sysSyncPoint.syn_type, sysSyncPoint.syn_table, sysSyncPoint.syn_date, sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
            else
                _db.Execute(@"update SysSyncPoint set syn_row_version = ?, syn_date = ? where syn_id = ?", sysSyncPoint.syn_row_version, sysSyncPoint.syn_date, sysSyncPoint.syn_id);
        }

        /// <summary>
        /// frm_cmp_id is aliased to cmp_id so rows map onto FarmAccess like the server's list;
        /// ordering by frm_id lets FarmListsMatch compare by index.
        /// </summary>
        private List<FarmAccess> GetLocalFarmAcessList()
        {
            return _db.Query<FarmAccess>(@"select frm_id, frm_cmp_id as cmp_id from FarmMaster order by frm_id").ToList();
        }

        /// <summary>
        /// Both lists must be sorted by frm_id. They match when counts are equal and non-zero and
        /// frm_ids agree at each index. Each cmp_id in list2 must also appear somewhere in list1,
        /// but not at the same index.
        /// </summary>
        private bool FarmListsMatch(List<FarmAccess> list1, List<FarmAccess> list2)
        {
            // A differing count means a farm was added or removed.
            if (list1.Count != list2.Count) return false;
            // Two empty lists count as a mismatch so the caller takes the clear path and reports
            // NoActiveFarms.
            if (list1.Count == 0) return false;

            // Index-wise comparison works only because both lists are sorted by frm_id; e.g. 1,2
            // against 2,1 would fail.
            for (int index = 0; index < list1.Count; index++)
            {
                if (list1[index].frm_id != list2[index].frm_id) return false;
            }

            // Company ids are checked by membership, so local (1,A),(2,B) against server
            // (1,B),(2,A) still matches.
            var companyIds = list1.Select(x => x.cmp_id).ToList();
            for (int index = 0; index < list1.Count; index++)
            {
                if (!companyIds.Contains(list2[index].cmp_id)) return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first point's own array, which is the lowest-sorted one given
        /// GetSysSyncPoints' ordering, or eight zero bytes for an empty list.
        /// </summary>
        private byte[] GetSyncRowVersion(List<SysSyncPoint> list)
        {
            var rowVersion = new byte[8];

            // The stored array is returned as is, so callers share the point's byte array.
            var point = list.FirstOrDefault();

            if (point != null)
                rowVersion = point.syn_row_version;

            return rowVersion;
        }

        /// <summary>
        /// Returns the highest version in the list by numeric rank, or eight zero bytes for a null
        /// or empty list.
        /// </summary>
        private byte[] GetMaxRowVersion(List<SysSyncPoint> list)
        {
            var rowVersion = new byte[8];

            if (list != null && list.Count > 0)
            {
                // Ranks by SysRowUtility.ToInt64 rather than the stored blob order
                // GetSysSyncPoints uses.
                var point = list.OrderByDescending(x => SysRowUtility.ToInt64(x.syn_row_version)).First();
                rowVersion = point.syn_row_version;
            }

            return rowVersion;
        }

        /// <summary>
        /// Inserts one SysDataTrigger row per event in a single transaction; on failure it rolls
        /// back, logs and rethrows. Nothing happens when there are no events.
        /// </summary>
        private void AddDataTriggers(ISyncDatabase database, DataSyncCount dataTriggers)
        {
            if (dataTriggers.DataEvents.Any())
            {
                try
                {
                    database.BeginTransaction();
                    foreach (var item in dataTriggers.DataEvents)
                    {
                        database.Execute("insert into SysDataTrigger(trg_type, trg_table, trg_row_id, trg_row_version) values (?, ?, ?, ?)", item.EventType, item.Table, item.SysRowId, item.SysRowVersion);
                    }
                    database.Commit();
                }
                catch (Exception ex)
                {
                    database.Rollback();

                    BraverixLogger.DefaultLogger.LogException(ex);
                    BraverixLogger.DefaultLogger.WriteLine("AddDataTriggers: Exception : " + ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Insert-or-update form of AddDataTriggers, used after SynchronizeAsync so a row id
        /// already holding a trigger is not recorded twice.
        /// </summary>
        private void UpdateDataTriggers(ISyncDatabase database, DataSyncCount dataTriggers)
        {
            if (dataTriggers.DataEvents.Any())
            {
                try
                {
                    database.BeginTransaction();
                    foreach (var item in dataTriggers.DataEvents)
                    {
                        // Matches on trg_row_id alone; the table name and event type are not part
                        // of the lookup.
                        var trigger = database.Query<SysDataTrigger>("select * from SysDataTrigger where trg_row_id = ?", item.SysRowId).FirstOrDefault();
                        // A new row id gets a full insert; an existing one keeps its type and
                        // table and only has its version replaced by the latest event.
                        if (trigger == null)
                            database.Execute("insert into SysDataTrigger(trg_type, trg_table, trg_row_id, trg_row_version) values (?, ?, ?, ?)", item.EventType, item.Table, item.SysRowId, item.SysRowVersion);
                        else
                            database.Execute("update SysDataTrigger set trg_row_version = ? where trg_id = ?", item.SysRowVersion, trigger.trg_id);
                    }
                    database.Commit();
                }
                catch (Exception ex)
                {
                    database.Rollback();

                    BraverixLogger.DefaultLogger.LogException(ex);
                    BraverixLogger.DefaultLogger.WriteLine("UpdateDataTriggers: Exception : " + ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// GET against the "MobileFarmAccess" collection; the version sent is the lowest local
        /// table point.
        /// </summary>
        private async Task<StateResult<FarmAccess>> GetServerFarmAcessList(byte[] rowVersion)
        {
            return await GetServerSync<FarmAccess>(rowVersion, "MobileFarmAccess");
        }

        /// <summary>
        /// POSTs each local table point as a table name and version pair; the items returned name
        /// the tables that SynchronizeAsync then downloads.
        /// </summary>
        private async Task<StateResult<ServerSyncPoint>> GetServerSyncPoints(byte[] rowVersion, IList<SysSyncPoint> list)
        {
            // Local field names are mapped to the server's table_name and sys_row_version property
            // names before serialising.
            var syncList = list.Select(x => new ServerSyncPoint { table_name = x.syn_table, sys_row_version = x.syn_row_version }).ToList();
            return await GetServerSync(rowVersion, "Sync", syncList);
        }

        /// <summary>
        /// GET against "SyncDelete"; callers pass the stored delete point's version, not the table
        /// points.
        /// </summary>
        private async Task<StateResult<ServerSyncDelete>> GetServerSyncDeletes(byte[] rowVersion)
        {
            return await GetServerSync<ServerSyncDelete>(rowVersion, "SyncDelete");
        }

        /// <summary>
        /// Sends the row version as a base64 header and returns the JSON body as a list together
        /// with the version from the response header. Failures are raised as exceptions carrying
        /// the status or message, the version and the URL.
        /// </summary>
        private async Task<StateResult<T>> GetServerSync<T>(byte[] rowVersion, string collection, IList<T> list = null)
        {
            // request sync info
            BraverixLogger.DefaultLogger.WriteLine("GetServerSync\t" + collection + "\t" + SysRowUtility.ToString(rowVersion));

            // Passing a list turns the call into a POST with a JSON body; without one it is a GET.
            var method = list != null ? HttpMethod.Post : HttpMethod.Get;
            using (var request = new HttpRequestMessage(method, collection))
            {
                // Base64 is used to carry the binary version in a text header; the response
                // carries one back in the same form.
                request.Headers.Add("sys_row_version", Convert.ToBase64String(rowVersion));

                if (method == HttpMethod.Post)
                    request.Content = new StringContent(JsonConvert.SerializeObject(list), Encoding.UTF8, "application/json");

                try
                {
                    using (HttpResponseMessage response = await _client.SendAsync(request,System.Threading.CancellationToken.None))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            // Eight zero bytes is the result version when the server sends no
                            // sys_row_version header.
                            var syncRowVersion = new byte[8];
                            var keyValueHeaders = response.Headers.FirstOrDefault(x => x.Key == "sys_row_version");
                            // FirstOrDefault on headers yields a default pair when the header is
                            // missing, so comparing with default detects absence.
                            if (!keyValueHeaders.Equals(default(KeyValuePair<string, IEnumerable<string>>)))
                            {
                                var rowVersionBase64 = keyValueHeaders.Value.First();
                                syncRowVersion = Convert.FromBase64String(rowVersionBase64);
                            }

                            using (Stream stream = await response.Content.ReadAsStreamAsync())
                            using (StreamReader streamReader = new StreamReader(stream))
                            using (JsonTextReader jsonReader = new JsonTextReader(streamReader))
                            {
                                // Deserialised straight from the stream rather than read into a
                                // string first.
                                var obj = new JsonSerializer().Deserialize<List<T>>(jsonReader);
                                return new StateResult<T>(obj, syncRowVersion);
                            }
                        }
                        // A non-success status is raised as an error with the same context, so
                        // callers never take it for an empty list.
                        throw new Exception(string.Format("GetServerSync status={0} sys_row_version={1} url={2}", response.StatusCode, SysRowUtility.ToString(rowVersion), request.RequestUri));
                    }
                }
                catch (TaskCanceledException taskCanceledException)
                {
                    // The request is sent with CancellationToken.None, so the token here reports
                    // no cancellation and the exception is wrapped with the request's context; the
                    // bare rethrow covers a token that was cancelled.
                    if (!taskCanceledException.CancellationToken.IsCancellationRequested)
                        throw new Exception(string.Format("GetServerSync message={0} sys_row_version={1} url={2}", taskCanceledException.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), taskCanceledException);
                    else
                        throw;
                }
                catch (System.Net.WebException webException)
                {                    
                    // Network failures are wrapped the same way, with the original kept as the
                    // inner exception.
                    throw new Exception(string.Format("GetServerSync message={0} sys_row_version={1} url={2}", webException.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), webException);

                }
            }
        }

        /// <summary>
        /// Registers a TableSynchronizer for the table, with its own ServiceClient over the shared
        /// HTTP client; the call order of these helpers sets the upload and download order.
        /// </summary>
        private void AddTableSync<T>(Table<T> table) where T : class, IDataModel, new()
        {
            var service = new ServiceClient<T>(table, _client);
            var tableSync = new TableSynchronizer<T>(table, service, _db);
            _tables.Add(tableSync);
        }

        /// <summary>
        /// Same registration as AddTableSync but with LookupTableSynchronizer; AddAllTables
        /// registers lookup tables first.
        /// </summary>
        private void AddLookupTableSync<T>(Table<T> table) where T : class, IDataModel, new()
        {
            var service = new ServiceClient<T>(table, _client);
            var tableSync = new LookupTableSynchronizer<T>(table, service, _db);
            _tables.Add(tableSync);
        }

        /// <summary>
        /// Same registration but with UpdateTableSynchronizer, which AddAllTables and
        /// AddFarmFilesTables use for FarmFile only.
        /// </summary>
        private void AddUpdateTableSync<T>(Table<T> table) where T : class, IDataModel, new()
        {
            var service = new ServiceClient<T>(table, _client);
            var tableSync = new UpdateTableSynchronizer<T>(table, service, _db);
            _tables.Add(tableSync);
        }

        /// <summary>
        /// Picks the table set in three steps, and the first that applies returns. Any bit from the
        /// combined constant registers all tables. Any other value at or above None adds the
        /// flagged subsets. Smaller values go to the switch, one set each.
        /// </summary>
        private void AddTables(SyncTableGroup tableGroup)
        {
            // The sync screens' groups are bits from None up and may be combined; a combination
            // registers the union of its groups' tables. No table is marked with these groups, so
            // None and Normal (full syncs) and the first download's data groups register every table.
            const SyncTableGroup allTableGroups = SyncTableGroup.None | SyncTableGroup.Normal | SyncTableGroup.Basic | SyncTableGroup.Tasks | SyncTableGroup.Crops | SyncTableGroup.TillageTypes | SyncTableGroup.Harvest | SyncTableGroup.Boundaries | SyncTableGroup.Water | SyncTableGroup.Other;
            // Any overlap with the combined mask wins, even when subset flags such as Login are
            // also set.
            if ((tableGroup & allTableGroups) != 0)
            {
                AddAllTables();
                return;
            }
            // Flags here may be combined, e.g. Login with Notes registers both subsets; a value
            // with none of the four flags registers nothing.
            if (tableGroup >= SyncTableGroup.None)
            {
                if (tableGroup.HasFlag(SyncTableGroup.Login)) AddFastLoginSyncTable();
                if (tableGroup.HasFlag(SyncTableGroup.Navigator)) AddTimeTrackerTables();
                if (tableGroup.HasFlag(SyncTableGroup.Notes)) AddCRMNotesTables();
                if (tableGroup.HasFlag(SyncTableGroup.NotificationTable)) AddNotificationsTable();
                return;
            }
            // Single values only; a value matching no case leaves _tables empty.
            switch (tableGroup)
            {
                case SyncTableGroup.All:
                    AddAllTables();
                    break;
                case SyncTableGroup.Futures:
                    AddFuturesTables();
                    break;
                case SyncTableGroup.FarmFiles:
                    AddFarmFilesTables();
                    break;
                case SyncTableGroup.TimeTracker:
                    AddTimeTrackerTables();
                    break;
                case SyncTableGroup.FieldGeoFeature:
                    AddFieldGeoFeatureTable();
                    break;
                case SyncTableGroup.CRMNotes:
                    AddCRMNotesTables();
                    break;
                case SyncTableGroup.AssetSyncSettings:
                    AddAssetSyncSettingsTable();
                    break;
                case SyncTableGroup.DeviceSyncSettings:
                    AddDeviceSyncSettingsTable();
                    break;
                case SyncTableGroup.Notifications:
                    AddNotificationsTable();
                    break;
                case SyncTableGroup.FastLoginSync:
                    AddFastLoginSyncTable();
                    break;
            }
        }

        /// <summary>
        /// Lookup tables come first and data tables follow, so uploads and downloads start with
        /// lookups and upload deletes run data tables first, in reverse.
        /// </summary>
        private void AddAllTables()
        {
            //lookup
            AddLookupTableSync(Tables.Table<ModuleAccessView>());
            AddLookupTableSync(Tables.Table<ModuleAccessResourceView>());
            AddLookupTableSync(Tables.Table<ResourceAccessView>());
            AddLookupTableSync(Tables.Table<BrireBexView>());
            AddLookupTableSync(Tables.Table<SessionTaskStatus>());
            AddLookupTableSync(Tables.Table<ApplicationUnitsOfMeasure>());
            AddLookupTableSync(Tables.Table<CodeCropType>());
            AddLookupTableSync(Tables.Table<CropGrade>());
            AddLookupTableSync(Tables.Table<CropGradesCompanyView>());
            AddLookupTableSync(Tables.Table<CropSubType>());
            AddLookupTableSync(Tables.Table<CropVariety>());
            AddLookupTableSync(Tables.Table<Disease>());
            AddLookupTableSync(Tables.Table<FarmContractType>());
            AddLookupTableSync(Tables.Table<FertilizerProduct>());
            AddLookupTableSync(Tables.Table<FertilizerType>());
            AddLookupTableSync(Tables.Table<FieldContractStatus>());
            AddLookupTableSync(Tables.Table<FieldReportType>());
            AddLookupTableSync(Tables.Table<FieldReportView>());
            AddLookupTableSync(Tables.Table<FieldReportViewCompany>());
            AddLookupTableSync(Tables.Table<FieldReportQuestionType>());
            AddLookupTableSync(Tables.Table<FieldReportQuestionGroup>());
            AddLookupTableSync(Tables.Table<FieldReportQuestion>());
            AddLookupTableSync(Tables.Table<FieldReportQuestionOption>());
            AddLookupTableSync(Tables.Table<CompanyFertilizerView>());
            AddLookupTableSync(Tables.Table<Insect>());
            AddLookupTableSync(Tables.Table<Nematode>());
            AddLookupTableSync(Tables.Table<ActiveIngredient>());
            AddLookupTableSync(Tables.Table<PesticideType>());
            AddLookupTableSync(Tables.Table<Pesticide>());
            AddLookupTableSync(Tables.Table<PesticideActiveIngredient>());
            AddLookupTableSync(Tables.Table<PesticideCompanyView>());
            AddLookupTableSync(Tables.Table<PesticideCropDefault>());
            AddLookupTableSync(Tables.Table<PlacementType>());
            AddLookupTableSync(Tables.Table<Weed>());
            AddLookupTableSync(Tables.Table<YieldUnitsOfMeasure>());
            AddLookupTableSync(Tables.Table<GRS_EventDescription>());
            AddLookupTableSync(Tables.Table<GRS_Model>());
            AddLookupTableSync(Tables.Table<GRS_ModelEvents>());
            AddLookupTableSync(Tables.Table<FieldBenchmarkIcon>());
            AddLookupTableSync(Tables.Table<FarmCommoditySaleUnit>());
            AddLookupTableSync(Tables.Table<PesticideRateUnit>());
            AddLookupTableSync(Tables.Table<FieldCropDateCategory>());
            AddLookupTableSync(Tables.Table<FuturesSymbol>());
            AddLookupTableSync(Tables.Table<FuturesMonth>());
            AddLookupTableSync(Tables.Table<FuturesPrice>());
            AddLookupTableSync(Tables.Table<ExpenseType>());
            AddLookupTableSync(Tables.Table<UnitOfMeasure>());
            AddLookupTableSync(Tables.Table<MaterialFormUnitOfMeasure>());
            AddLookupTableSync(Tables.Table<OperationType>());
            AddLookupTableSync(Tables.Table<SoilType>());
            AddLookupTableSync(Tables.Table<AssetIcon>());
            AddLookupTableSync(Tables.Table<AssetMake>());
            AddLookupTableSync(Tables.Table<AssetType>());
            AddLookupTableSync(Tables.Table<Asset>());
            AddLookupTableSync(Tables.Table<FarmImplement>());
            AddLookupTableSync(Tables.Table<AssetSyncActivity>());
            AddLookupTableSync(Tables.Table<Device>());
            AddLookupTableSync(Tables.Table<DeviceSyncActivity>());
            AddLookupTableSync(Tables.Table<AssetDevice>());
            AddLookupTableSync(Tables.Table<FieldAudit>());
            AddLookupTableSync(Tables.Table<AssetProfile>());
            AddLookupTableSync(Tables.Table<ImplementProfile>());
            AddLookupTableSync(Tables.Table<AssetGroup>());
            AddLookupTableSync(Tables.Table<FarmBinType>());
            AddLookupTableSync(Tables.Table<CropRootstock>());
            AddLookupTableSync(Tables.Table<CropVarietyClone>());
            AddLookupTableSync(Tables.Table<ObservationType>());
            AddLookupTableSync(Tables.Table<ObservationTypeCrop>());
            AddLookupTableSync(Tables.Table<ObservationTypeOption>());
            AddLookupTableSync(Tables.Table<ObservationTypeGroup>());
            AddLookupTableSync(Tables.Table<ObservationTypeLock>());
            AddLookupTableSync(Tables.Table<CollectionFormType>());
            AddLookupTableSync(Tables.Table<CollectionQuestionType>());
            AddLookupTableSync(Tables.Table<CollectionQuestionGroup>());
            AddLookupTableSync(Tables.Table<CollectionQuestion>());
            AddLookupTableSync(Tables.Table<CollectionQuestionOption>());
            AddLookupTableSync(Tables.Table<TankMix>());
            AddLookupTableSync(Tables.Table<TankMixIngredient>());
            AddLookupTableSync(Tables.Table<CropDisease>());
            AddLookupTableSync(Tables.Table<CropInsect>());
            AddLookupTableSync(Tables.Table<CropNematode>());
            AddLookupTableSync(Tables.Table<CompanyView>());
            AddLookupTableSync(Tables.Table<MasterCommodity>());
            AddLookupTableSync(Tables.Table<OrganizationCommodity>());
            AddLookupTableSync(Tables.Table<FieldPlan>());
            AddLookupTableSync(Tables.Table<CollectionQuestionLanguage>());
            AddLookupTableSync(Tables.Table<CollectionQuestionOptionLanguage>());
            AddLookupTableSync(Tables.Table<ObservationTypeLanguage>());
            AddLookupTableSync(Tables.Table<ObservationTypeOptionLanguage>());
            AddLookupTableSync(Tables.Table<CollectionQuestionGroupLanguage>());
            AddLookupTableSync(Tables.Table<MaterialIngredient>());

            //table
            AddTableSync(Tables.Table<AccountSettings>());
            AddTableSync(Tables.Table<AssetSyncSettings>());
            AddTableSync(Tables.Table<FarmMaster>());
            AddTableSync(Tables.Table<Client>());
            AddTableSync(Tables.Table<GrowerFarm>());
            AddTableSync(Tables.Table<Mitevex.Core.DataModel.Field>());
            AddTableSync(Tables.Table<GuidancePattern>());
            AddTableSync(Tables.Table<Landmark>());
            AddTableSync(Tables.Table<StrategicCropPlan>());
            AddTableSync(Tables.Table<FieldDetail>());
            AddTableSync(Tables.Table<FarmEvent>());
            AddTableSync(Tables.Table<EventField>());
            AddTableSync(Tables.Table<EventTypeDetail>());
            AddTableSync(Tables.Table<FarmBinDetails>());
            AddTableSync(Tables.Table<FarmCommodity>());
            AddTableSync(Tables.Table<FarmContract>());
            AddTableSync(Tables.Table<FarmBinTransaction>());
            AddTableSync(Tables.Table<FarmBinTransactionAsset>());
            AddTableSync(Tables.Table<FarmBinTransactionUnitType>());
            AddTableSync(Tables.Table<FieldBenchmarkLocation>());
            AddTableSync(Tables.Table<FieldCropPlan>());
            AddTableSync(Tables.Table<FieldIrrigation>());
            AddTableSync(Tables.Table<FieldLocation>());
            AddTableSync(Tables.Table<FieldContract>());
            AddTableSync(Tables.Table<FieldPath>());
            AddTableSync(Tables.Table<FieldReport>());
            AddTableSync(Tables.Table<FieldReportDisease>());
            AddTableSync(Tables.Table<FieldReportInsect>());
            AddTableSync(Tables.Table<FieldReportNematode>());
            AddTableSync(Tables.Table<FieldReportWeed>());
            AddTableSync(Tables.Table<FieldReportSoil>());
            AddTableSync(Tables.Table<FieldReportPath>());
            AddTableSync(Tables.Table<FieldReportQuestionAnswer>());
            AddTableSync(Tables.Table<FieldReportAction>());
            AddTableSync(Tables.Table<FieldReportQuestionRating>());
            AddTableSync(Tables.Table<FieldGeoFeature>());
            AddTableSync(Tables.Table<SubOperationType>());
            AddTableSync(Tables.Table<SessionTask>());
            AddTableSync(Tables.Table<Session>());
            AddTableSync(Tables.Table<SessionAsset>());
            AddTableSync(Tables.Table<SessionCondition>());
            AddTableSync(Tables.Table<SessionConditionRestriction>());
            AddTableSync(Tables.Table<SessionImplement>());
            AddTableSync(Tables.Table<SessionOperator>());
            AddTableSync(Tables.Table<SessionTankMix>());
            AddTableSync(Tables.Table<SessionHarvest>());
            AddTableSync(Tables.Table<FieldHarvestData>());
            AddTableSync(Tables.Table<Material>());
            AddTableSync(Tables.Table<SessionMaterial>());
            AddTableSync(Tables.Table<SessionGuidancePattern>());
            AddTableSync(Tables.Table<FieldCropDate>());
            AddTableSync(Tables.Table<FieldZone>());
            AddTableSync(Tables.Table<FieldZoneDetail>());
            AddTableSync(Tables.Table<GeoFileLayer>());
            AddTableSync(Tables.Table<ProductApplicationDetail>());
            AddTableSync(Tables.Table<PesticideApplication>());
            AddTableSync(Tables.Table<ProductRecommendationField>());
            AddTableSync(Tables.Table<SeedDetail>());
            AddTableSync(Tables.Table<SoilPlacementActual>());
            AddTableSync(Tables.Table<ActualApplicationProduct>());
            AddTableSync(Tables.Table<FarmExpense>());
            AddTableSync(Tables.Table<FarmExpenseFertilizer>());
            AddTableSync(Tables.Table<FarmExpensePesticide>());
            AddTableSync(Tables.Table<FarmExpenseSeed>());
            AddTableSync(Tables.Table<FarmContact>());
            AddTableSync(Tables.Table<TimeTrackerCategory>());
            AddTableSync(Tables.Table<TimeTrackerItem>());
            AddTableSync(Tables.Table<TimeTrackerComment>());
            AddTableSync(Tables.Table<FarmFertilizerView>());
            AddTableSync(Tables.Table<FarmMechanicalExpense>());
            AddTableSync(Tables.Table<OtherExpense>());
            AddTableSync(Tables.Table<SoilTest>());
            AddTableSync(Tables.Table<FieldYieldData>());
            AddTableSync(Tables.Table<FarmNote>());
            AddTableSync(Tables.Table<NoteComment>());
            AddTableSync(Tables.Table<NoteFarm>());
            AddTableSync(Tables.Table<NoteFollowUp>());
            AddTableSync(Tables.Table<FieldSoilDetails>());
            AddTableSync(Tables.Table<DeviceSyncSettings>());
            AddTableSync(Tables.Table<FarmBinApplicationDetail>());
            AddTableSync(Tables.Table<FarmBinApplicationProduct>());
            AddTableSync(Tables.Table<OperatorGroup>());
            AddTableSync(Tables.Table<ContactOperatorGroup>());
            AddTableSync(Tables.Table<ContactAccessRole>());
            AddTableSync(Tables.Table<Notification>());
            AddTableSync(Tables.Table<FarmFileFarmBin>());
            AddTableSync(Tables.Table<PermanentCrop>());
            AddTableSync(Tables.Table<ObservationResponse>());
            AddTableSync(Tables.Table<PermanentCropBinTransaction>());
            AddTableSync(Tables.Table<PermanentCropFarmFile>());
            // The only table in the full set registered with the update-style synchronizer.
            AddUpdateTableSync(Tables.Table<FarmFile>());
            AddTableSync(Tables.Table<MaterialTimingRestriction>());
            AddTableSync(Tables.Table<CollectionForm>());
            AddTableSync(Tables.Table<CollectionFormAnswer>());
            AddTableSync(Tables.Table<PermanentCropCollectionForm>());
            AddTableSync(Tables.Table<OtherExpenseCategory>());
            AddTableSync(Tables.Table<Boundary>());
        }

        /// <summary>
        /// The same three futures lookups that AddAllTables registers, on their own.
        /// </summary>
        private void AddFuturesTables()
        {
            AddLookupTableSync(Tables.Table<FuturesSymbol>());
            AddLookupTableSync(Tables.Table<FuturesMonth>());
            AddLookupTableSync(Tables.Table<FuturesPrice>());
        }

        /// <summary>
        /// Registers FarmFile with the update-style synchronizer, as in the full set.
        /// </summary>
        private void AddFarmFilesTables()
        {
            AddUpdateTableSync(Tables.Table<FarmFile>());
        }

        /// <summary>
        /// Used by both the TimeTracker value and the Navigator flag.
        /// </summary>
        private void AddTimeTrackerTables()
        {
            AddTableSync(Tables.Table<FarmContact>());
            AddTableSync(Tables.Table<TimeTrackerCategory>());
            AddTableSync(Tables.Table<TimeTrackerItem>());
            AddTableSync(Tables.Table<TimeTrackerComment>());
        }

        private void AddFieldGeoFeatureTable()
        {
            AddTableSync(Tables.Table<FieldGeoFeature>());
        }

        private void AddCRMNotesTables()
        {
            AddTableSync(Tables.Table<FarmNote>());
            AddTableSync(Tables.Table<NoteFarm>());
            AddTableSync(Tables.Table<NoteFollowUp>());
            AddTableSync(Tables.Table<NoteComment>());
        }

        private void AddAssetSyncSettingsTable()
        {
            AddTableSync(Tables.Table<AssetSyncSettings>());
        }

        private void AddDeviceSyncSettingsTable()
        {
            AddTableSync(Tables.Table<DeviceSyncSettings>());
        }

        private void AddNotificationsTable()
        {
            AddTableSync(Tables.Table<Notification>());
        }

        /// <summary>
        /// Login subset: access and view lookups first, then account, asset-sync, crop-plan and
        /// farm tables, in the same relative order as in AddAllTables.
        /// </summary>
        private void AddFastLoginSyncTable()
        {
            //lookup
            AddLookupTableSync(Tables.Table<ModuleAccessView>());
            AddLookupTableSync(Tables.Table<ModuleAccessResourceView>());
            AddLookupTableSync(Tables.Table<ResourceAccessView>());
            AddLookupTableSync(Tables.Table<BrireBexView>());

            //table
            AddTableSync(Tables.Table<AccountSettings>());
            AddTableSync(Tables.Table<AssetSyncSettings>());
            AddTableSync(Tables.Table<StrategicCropPlan>());
            AddTableSync(Tables.Table<FarmMaster>());
        }

        #region Nested type: StateResult

        /// <summary>
        /// Holds a server list together with the version from its response header, which callers
        /// store as the next sync point.
        /// </summary>
        private class StateResult<T>
        {
            public StateResult(List<T> items, byte[] sysRowVersion)
            {
                Items = items;
                SysRowVersion = sysRowVersion;
            }

            public List<T> Items { get; private set; }
            /// <summary>
            /// Eight zero bytes when the response had no sys_row_version header.
            /// </summary>
            public byte[] SysRowVersion { get; private set; }
        }

        #endregion
    }
}
