/*
 * Requests a certificate for the current device from the device-sync service. It reads the current
 * device, posts that device's identifying fields as JSON to the configured sync URL with
 * "/Certificate" appended, and deserializes the reply into a DeviceCertificate. A missing device
 * or a non-success reply is logged and returns null rather than throwing, so callers must check
 * for null before using the result.
 */
using Mitevex.AutoSync.Model;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Device = Mitevex.AutoSync.Model.Device;

namespace Mitevex.AutoSync.API
{

    public class CertificateAPI
    {

        /// <summary>
        /// Returns null when there is no current device or when the server's status is not a
        /// success code. Exceptions from PostAsync are not caught here, so they reach the caller.
        /// </summary>
        public static async Task<DeviceCertificate> GetCertificate()
        {   
            var device = Device.GetCurrentDevice();
            var errorLog = new ErrorLog();

            if (device == null) {
                BraverixLogger.DefaultLogger.Error("Device is null, cannot proceed getting certificate");
                return null;
            }

            // The property names of this anonymous object become the JSON keys sent to the server.
            // DeviceName and DeviceSerialNumber both carry the serial number.
            var model = new
            {
                AccessKey = device.AccessKey,
                DeviceId = device.Guid.ToString(),
                DeviceName = device.SerialNumber,
                DeviceSerialNumber = device.SerialNumber,
                DeviceType = device.Type.ToString(),
                UniqueId = device.UniqueId
            };

            errorLog.ErrorMessage = "AccessKey: "+device.AccessKey + "/n";
            errorLog.ErrorMessage = "DeviceId: " + device.Guid.ToString() + "/n";
            errorLog.ErrorMessage = "DeviceName: " + device.SerialNumber + "/n";
            errorLog.ErrorMessage = "DeviceType: " + device.Type.ToString() + "/n";
            errorLog.ErrorMessage = "UniqueId: " + device.UniqueId;

            using (var client = new HttpClient())
            {
                
                var content = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");

                var settings = SysAppSettings.GetSettings();

                // The endpoint is DeviceSyncUrl followed by "/Certificate", so a base URL ending
                // in "/sync" is posted to ".../sync/Certificate".
                var response = await client.PostAsync(settings.DeviceSyncUrl + "/Certificate", content);

                // The body is read before the status check so that the text of an error reply can
                // go into the log.
                var result = await response.Content.ReadAsStringAsync();

                if (response == null || !response.IsSuccessStatusCode)
                {
                    BraverixLogger.DefaultLogger.Error("Could not get certificate " + result);
                    BraverixLogger.DefaultLogger.Error("Endpoint hit is: " + settings.DeviceSyncUrl + "/Certificate");
                    return null;
                }
                BraverixLogger.DefaultLogger.Debug("Got certificate");
                return JsonConvert.DeserializeObject<DeviceCertificate>(result);
            }
        }
    }
}
