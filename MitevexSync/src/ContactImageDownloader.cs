/*
 * Downloads contact pictures for one farm in batches. It uses the farm's sync point to pick
 * FarmContact rows that have a picture and a sys_row_version newer than the point. Each call takes
 * at most 100 rows, starts an inherited DownloadFileAsync for each row in parallel, and sums their
 * FileSyncCount results. FileSynchronizer calls it repeatedly and moves the sync point forward
 * between calls.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
    public class ContactImageDownloader : FileDownloader
    {
        public ContactImageDownloader(IDatabase db, HttpMessageInvoker client, string basePath) : base(db, client, basePath) { }

        public override string FileType 
        {
            get
            {
                return "contact";
            }
        }

        public override int GetPendingDownloadCount(SysSyncPoint sysSyncPoint)
        {
            // Uses the same filter as DownloadFilesAsync but without the 100-row limit, so it
            // counts everything still pending for the farm.
            return _db.ExecuteScalar<int>(@"select ifnull(count(*), 0)
                    from FarmContact
                   where fcn_picture is not null 
                     and sys_row_version > ?
                     and fcn_frm_id = ?", sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
        }

        public async override Task<FileSyncCount> DownloadFilesAsync(SysSyncPoint sysSyncPoint, IProgress<int> progress, CancellationToken cancellationToken)
        {
            List<Task<FileSyncCount>> tasks = new List<Task<FileSyncCount>>();
            // Ordering by sys_row_version means the 100 rows taken are the oldest ones past the
            // sync point.
            var fileInfos = _db.Query<FileInfo>(@"select fcn_frm_id as FarmId, fcn_id as Id, fcn_picture as FileName, sys_row_version as SysRowVersion
                    from FarmContact
                   where fcn_picture is not null
                     and sys_row_version > ?
                     and fcn_frm_id = ?
                   order by sys_row_version limit 100", sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
            foreach (var fileInfo in fileInfos)
            {
                // A null Id becomes 0 in the URI.
                var uri = $@"ContactImage/{fileInfo.FarmId}/{fileInfo.Id.GetValueOrDefault()}";
                // Rows left after cancellation get no task, but tasks already started are still
                // awaited below.
                if (!cancellationToken.IsCancellationRequested)
                {
                    tasks.Add(DownloadFileAsync(fileInfo, uri, fileInfo.FileName, "contacts", progress, cancellationToken, null));
                }
            }
            BraverixLogger.DefaultLogger.WriteLine("DownloadFilesAsync ContactImage batch:\t" + fileInfos.Count);
            await Task.WhenAll(tasks.ToArray());
            var fileSyncCount = new FileSyncCount();
            foreach (var task in tasks)
            {
                fileSyncCount.Add(await task);
            }
            return fileSyncCount;
        }
    }
}
