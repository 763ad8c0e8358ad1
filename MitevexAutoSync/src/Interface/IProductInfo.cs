/*
 * Exposes a device's part number, build model, product, serial, software version and unique id.
 */
namespace Mitevex.AutoSync.Interface
{
    public interface IProductInfo
    {
        string GetDisplayPartNumber();
        string GetBuildModel();
        string GetBuildProduct();
        string GetBuildSerial();
        string GetSwVersion();
        string GetDeviceUniqueId();
    }
}
