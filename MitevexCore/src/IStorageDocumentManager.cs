/*
 * File and folder operations for stored documents: writing bytes through an asynchronous Put,
 * moving, copying, creating and deleting files and folders, checking that they exist, listing file
 * names, and deleting out-of-date files given a TimeSpan. Put, Move and Copy report a bool result,
 * while the delete calls return nothing. CopyFarmFile takes a FarmFile with a sys_row_id, field
 * report, question id and question type, and DeleteUnsyncedThumbnailFolder takes a farmmasterId.
 */
using Mitevex.Core.DataModel;
using System;
using System.Threading.Tasks;

namespace Mitevex.Core
{
    public interface IStorageDocumentManager
    {
        Task<bool> Put(string filePath, byte[] bytes);

        bool Move(string source, string destination);

        bool Copy(string source, string destination);

        void CreateDirectory(string path);

        void DeleteDirectory(string path);

        void DeleteFile(string path);

        bool IsDirectoryExists(string path);

        void CreateDirectoryIfNeeded(string filePath);

        bool IsFileExists(string path);

        string[] GetFileNames(string folderPath);

        void DeleteOutOfDatedFiles(string folderPath, TimeSpan timeSpan);

        void DeleteOutOfDatedStorageDocuments();

        void CopyFarmFile(FarmFile farmFile, Guid sysRowId, int fieldReportId, int questionId, string questionType);

        void DeleteUnsyncedThumbnailFolder(int farmmasterId);
    }
}
