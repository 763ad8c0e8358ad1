/*
 * Declares a helper that turns an authorization code and verifier into a string. It also lists the
 * negative codes, -1 to -9, used when device validation fails.
 */
using System.Threading.Tasks;

namespace Mitevex.Sync
{
    public interface ITIDLoginHelper
    {
        Task<string> TIDAuthorizationRequest(string authorizationCode, string verifier);
    }

    public enum ValidationFailureCode
    {
        DeviceNotInOrg = -1,
        OrgInfoNotFound = -2,
        DeviceNotActive = -3,
        InvalidFirmware = -4,
        InvalidDeviceType = -5,
        NoVehicleConnection = -6,
        OrgAutoSyncDisabled = -7,
        AssetNotFound = -8,
        AssetAutoSyncDisabled = -9
    }
}
