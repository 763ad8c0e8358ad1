namespace Mitevex.Sync
{
    /// <summary>
    /// Skipped counts as success; see SyncResult.IsSuccess.
    /// </summary>
    public enum SyncResultCode
    {
        Success,
        Skipped,
        Error,
        Unauthorized,
        StillRunning,
        DeviceCannotSync
    }

    public class SyncResult
    {
        /// <summary>
        /// Only Success and Skipped are treated as success; any new code counts as success unless
        /// added here.
        /// </summary>
        public bool IsSuccess
        {
            get { return ResultCode != SyncResultCode.Error && ResultCode != SyncResultCode.Unauthorized && ResultCode != SyncResultCode.StillRunning && ResultCode != SyncResultCode.DeviceCannotSync; }
        }

        public SyncResultCode ResultCode { get; set; }
        public string ErrorMessage { get; set; }
        public string ResponseMessage { get; set; }
    }

    public class SyncResult<T> : SyncResult
    {
        public T Value { get; set; }
    }
}
