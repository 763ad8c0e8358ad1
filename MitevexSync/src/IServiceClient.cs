/*
 * Generic service client for one IDataModel type, with add, update and delete by sys_row_id. It
 * also fetches entries, server sync points and server deletes by passing a row version byte array.
 */
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
	public interface IServiceClient<T> where T : IDataModel
	{
		Task<GetEntitiesResult<T>> GetEntriesAsync(byte[] rowVersion);
		Task<AddEntityResult<T>> AddEntryAsync(T item);
		Task<UpdateEntityResult> UpdateEntryAsync(T item);
		Task<DeleteEntityResult> DeleteEntryAsync(Guid sysRowId);
		Task<List<ServerSyncPoint>> GetServerSyncPointAsync(byte[] rowVersion);
		Task<List<ServerSyncDelete>> GetServerSyncDeletesAsync(byte[] rowVersion);
	}
}
