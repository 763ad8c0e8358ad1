using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.DI
{
    /// <summary>
    /// Files and folders of stored documents on the phone (System.IO).
    /// </summary>
    public class StorageDocumentManager : IStorageDocumentManager
    {
        /// <summary>
        /// Downloaded documents not opened for this long are removed by
        /// DeleteOutOfDatedStorageDocuments; they download again when opened.
        /// </summary>
        public static readonly TimeSpan StorageDocumentLifetime = TimeSpan.FromDays(30);

        public async Task<bool> Put(string filePath, byte[] bytes)
        {
            try
            {
                CreateDirectoryIfNeeded(filePath);
                using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    await stream.WriteAsync(bytes, 0, bytes.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                return false;
            }
        }

        public bool Move(string source, string destination)
        {
            if (!File.Exists(source))
                return false;
            CreateDirectoryIfNeeded(destination);
            if (File.Exists(destination))
                File.Delete(destination);
            File.Move(source, destination);
            return true;
        }

        public bool Copy(string source, string destination)
        {
            if (!File.Exists(source))
                return false;
            CreateDirectoryIfNeeded(destination);
            File.Copy(source, destination, true);
            return true;
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }

        public void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        public bool IsDirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Creates the folder a file is to be written in.
        /// </summary>
        public void CreateDirectoryIfNeeded(string filePath)
        {
            var folder = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
        }

        public bool IsFileExists(string path)
        {
            return File.Exists(path);
        }

        public string[] GetFileNames(string folderPath)
        {
            return Directory.Exists(folderPath) ? Directory.GetFiles(folderPath).Select(Path.GetFileName).ToArray() : new string[0];
        }

        public void DeleteOutOfDatedFiles(string folderPath, TimeSpan timeSpan)
        {
            if (!Directory.Exists(folderPath))
                return;
            var limit = DateTime.UtcNow - timeSpan;
            foreach (var file in new DirectoryInfo(folderPath).GetFiles("*", SearchOption.AllDirectories))
            {
                if (file.LastWriteTimeUtc < limit && file.LastAccessTimeUtc < limit)
                    file.Delete();
            }
        }

        /// <summary>
        /// Removes the downloaded documents of the current farm that were not opened within
        /// StorageDocumentLifetime, and marks them as not downloaded.
        /// </summary>
        public void DeleteOutOfDatedStorageDocuments()
        {
            var limit = DateTime.UtcNow - StorageDocumentLifetime;
            var folder = ViewModelBag.PhoneDataDir + "documents/" + ViewModelBag.FarmMasterId + "/";
            var files = Database.Instance.Query<FarmFile>("select * from FarmFile where fil_frm_id = ?", ViewModelBag.FarmMasterId);
            foreach (var file in files)
            {
                var details = FarmFileDetails.GetByFileId(file.fil_id);
                if (details == null || !details.fbfd_downloaded)
                    continue;
                var lastAccess = details.fbfd_last_access ?? DateTime.MinValue;
                if (lastAccess.ToUniversalTime() >= limit)
                    continue;
                DeleteFile(folder + file.fil_folder + "/" + file.fil_filename);
                details.fbfd_downloaded = false;
                details.Update();
            }
        }

        /// <summary>
        /// Copies a farm file into the folder of a report or job as a new farm file of that
        /// report's question, as PhotoProcessUtil.CloneFarmFile does for job photos.
        /// </summary>
        public void CopyFarmFile(FarmFile farmFile, Guid sysRowId, int fieldReportId, int questionId, string questionType)
        {
            PhotoProcessUtil.CloneFarmFile(farmFile, sysRowId, fieldReportId, farmFile.fil_fld_id, false, questionId, questionType);
        }

        /// <summary>
        /// Removes the thumbnails drawn for boundaries not yet synced, which are drawn again from
        /// the synced boundaries.
        /// </summary>
        public void DeleteUnsyncedThumbnailFolder(int farmmasterId)
        {
            DeleteDirectory(ThumbnailUtil.GetUnSyncedThumbnailFolderPath(farmmasterId));
        }
    }
}
