/*
 * Keeps the app's service endpoints and identity settings in one row of SysAppSettings in
 * Database.SystemInstance, separate from the Database.Instance used by the other models.
 * GetSettings creates an empty object and calls Get(1). Get either copies the stored row into that
 * object or, when no row exists, fills in built-in defaults and inserts them, so the first call
 * seeds the table and later calls read it back. A new property needs a line in both the copy block
 * and the default block of Get.
 */
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SysAppSettings : ISystemModel
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string SyncServerUrl { get; set; }
        public string ApplicationUrl { get; set; }
        public string DataCenterUrl { get; set; }
        public string CFTileUrl { get; set; }
        public string CFSyncUrl { get; set; }
        public string IntegrationsUrl { get; set; }
        public string AnonymousReportUrl { get; set; }
        public string TIDAuthorityUri { get; set; }
        public string TIDConsumerKey { get; set; }
        public string TIDCustomUriScheme { get; set; }
        public string TIDAppName { get; set; }
        public string DeviceCertificateUrl { get; set; }
        public string DeviceCertificateKey { get; set; }
        public string DeviceSyncUrl { get; set; }
        public string CertificateUrl { get; set; }

        /// <summary>
        /// Fills this instance as a side effect. When a row is found, each property is copied from
        /// it and the row object is returned. When none is found, the defaults below are assigned,
        /// Id is set to 1 whatever id was requested, and this object is inserted and returned.
        /// </summary>
        public ISystemModel Get(int id)
        {
            List<SysAppSettings> result =  Database.SystemInstance.Query<SysAppSettings>("Select * from SysAppSettings where Id = ?", id);
            if(result != null && result.Count > 0)
            {
				Id = result[0].Id;
				SyncServerUrl = result[0].SyncServerUrl;
                ApplicationUrl = result[0].ApplicationUrl;
                DataCenterUrl = result[0].DataCenterUrl;
                CFTileUrl = result[0].CFTileUrl;
                CFSyncUrl = result[0].CFSyncUrl;
                IntegrationsUrl = result[0].IntegrationsUrl;
                DeviceCertificateUrl = result[0].DeviceCertificateUrl;
                DeviceCertificateKey = result[0].DeviceCertificateKey;
                DeviceSyncUrl = result[0].DeviceSyncUrl;
                CertificateUrl = result[0].CertificateUrl;
                AnonymousReportUrl = result[0].AnonymousReportUrl;
                TIDAuthorityUri = result[0].TIDAuthorityUri; 
                TIDConsumerKey = result[0].TIDConsumerKey;
                TIDCustomUriScheme = result[0].TIDCustomUriScheme;
                TIDAppName = result[0].TIDAppName;
                return result[0];
            }
            
            // Reached only when no row has the requested Id.
            Id = 1;
            SyncServerUrl = "https://sync.farmdata.example";
            ApplicationUrl = "https://www.farmdata.example/";
            DataCenterUrl = "https://clientsvcs.agvendor.example/";
            CFTileUrl = "https://tile.fieldcloud.example";
            CFSyncUrl = "https://sync.fieldcloud.example";
            IntegrationsUrl = "integrations.fieldcloud.example";
            DeviceCertificateUrl = "https://device-identity.agvendor.example/token?grant_type=certificate";
            DeviceCertificateKey = "YOUR_DEVICE_CERTIFICATE_KEY";
            DeviceSyncUrl = "https://api.agvendor.example/t/agvendor.example/device-sync/1.0";
            CertificateUrl = "https://device-sync.agvendor.example/certificate";
            AnonymousReportUrl = "https://www.agvendor.example";
            TIDAuthorityUri = "https://id.agvendor.example/oauth/";
            TIDConsumerKey = "YOUR_CONSUMER_KEY";
            TIDCustomUriScheme = "vendor.identity.FieldApp://oauth";
            TIDAppName = "FieldAppMobile";

            // Inserting here lets the next Get(1) find the row instead of applying the defaults
            // again.
            Insert();
            return this;
        }

        public static SysAppSettings GetSettings()
        {
            SysAppSettings settings = new SysAppSettings();
            // The return value is ignored, because Get has already populated settings itself.
            settings.Get(1);
            return settings;
        }
        /// <summary>
        /// No Delete is defined, so the row is only ever inserted or updated.
        /// </summary>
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
