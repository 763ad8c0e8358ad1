using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using SQLite.Net.Attributes;

namespace Mitevex.Core
{
    /// <summary>
    /// One named server environment in the system database: the addresses that the developer
    /// settings copy into SysAppSettings when the environment is chosen.
    /// </summary>
    public class SysEnvironmentUrl : ISystemModel
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public string SyncServerUrl { get; set; }
        public string ApplicationUrl { get; set; }
        public string DataCenterUrl { get; set; }
        public string CFTileUrl { get; set; }
        public string CFSyncUrl { get; set; }
        public string IntegrationsUrl { get; set; }
        public string DeviceCertificateUrl { get; set; }
        public string DeviceCertificateKey { get; set; }
        public string DeviceSyncUrl { get; set; }
        public string CertificateUrl { get; set; }
        public string AnonymousReportUrl { get; set; }
        public string TIDAuthorityUri { get; set; }
        public string TIDConsumerKey { get; set; }
        public string TIDCustomUriScheme { get; set; }
        public string TIDAppName { get; set; }

        public static List<SysEnvironmentUrl> GetAll()
        {
            return Database.SystemInstance.Query<SysEnvironmentUrl>("Select * from SysEnvironmentUrl order by Id");
        }

        public static SysEnvironmentUrl GetSysEnvironmentUrlByName(string name)
        {
            return Database.SystemInstance.Query<SysEnvironmentUrl>("Select * from SysEnvironmentUrl where Name = ?", name).FirstOrDefault();
        }

        /// <summary>
        /// The environment whose sync server is the given address, with or without a trailing
        /// slash; null when none is.
        /// </summary>
        public static SysEnvironmentUrl GetSysEnvironmentUrlByUrl(string syncServerUrl)
        {
            if (syncServerUrl == null)
                return null;
            var trimmed = syncServerUrl.TrimEnd('/');
            return Database.SystemInstance.Query<SysEnvironmentUrl>("Select * from SysEnvironmentUrl where SyncServerUrl in (?, ?)", trimmed, trimmed + "/").FirstOrDefault();
        }

        /// <summary>
        /// The web application address of the environment in use (the one whose sync server the
        /// settings name), ending with "/"; the settings' own application address when no
        /// environment matches.
        /// </summary>
        public static string GetCurrentSysEnvironmentUrl()
        {
            var settings = SysAppSettings.GetSettings();
            var environment = GetSysEnvironmentUrlByUrl(settings.SyncServerUrl);
            var url = environment != null && !string.IsNullOrEmpty(environment.ApplicationUrl) ? environment.ApplicationUrl : settings.ApplicationUrl;
            if (url != null && !url.EndsWith("/"))
                url += "/";
            return url;
        }

        public void Insert()
        {
            Database.SystemInstance.Insert(this);
        }

        public void Update()
        {
            Database.SystemInstance.Update(this);
        }
    }
}
