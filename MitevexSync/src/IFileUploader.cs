/*
 * Contract for an uploader bound to one FileType that counts pending uploads and uploads them with
 * int progress.
 */
using System.Threading.Tasks;
using Mitevex.Sync.Models;
using System;
namespace Mitevex.Sync
{
	public interface IFileUploader
	{
		string FileType { get; }
		int GetPendingUploadCount();
		Task<FileSyncCount> UploadFilesAsync(IProgress<int> progress);
        
	}
}
