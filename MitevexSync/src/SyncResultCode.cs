/*
 * Declares the result codes a sync can report, as an enum whose members all carry explicit integer
 * values from 0 to 36.
 */
namespace Mitevex.Sync
{
	public enum SyncResultCode
	{
		/// <summary>
		/// Zero is the default value, so an uninitialised result reads as None.
		/// </summary>
		None = 0,
		/// <summary>
		/// Each value is written out, so reordering members leaves the integer behind every name
		/// unchanged.
		/// </summary>
		Error = 1, 
		Unauthorized = 2,
		NoActiveFarms = 3,
		FarmAccessChanged = 4,
		StillRunning = 5,
        DeviceCannotSync = 6,
        UserNotFound = 7,
        Success = 8,
        /// <summary>
        /// Skipped counts as success; see SyncResult.IsSuccess.
        /// </summary>
        Skipped = 9,
        NoError = 10,
        NoDevicePermission = 11,
        NotAuthorizedToAccessAccount = 12,
        CommunicationError = 13,
        UploadInProgress = 14,
        UnustableToken = 15,
        TokenExpired = 16,
        Slow = 17,
        RequestError = 18,
        /// <summary>
        /// Ok is an alias of None, so both are 0 and compare equal. No member has 19, and Ok
        /// differs from Success (8) and NoError (10).
        /// </summary>
        Ok = None,
        NotAuthorized = 20,
        NotAcceptedTermsOfUse = 21,
        NoUpdatesAvailableFromServer = 22,
        NoPermission = 23,
        NoInternetConnection = 24,
        NoFarmAccess = 25,
        NoChange = 26,
        InvalidAccount = 27,
        Forbidden = 28,
        FileDownloadInProgress = 29,
        FarmNotFound = 30,
        Failed = 31,
        ExceptionOccured = 32,
        AuthServerError = 33,
        AccountNotAuthorized = 34,
        AccountMarkedDeleted = 35,
        AccessBlocked = 36
    }
}
