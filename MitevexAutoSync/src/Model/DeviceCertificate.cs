namespace Mitevex.AutoSync.Model
{
    /// <summary>The device's client certificate and its private key, both PEM text, as the device-sync service issues them.</summary>
    public class DeviceCertificate
    {
        public string Certificate { get; set; }

        public string PrivateKey { get; set; }

        public string DeviceIdentity { get; set; }
    }
}
