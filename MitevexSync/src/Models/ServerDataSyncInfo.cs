using System;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// Summary of the data sync.
    /// </summary>
    public class ServerDataSyncInfo
    {
        /// <summary>
        /// Result code.
        /// </summary>
        public string result_code { get; set; }

        /// <summary>
        /// Number of seconds taken for the sync operation.
        /// </summary>
        public double duration { get; set; }

        /// <summary>
        /// Service sync latest server sync point.
        /// </summary>
        public byte[] row_version { get; set; }

        /// <summary>
        /// Number of entries added in the client.
        /// </summary>
        public Int32 client_insert_count { get; set; }

        /// <summary>
        /// Number of entries updated in the client.
        /// </summary>
        public Int32 client_update_count { get; set; }

        /// <summary>
        /// Number of entries removed in the client.
        /// </summary>
        public Int32 client_delete_count { get; set; }

        /// <summary>
        /// Number of entries added in the service.
        /// </summary>
        public Int32 service_insert_count { get; set; }

        /// <summary>
        /// Number of entries updated in the service.
        /// </summary>
        public Int32 service_update_count { get; set; }

        /// <summary>
        /// Number of entries removed in the service.
        /// </summary>
        public Int32 service_delete_count { get; set; }

        /// <summary>
        /// The gps latitude from the client device.
        /// </summary>
        public Decimal? gps_latitude { get; set; }

        /// <summary>
        /// The gps longitude from the client device.
        /// </summary>
        public Decimal? gps_longitude { get; set; }

        /// <summary>
        /// The firmware of the device from which the sync is being performed.
        /// </summary>
        public string device_firmware { get; set; }


        /// <summary>
        /// row_version starts as an 8-byte array, so it is never null before UpdateRowVersion.
        /// </summary>
        public ServerDataSyncInfo(Decimal? gpsLatitude, Decimal? gpsLongitude)
        {
            this.gps_latitude = gpsLatitude;
            this.gps_longitude = gpsLongitude;
            this.row_version = new byte[8];
        }


        /// <summary>
        /// Each count property scans all events again. Calling this repeatedly with the same
        /// DataSyncCount adds its events each time.
        /// </summary>
        public void AddClientSyncCount(DataSyncCount syncCount)
        {
            this.client_insert_count += syncCount.InsertCount;
            this.client_update_count += syncCount.UpdateCount;
            this.client_delete_count += syncCount.DeleteCount;
        }

        public void AddServerSyncCount(DataSyncCount syncCount)
        {
            this.service_insert_count += syncCount.InsertCount;
            this.service_update_count += syncCount.UpdateCount;
            this.service_delete_count += syncCount.DeleteCount;
        }

        /// <summary>
        /// This replaces the value rather than keeping the larger one, so the caller must pass the
        /// latest version.
        /// </summary>
        public void UpdateRowVersion(byte[] rowVersion)
        {
            this.row_version = rowVersion;
        }
    }

}
