using System;
using System.Security.Cryptography;
using System.Text;
using Mitevex.AutoSync.Interface;
using Mitevex.Core;

namespace Mitevex.AutoSync.Model
{
    /// <summary>
    /// The display this app runs on, as the device-sync service knows it. Its identity comes from
    /// the platform's IProductInfo; a platform that registers none is not such a display.
    /// </summary>
    public class Device
    {
        public string AccessKey { get; set; }

        public Guid Guid { get; set; }

        public string SerialNumber { get; set; }

        public DeviceType Type { get; set; }

        public string UniqueId { get; set; }

        /// <summary>
        /// The current display, or null when the platform registers no IProductInfo or its product
        /// is not a known DeviceType. The signed-in account's key is the access key, and the Guid
        /// is made from the unique id, so it stays the same across installs.
        /// </summary>
        public static Device GetCurrentDevice()
        {
            IProductInfo productInfo;
            try
            {
                productInfo = ServiceLocator.Resolve<IProductInfo>();
            }
            catch (InvalidOperationException)
            {
                return null;
            }

            DeviceType type;
            if (productInfo == null || !Enum.TryParse(productInfo.GetBuildProduct(), true, out type))
                return null;

            var uniqueId = productInfo.GetDeviceUniqueId();
            using (var md5 = MD5.Create())
            {
                return new Device
                {
                    AccessKey = Core.ViewModel.ViewModelBag.AccountKey,
                    Guid = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(uniqueId ?? string.Empty))),
                    SerialNumber = productInfo.GetBuildSerial(),
                    Type = type,
                    UniqueId = uniqueId
                };
            }
        }
    }
}
