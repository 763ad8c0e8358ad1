namespace Mitevex.Sync
{
	public enum SyncResultCode
	{
		/// <summary>
		/// Zero is the default value, so an uninitialised result reads as None.
		/// </summary>
		None = 0,
		Error = 1, 
		Unauthorized = 2,
		NoActiveFarms = 3,
		FarmAccessChanged = 4,
		StillRunning = 5,
        DeviceCannotSync = 6,
        UserNotFound = 7
    }
}
