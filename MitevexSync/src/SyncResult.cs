namespace Mitevex.Sync
{
    public class SyncResult
    {
        /// <summary>
        /// Error, Unauthorized, StillRunning and DeviceCannotSync are failures; any other code,
        /// None and Skipped included, counts as success unless added here.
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
