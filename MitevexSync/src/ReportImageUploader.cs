/*
 * Uploads locally added report files listed in FarmFile, where rows with a negative fil_id and a
 * positive fil_ref_id are pending. UploadFilesAsync reads them all, splits them with Batch(2) and
 * awaits each batch before the next; inside a batch every file is posted in parallel as multipart
 * form data. A successful upload deletes the FarmFile row, its SysDataEvent rows and the local
 * file, then removes the folder if it is left empty. A failed upload leaves everything in place,
 * so the row stays pending for the next run.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Infrastructure;
using Mitevex.Sync.Models;
using FileInfo = Mitevex.Sync.Models.FileInfo;
using PCLStorage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
    public class ReportImageUploader : FileUploader
    {
        public ReportImageUploader(IDatabase db, HttpMessageInvoker client, string basePath) : base(db, client, basePath) { }

        public override string FileType
        {
            get
            {
                return "report";
            }
        }

        public override int GetPendingUploadCount()
        {
            // Counts with the same filter UploadFilesAsync uses, so the count drops only as rows
            // are deleted after an upload or a missing file.
            return _db.ExecuteScalar<int>(@"select ifnull(count(*), 0)
                    from FarmFile
                    where fil_id < 0 and fil_ref_id > 0");
        }

        public async override Task<FileSyncCount> UploadFilesAsync(IProgress<int> progress = null)
        {
            var fileSyncCount = new FileSyncCount();
            // CropYear is selected as 0, so every upload URI carries 0 in that place; a null
            // fil_type becomes field_scouter, and all types are lowercased.
            var files = _db.Query<FileInfo>(@"select fil_frm_id as FarmId, fil_fld_id as FieldId, 0 as CropYear, fil_filename as FileName, lower(ifnull(fil_type, 'field_scouter')) as Type, fil_ref_id as FrpId, fil_fqu_id as Id, fil_description as Description, sys_row_id as SysRowId
                    from FarmFile
                   where fil_id < 0 and fil_ref_id > 0
                   order by fil_id desc");

            var batches = files.Batch(2);
            foreach (var batch in batches)
            {
                fileSyncCount.Add(await UploadAsync(batch, progress));
            }
            return fileSyncCount;
        }

        async Task<FileSyncCount> UploadAsync(IEnumerable<FileInfo> files, IProgress<int> progress)
        {
            List<Task<FileSyncCount>> tasks = new List<Task<FileSyncCount>>();

            foreach (var fileInfo in files)
            {
                // Example: FarmId 3, FieldId 7, Type field_scouter, FrpId 12, Id 5 give
                // File/3/0/7/field_scouter/12/5.
                var uri = $@"File/{fileInfo.FarmId}/{fileInfo.CropYear}/{fileInfo.FieldId}/{fileInfo.Type}/{fileInfo.FrpId}/{fileInfo.Id}";
                tasks.Add(UploadFileAsync(fileInfo, uri, progress));
            }

            await Task.WhenAll(tasks.ToArray());
            var fileSyncCount = new FileSyncCount();
            foreach (var task in tasks)
            {
                var syncCount = await task;
                // The file is matched back by the FileName set on success; empty folders are
                // removed only after the whole batch has finished.
                if (syncCount.SucceededCount > 0)
                {
                    var fileInfo = files.FirstOrDefault(x => x.FileName == syncCount.FileName);
                    await RemoveEmptyFolder(fileInfo);

                }
                fileSyncCount.Add(syncCount);
            }
            return fileSyncCount;
        }

        /// <summary>
        /// Returns an all-zero count unless the POST succeeds.
        /// </summary>
        async Task<FileSyncCount> UploadFileAsync(FileInfo fileInfo, string uri, IProgress<int> progress)
        {
            var syncCount = new FileSyncCount();
            var folderPath = GetFolderPath(fileInfo);
            var timer = new Stopwatch();
            timer.Start();
            var folder = await FileSystem.Current.GetFolderFromPathAsync(folderPath);
            if (folder != null)
            {
                using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri))
                {
                    MultipartFormDataContent content = new MultipartFormDataContent();
                    request.Content = content;
                    var fileName = Path.GetFileName(fileInfo.FileName);
                    try
                    {
                        var file = await folder.GetFileAsync(fileName);
                        if (file != null)
                        {
                            bool succeeded = false; ;
                            long size = 0;
                            // The stream stays open until SendAsync returns because the content
                            // reads it while sending; size is taken from it before the send.
                            using (var stream = await file.OpenAsync(PCLStorage.FileAccess.Read))
                            {
                                content.Add(new StreamContent(stream), "file", fileName);
                                size = stream.Length;
                                if (!string.IsNullOrEmpty(fileInfo.Description))
                                {
                                    // The comment part reuses the file name as its form file name.
                                    content.Add(new StringContent(fileInfo.Description), "file_comment", fileName);
                                }

                                BraverixLogger.DefaultLogger.WriteLine("Added Stream\t" + folderPath + "\t" + fileName);

                                // CancellationToken.None means a stop request does not interrupt a
                                // send in progress.
                                using (var httpResponse = await _client.SendAsync(request, CancellationToken.None))
                                {
                                    succeeded = httpResponse.IsSuccessStatusCode;
                                }
                            }

                            if (succeeded)
                            {
                                syncCount.Size = size;
                                syncCount.SucceededCount = 1;
                                syncCount.FileName = fileInfo.FileName;
                                // The row, its events and the file are deleted only after a
                                // success status, so a failed send can be retried on a later run.
                                _db.Execute(@"delete from FarmFile where sys_row_id = ?", fileInfo.SysRowId);
                                _db.Execute(@"delete from SysDataEvent where evt_sys_row_id = ?", fileInfo.SysRowId);
                                await file.DeleteAsync();
                                progress?.Report(1);
                            }
                            else
                            {
                                BraverixLogger.DefaultLogger.WriteLine("Upload Failed\t" + folderPath);
                            }
                        }
                    }
                    catch (FileNotFoundException e)
                    {
                        BraverixLogger.DefaultLogger.LogException(e);
                        _db.Execute(@"delete from FarmFile where sys_row_id = ?", fileInfo.SysRowId);
                        _db.Execute(@"delete from SysDataEvent where evt_sys_row_id = ?", fileInfo.SysRowId);
                        BraverixLogger.DefaultLogger.WriteLine("Missing File\t" + folderPath + "\t" + fileName);
                    }
                }
            }
            else
            {
                // A missing folder leaves the row in place, so it is tried again on the next run.
                BraverixLogger.DefaultLogger.WriteLine("Missing Folder\t" + timer.Elapsed.TotalMilliseconds + "\t" + folderPath);

            }
            BraverixLogger.DefaultLogger.WriteLine("===========UploadFileAsync\t" + timer.Elapsed.TotalMilliseconds + "\t" + folderPath);
            return syncCount;
        }
    }
}
