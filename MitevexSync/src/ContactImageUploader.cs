/*
 * Sends contact pictures recorded as file events for FarmContact rows. UploadFilesAsync joins the
 * events to their contact rows to get the farm and contact ids, in event order. It posts the files
 * one after another and sums the counts. UploadFileAsync opens the local file and sends it as a
 * multipart POST in a part named "file". The event is deleted on success or when the file is
 * missing; a failed send keeps it. GetPendingUploadCount counts every FarmContact event, while the
 * upload query picks only events with a matching contact row.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using PCLStorage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using FileInfo = Mitevex.Sync.Models.FileInfo;

namespace Mitevex.Sync
{
    /// <summary>
    /// Uploads contact pictures taken on the device: the file events recorded for FarmContact rows
    /// (SysFileEvent), each posted to ContactImage/{farm}/{contact} as the ContactImageDownloader
    /// fetches them. A sent picture's event is removed; a failed one stays for the next run.
    /// </summary>
    public class ContactImageUploader : FileUploader
    {
        public ContactImageUploader(IDatabase db, HttpMessageInvoker client, string basePath) : base(db, client, basePath) { }

        public override string FileType
        {
            get
            {
                return "contact";
            }
        }

        public override int GetPendingUploadCount()
        {
            // Counts pending events in the table, not files on disk.
            return _db.ExecuteScalar<int>(@"select ifnull(count(*), 0)
                    from SysFileEvent
                   where sfe_table = 'FarmContact'");
        }

        public async override Task<FileSyncCount> UploadFilesAsync(IProgress<int> progress = null)
        {
            // The column aliases fill the matching FileInfo properties; ordering by sfe_id sends
            // the oldest event first.
            var files = _db.Query<FileInfo>(@"select c.fcn_frm_id as FarmId, c.fcn_id as Id, e.sfe_file as FileName, e.sfe_sys_row_id as SysRowId
                    from SysFileEvent e inner join FarmContact c on c.sys_row_id = e.sfe_sys_row_id
                   where e.sfe_table = 'FarmContact'
                   order by e.sfe_id");
            var fileSyncCount = new FileSyncCount();
            // Each upload is awaited before the next starts, so only one file is sent at a time.
            foreach (var fileInfo in files)
            {
                // A null contact id becomes 0 in the path; farm 12 with contact 345 gives
                // ContactImage/12/345.
                var uri = $@"ContactImage/{fileInfo.FarmId}/{fileInfo.Id.GetValueOrDefault()}";
                fileSyncCount.Add(await UploadFileAsync(fileInfo, uri, progress));
            }
            return fileSyncCount;
        }

        async Task<FileSyncCount> UploadFileAsync(FileInfo fileInfo, string uri, IProgress<int> progress)
        {
            var syncCount = new FileSyncCount();
            var timer = new Stopwatch();
            timer.Start();
            var file = await FileSystem.Current.GetFileFromPathAsync(fileInfo.FileName);
            // A null file is logged as missing, and its event is deleted so that later runs stop
            // picking it up.
            if (file == null)
            {
                // The picture is gone, so there is nothing left to send.
                BraverixLogger.DefaultLogger.WriteLine("Missing File\t" + fileInfo.FileName);
                // Deletes by sys row id, so every FarmContact event for that contact goes, not
                // only this one.
                _db.Execute(@"delete from SysFileEvent where sfe_table = 'FarmContact' and sfe_sys_row_id = ?", fileInfo.SysRowId);
                return syncCount;
            }
            using (var request = new HttpRequestMessage(HttpMethod.Post, uri))
            using (var content = new MultipartFormDataContent())
            using (var stream = await file.OpenAsync(PCLStorage.FileAccess.Read))
            {
                request.Content = content;
                content.Add(new StreamContent(stream), "file", Path.GetFileName(fileInfo.FileName));
                // The stream's length is read for the count before the request is sent.
                long size = stream.Length;
                bool succeeded;
                // Sent with no cancellation; an exception here leaves this method and the calling
                // loop, so the remaining files are not tried in that run.
                using (var response = await _client.SendAsync(request, CancellationToken.None))
                {
                    succeeded = response.IsSuccessStatusCode;
                }
                if (succeeded)
                {
                    syncCount.Size = size;
                    syncCount.SucceededCount = 1;
                    syncCount.FileName = fileInfo.FileName;
                    // As in the missing-file case, all of the contact's events are removed once
                    // the picture has been sent.
                    _db.Execute(@"delete from SysFileEvent where sfe_table = 'FarmContact' and sfe_sys_row_id = ?", fileInfo.SysRowId);
                    // Progress rises by one per file actually sent.
                    progress?.Report(1);
                }
                else
                {
                    // The event is kept for the next run, and the empty count adds nothing to the
                    // total.
                    BraverixLogger.DefaultLogger.WriteLine("Upload Failed\t" + fileInfo.FileName);
                }
            }
            // Timing is logged after both a sent and a failed upload, but not in the missing-file
            // case, which returns earlier.
            BraverixLogger.DefaultLogger.WriteLine("===========UploadFileAsync\t" + timer.Elapsed.TotalMilliseconds + "\t" + fileInfo.FileName);
            return syncCount;
        }
    }
}
