/*
 * Numbers the results of an auto-sync check with explicit values, DeviceNotActive at 0 through
 * CanAutoSync at 7.
 */
namespace Mitevex.Core
{
    public enum AutoSyncStatus
    {
        DeviceNotActive = 0,
        InvalidFirmware = 1,
        InvalidDeviceType = 2,
        NoVehicleConnection = 3,
        OrgAutoSyncDisabled = 4,
        AssetAutoSyncDisabled = 5,
        AssetNotFound = 6,
        CanAutoSync = 7
    }
}
