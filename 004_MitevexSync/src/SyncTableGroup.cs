namespace Mitevex.Sync
{
	public enum SyncTableGroup
	{
		/// <summary>
		/// All is 0, the default, and the rest count up from 1.
		/// </summary>
		All = 0,
		Futures,
		FarmFiles,
		TimeTracker,
		FieldGeoFeature,
		CRMNotes,
		AssetSyncSettings,
		DeviceSyncSettings,
		Notifications,
        FastLoginSync
    }
}
