/*
 * Base for uploaders: holds the database, HTTP client and base path that subclasses share. It also
 * gives them path rebasing and empty-folder removal for files they have uploaded. Subclasses
 * supply the file type, the pending count and the upload itself.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using FileInfo = Mitevex.Sync.Models.FileInfo;
using PCLStorage;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
    public abstract class FileUploader : IFileUploader
    {
        protected IDatabase _db;
        protected HttpMessageInvoker _client;
        protected string _basePath;

        public FileUploader(IDatabase db, HttpMessageInvoker client, string basePath)
        {
            _db = db;
            _client = client;
            _basePath = basePath;
        }

        public abstract string FileType { get; }
        public abstract int GetPendingUploadCount();
        public abstract Task<FileSyncCount> UploadFilesAsync(IProgress<int> progress);

        /// <summary>
        /// Rebases a stored file's directory onto _basePath at the last occurrence of the path
        /// segment searched for here; a directory without the segment is returned unchanged.
        /// </summary>
        protected string GetFolderPath(FileInfo fileInfo)
        {
            var dirName = Path.GetDirectoryName(fileInfo.FileName);
            var index = dirName.IndexOf("SeldeTroMobile");
            if (index != -1)
            {
                var relativePath = dirName.Substring(index);
                dirName = Path.Combine(_basePath.Substring(0, _basePath.LastIndexOf("SeldeTroMobile")), relativePath);
            }
            return dirName;
        }

        /// <summary>
        /// Deletes the folder only when it holds no files, so a folder stays until its last file is
        /// gone; a folder that is not found is skipped.
        /// </summary>
        protected async Task RemoveEmptyFolder(FileInfo fileInfo)
        {
            var folderPath = GetFolderPath(fileInfo);
            var folder = await FileSystem.Current.GetFolderFromPathAsync(folderPath);
            if (folder != null)
            {
                var files = await folder.GetFilesAsync();
                if (files.Count == 0)
                {
                    await folder.DeleteAsync();
                    BraverixLogger.DefaultLogger.WriteLine("Deleted Folder\t" + folderPath);
                }

            }
        }
    }
}
