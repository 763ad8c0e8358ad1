namespace Mitevex.AutoSync.Network
{
    public static class HttpManager
    {
        /// <summary>The outcome of an HTTP transfer.</summary>
        public enum EAgHTTPResult
        {
            eAgHTTPResult_OK,
            eAgHTTPResult_Failed
        }
    }
}
