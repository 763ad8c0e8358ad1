using System;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// Summary of the file sync.
    /// </summary>
    public class ServerFileSyncInfo
    {
        /// <summary>
        /// Result code.
        /// </summary>
        /// 
        public String result_code { get; set; }

        /// <summary>
        /// Number of seconds taken for the sync operation.
        /// </summary>
        public Double duration { get; set; }

        /// <summary>
        /// Number of files succeeded in the upload operation.
        /// </summary>
        public Int32 file_upload_count { get; set; }

        /// <summary>
        /// Size of files succeeded in the upload operation.
        /// </summary>
        public Int64 file_upload_size { get; set; }

        /// <summary>
        /// Number of files succeeded in the download operation.
        /// </summary>
        public Int32 file_download_count { get; set; }

        /// <summary>
        /// Size of files succeeded in the download operation.
        /// </summary>
        public Int64 file_download_size { get; set; }

        /// <summary>
        /// Device firmware on which the sync was performed.
        /// </summary>
        public String device_firmware { get; set; }

        /// <summary>
        /// Only succeeded files are counted, so not-found and error counts never reach this
        /// summary. Example: 5 succeeded of 50 bytes adds 5 and 50.
        /// </summary>
        public void AddUploadSyncCount(FileSyncCount fileSyncCount)
        {
            this.file_upload_count += fileSyncCount.SucceededCount;
            this.file_upload_size += fileSyncCount.Size;
        }

        public void AddDownloadSyncCount(FileSyncCount fileSyncCount)
        {
            this.file_download_count += fileSyncCount.SucceededCount;
            this.file_download_size += fileSyncCount.Size;
        }
    }

}
