/*
 * Contract for a downloader bound to one FileType that counts pending downloads for a sync point
 * and downloads with progress and cancellation.
 */
using System.Threading.Tasks;
using Mitevex.Sync.Models;
using System.Threading;
using System;
namespace Mitevex.Sync
{
	public interface IFileDownloader
	{
		string FileType { get; }
		int GetPendingDownloadCount(SysSyncPoint sysSyncPoint);
		Task<FileSyncCount> DownloadFilesAsync(SysSyncPoint sysSyncPoint, IProgress<int> progress, CancellationToken cancellationToken);
	}
}
