namespace Mitevex.Core
{
    /// <summary>
    /// The server addresses and local data folder one account syncs with. SyncConfigurationHelper
    /// fills it from the app settings (SetConfiguration); until then IsConfigured is false and the
    /// sync callers configure it first.
    /// </summary>
    public class SyncConfiguration
    {
        public bool IsConfigured { get; private set; }

        /// <summary>
        /// The account's local data folder.
        /// </summary>
        public string BaseDataPath { get; private set; }

        /// <summary>
        /// The database sync server, ending with its "v1/" path.
        /// </summary>
        public string SyncServerUrl { get; private set; }

        public string UserAgent { get; private set; }

        public string DataCenterUrl { get; private set; }

        /// <summary>
        /// The account and file service (the CFSync address of the settings).
        /// </summary>
        public string ServiceUrl { get; private set; }

        public string ClientId { get; private set; }

        public string TokenExchangeEndPoint { get; private set; }

        public bool UseDeviceCertificate { get; private set; }

        public string BlobHost { get; private set; }

        /// <summary>
        /// The app's version as it is sent when the access token is validated.
        /// </summary>
        public string VersionInfoString { get; private set; }

        public string TIDAuthorityUri { get; private set; }

        public string TIDConsumerKey { get; private set; }

        public string TIDCustomUriScheme { get; private set; }

        public string TIDAppName { get; private set; }

        /// <summary>
        /// The scheme of the Authorization header the access token travels under: the service's
        /// sign-in answers with a "Bearer" token, and nothing in the app sets another.
        /// </summary>
        public string AuthHeaderKey { get; set; } = "Bearer";

        public void SetConfiguration(string baseDataPath, string syncServerUrl, string userAgent, string dataCenterUrl,
            string serviceUrl, string clientId, string tokenExchangeEndPoint, bool useDeviceCertificate, string blobHost,
            string versionInfoString, string tidAuthorityUri, string tidConsumerKey, string tidCustomUriScheme, string tidAppName)
        {
            BaseDataPath = baseDataPath;
            SyncServerUrl = syncServerUrl;
            UserAgent = userAgent;
            DataCenterUrl = dataCenterUrl;
            ServiceUrl = serviceUrl;
            ClientId = clientId;
            TokenExchangeEndPoint = tokenExchangeEndPoint;
            UseDeviceCertificate = useDeviceCertificate;
            BlobHost = blobHost;
            VersionInfoString = versionInfoString;
            TIDAuthorityUri = tidAuthorityUri;
            TIDConsumerKey = tidConsumerKey;
            TIDCustomUriScheme = tidCustomUriScheme;
            TIDAppName = tidAppName;
            IsConfigured = true;
        }

        /// <summary>
        /// Forgets the configuration (on sign-out or a change of server), so that the next sync
        /// configures it again.
        /// </summary>
        public void Reset()
        {
            IsConfigured = false;
            BaseDataPath = SyncServerUrl = UserAgent = DataCenterUrl = ServiceUrl = ClientId = null;
            TokenExchangeEndPoint = BlobHost = VersionInfoString = null;
            TIDAuthorityUri = TIDConsumerKey = TIDCustomUriScheme = TIDAppName = null;
            UseDeviceCertificate = false;
        }
    }
}
