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
        FastLoginSync,
        // The app's sync screens also name these groups, and combine them with |. They are bits
        // above the values above; DatabaseSynchronizer registers the union of their tables:
        // Login the fast login tables, Navigator the time tracker tables, Notes the CRM notes,
        // NotificationTable the notifications, and every other group all tables.
        None = 1 << 8,
        Normal = 1 << 9,
        Login = 1 << 10,
        Basic = 1 << 11,
        Tasks = 1 << 12,
        Crops = 1 << 13,
        TillageTypes = 1 << 14,
        Harvest = 1 << 15,
        Boundaries = 1 << 16,
        Water = 1 << 17,
        Navigator = 1 << 18,
        Notes = 1 << 19,
        NotificationTable = 1 << 20,
        Other = 1 << 21
    }
}
