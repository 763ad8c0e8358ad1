/*
 * Reads the app settings and the current farm from ViewModelBag, derives the sync URLs, the
 * account data folder and a user agent, and passes them all to the default sync configuration in
 * one call.
 */
using System;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    public class SyncConfigurationHelper
    {
        public const string SyncTokenExchangeBaseEndPoint = "AgriData/Exchange/ConnectedFarm/Mobile";
        /// <summary>
        /// Recomputed on each read, so it follows the current FarmMasterId.
        /// </summary>
        public static string TokenExchangeEndPointForCurrentFarm => SyncTokenExchangeBaseEndPoint + "?farmId=" + ViewModelBag.FarmMasterId;
        public static string TokenExchangeEndPointForDisplay => "1.0/exchange/connectedfarm/mobile";

        public static void SetServerConfiguration(string accountName, string precisionIQVersion = null)
        {
            var syncServerUrl = SysAppSettings.GetSettings().SyncServerUrl;
            string clientId = "AgriDataMobile";
            string iqPortalUrl = SysAppSettings.GetSettings().CFSyncUrl;
            string tokenExchangeEndPoint = TokenExchangeEndPointForCurrentFarm;

            if (syncServerUrl.Equals(SysAppSettings.GetSettings().SyncServerUrl))
            {
                // Appends the v1 segment with exactly one slash, so "base" and "base/" both become
                // "base/v1/".
                if (syncServerUrl.EndsWith("/"))
                    syncServerUrl += "v1/";
                else
                    syncServerUrl += "/v1/";
            }
            var blobHost = SysAppSettings.GetSettings().DeviceSyncUrl;
            // The blob host gets a trailing slash only when it lacks one.
            blobHost = blobHost.EndsWith("/") ? blobHost : blobHost + "/";
            // - Start: Configure server sync
            string accountPhoneDirectory = ViewModelBag.PhoneDatabaseDir + "Data/" + accountName;
            BraverixLogger.DefaultLogger.Info("Server Configuration for Sync : " + syncServerUrl + ", Farm Id = " + ViewModelBag.FarmMasterId);
            string userAgent = ViewModelBag.GetUserAgent((int)HttpType.Sync);
            // The value passed on is the CFSync user agent, because this assignment comes last.
            userAgent = ViewModelBag.GetUserAgent((int)HttpType.CFSync);
            var settings = SysAppSettings.GetSettings();
            ViewModelBag.DefaultSyncConfiguration.SetConfiguration(accountPhoneDirectory, syncServerUrl,
                userAgent, settings.DataCenterUrl, iqPortalUrl, clientId, tokenExchangeEndPoint,
                false, blobHost, precisionIQVersion, settings.TIDAuthorityUri, settings.TIDConsumerKey, settings.TIDCustomUriScheme, settings.TIDAppName);
        }
    }
}
