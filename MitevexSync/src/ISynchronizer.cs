/*
 * Contract for a per-table synchronizer that works against an ISyncDatabase and a list of stored
 * SysSyncPoint rows. Network steps (uploading changes, uploading deletes and downloading) are
 * async. Local completion steps are synchronous and return counts. CompleteDownload and
 * CompleteSynchronizeDownload take the same GetEntitiesResult type that DownloadAsync produces,
 * and CompleteSynchronizeDownloadDelete applies a list of server deletes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mitevex.Sync.Models;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	public interface ISynchronizer
	{
		string GetTypeName { get; }
		int PreSynchronize(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints);
		Task<DataSyncCount> SynchronizeUploadAsync(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints);
		Task<DataSyncCount> SynchronizeUploadDeleteAsync(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints);
		DataSyncCount CompleteSynchronizeDownloadDelete(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints, List<ServerSyncDelete> serverSyncDeletes);
		Task<GetEntitiesResult<IDataModel>> DownloadAsync(List<SysSyncPoint> sysSyncPoints);
		DataSyncCount CompleteDownload(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints, GetEntitiesResult<IDataModel> result, IProgress<int> progress = null);
		DataSyncCount CompleteSynchronizeDownload(ISyncDatabase database, List<SysSyncPoint> sysSyncPoints, GetEntitiesResult<IDataModel> result, IProgress<int> progress = null);
		void Clear(ISyncDatabase database);
	}
}
