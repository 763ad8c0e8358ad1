/*
 * Declares the contract for a cloud sync client in which nearly every async call takes an access
 * token first and returns a result object. Database calls take an optional SyncTableGroup that
 * defaults to All. The progress reporters differ by call: int values, SyncFileProgress, string
 * messages or SyncResult snapshots. Trigger events can be queried and reset either by table names
 * or by row Guids.
 */
using Mitevex.Sync.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
	public interface ICloudSynchronizer
	{
		Task<SyncResult> ValidateAccessTokenAsync(string token, string authHeaderName, string deviceFirmware = null);
		Task<SyncResult> InitializeDatabaseAsync(string token, IProgress<int> progress = null, SyncTableGroup tableGroup = SyncTableGroup.All);

		Task<SyncResult> SynchronizeDatabaseAsync(string token, SyncTableGroup tableGroup = SyncTableGroup.All);
		Task<SyncResult> SynchronizeFilesAsync(string token, IProgress<int> progress = null);
		Task<SyncResult> SynchronizeFilesUploadAsync(string token, IProgress<SyncFileProgress> progress = null);


		SyncStatus GetSyncStatus();
		SyncTriggerStatus GetTriggerEvents();
		void ResetTriggerEventStatus(List<string> deleteTables);

		Task<SyncResult> SynchronizeCFDataAsyncWithADSToken(string token, int farmId, bool imagerySync, IProgress<string> progress = null, bool forceCheck = false, bool forceUpdateStatus = false);

		Task<SyncResult> SynchronizeCFRealTimeDataAsync(string adstoken, string cftoken, int farmId);
		Task<SyncResult> SynchronizeImageryCoverageAsyncWithADSToken(string token, int farmId, int grownCropId, IProgress<SyncResult> progress = null, bool forceCheck = false);

		Task<NotificationResult> TriggerNotificationAsync(string token, INotification notification);
		/// <summary>
		/// The new() constraint requires T to have a public parameterless constructor.
		/// </summary>
		Task<CommandResult<T>> SendCommandAsync<T>(string token, ICommand command) where T : new();
		void ResetTriggerEventByGuids(List<Guid> sysRowIdsToDelete);
	}
}
