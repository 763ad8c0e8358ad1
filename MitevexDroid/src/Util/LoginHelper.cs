/*
 * Drives login on the device. A first login downloads the account database through
 * DatabaseSyncService, while a re-login syncs only the login tables in-process with
 * CloudSynchronizer. Both paths end in CompleteLogin, which loads the device certificate and opens
 * the screen that matches the account's farm status, or in LoginFailed, which reopens the database
 * connection and shows a toast. The remaining helpers check and store impersonation access and
 * build a random code verifier with its SHA-256 challenge.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using Android.Content;
using Android.Widget;
using Android.App;
using Java.Security;
using Android.Provider;
using Android.Util;

using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.MitevexService;
using Mitevex.Sync;
using Mitevex.AutoSync.API;
using Mitevex.AutoSync.Model;
using Mitevex.Droid.Activities;

namespace Mitevex.Droid.Util
{
	public static class LoginHelper
	{
		/// <summary>
		/// Shared device certificate, null until GetDeviceCertificate assigns it from local asset
		/// settings or from TokenAPI.
		/// </summary>
		public static DeviceCertificate deviceCertificate = null;
		/// <summary>
		/// Prepares and starts a first-time download: stops the sync timer, refuses to run while a
		/// background sync is active, reopens the database connection, shows the database status
		/// text, creates the account's data folder and starts DatabaseSyncService. With no await
		/// inside, it runs synchronously and returns as soon as the service is started.
		/// </summary>
		public static async Task DownloadLoginData(Context context, string accountName, TextView txtStatus)
		{
			var MitevexCoreUrl = SysAppSettings.GetSettings().SyncServerUrl;

			// For example, a PhoneDatabaseDir of "/db/" and account "acct1" give "/db/Data/acct1",
			// the folder created before the service starts.
			string databaseFullPath = ViewModelBag.PhoneDatabaseDir + "Data/" + accountName;

			ActivityHelper.GetCurrentLatLong(context);

			List<SysBrireBexDBMap> existingMappings = SysBrireBexDBMap.GetAll();
			if(existingMappings != null && existingMappings.Count > 0)
			{
				if(SyncHelper.HasInstance)
					SyncHelper.Instance.StopTimer();

				if(Sync.BackgroundSynchronizer.Instance.Syncing)
					throw new Exception("Background sync is already in progress.");
			}



			if(SyncHelper.HasInstance)
				SyncHelper.Instance.StopTimer();

			if(Sync.BackgroundSynchronizer.Instance.Syncing)
				throw new Exception("Background sync is already in progress.");

			Database.Instance.CloseConnection();
			Database.Instance.OpenConnection();

			txtStatus.Text = context.GetString(Resource.String.login_status_database);

			// Main database download
			BraverixLogger.DefaultLogger.Info("Login was Successful.  Starting Database download service.");
			MobileFileManager.CreateDir(databaseFullPath);
			context.StartService(new Intent(context, typeof(DatabaseSyncService)));
		}

		/// <summary>
		/// Re-syncs the login tables of an account already on the device; returns false when the
		/// sync throws or reports failure.
		/// </summary>
		public static async Task<bool> ReLogin(Context context, string accountName, TextView txtStatus, ProgressDialog pdImpersonate)
		{
			BraverixLogger.DefaultLogger.Info("Starting Re-login process.");

			ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, context.PackageManager);

			ViewModelBag.PhoneDBFilePath = ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName;

			// Location is requested before the synchronizer is built, because the synchronizer is
			// given ViewModelBag.Latitude and Longitude converted to decimals.
			ActivityHelper.GetCurrentLatLong(context);

			CloudSynchronizer sync = new CloudSynchronizer(Database.Instance,
				ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude),
				Convert.ToDecimal(ViewModelBag.Longitude));



			try
			{
				Database.Instance.CloseConnection();
				Database.Instance.OpenConnection();

				MobileFileManager.CreateDir(ViewModelBag.DefaultSyncConfiguration.BaseDataPath);
				SysLastLogin.SetLastLogin(ViewModelBag.AccountAccessName);
				// The last-login record and account mapping are written before the sync, so they
				// stay in place even when the sync fails or throws.
				SysBrireBexDBMap.InsertNewMapping(ViewModelBag.AccountAccessName, ViewModelBag.AccountKey, ViewModelBag.AccountId, ViewModelBag.OrganizationId, ViewModelBag.OrganizationName, false);

				SyncResult result = await sync.SynchronizeDatabaseAsync(ViewModelBag.AccountKey, SyncTableGroup.Login);

				// A failed sync is reported here; a successful one is routed by the CompleteLogin
				// call at the end.
				if(!result.IsSuccess)
				{
					LoginFailed(context, result.ResultCode, result.ErrorMessage);
					return false;
				}

				BraverixLogger.DefaultLogger.Info("Re-login Sync completed.");
			}
			catch(Exception e)
			{
				// An exception skips LoginFailed: the status text is set, the error logged, and
				// the caller gets false with no toast.
				txtStatus.Text = context.GetString(Resource.String.login_completed);
				BraverixLogger.DefaultLogger.LogException(e);

				return false;
			}

			MobileFileManager.SetCoachData(accountName);
			MobileFileManager.DetermineAccess();
			CompleteLogin(context, SyncResultCode.Success, pdImpersonate);
			return true;
		}


		/// <summary>
		/// Handles a successful download result. When the database has no path, ViewModelBag state
		/// is restored first, since SetupDatabase and the mapping below read its account fields.
		/// Unlike ReLogin, the mapping is inserted with true as its last argument, and routing then
		/// uses the code from args.
		/// </summary>
		public static void LoginBroadcastSuccess(SyncServiceDataEventArgs args, Context context, ProgressDialog pdImpersonate)
		{
			if(string.IsNullOrEmpty(Database.Instance.GetPath()))
			{
				BraverixLogger.DefaultLogger.Info("Path was empty.  Retreiving ViewModelBag State. ");
				ViewModelBag.RetreiveState();
			}

			BraverixLogger.DefaultLogger.Info("Download was successful.  Setting Coach data: " + ViewModelBag.AccountAccessName);

			ActivityHelper.SetupDatabase(ViewModelBag.AccountAccessName, ViewModelBag.AccountId, ViewModelBag.AccountKey);
			SysLastLogin.SetLastLogin(ViewModelBag.AccountAccessName);
			SysBrireBexDBMap.InsertNewMapping(ViewModelBag.AccountAccessName, ViewModelBag.AccountKey, ViewModelBag.AccountId, ViewModelBag.OrganizationId, ViewModelBag.OrganizationName, true);

			CompleteLogin(context, args.resultCode, pdImpersonate);
		}




		/// <summary>
		/// Shows a toast chosen by the result code, hides the progress dialog, then hands off to
		/// LoginFailed, which reopens the database and shows a second toast of its own.
		/// </summary>
		public static void LoginBroadcastFailed(SyncServiceDataEventArgs args, Context context, ProgressDialog pdImpersonate)
		{
			if(args.resultCode == SyncResultCode.Unauthorized)
				Toast.MakeText(context, context.GetString(Resource.String.login_failure_unauthorized), ToastLength.Long).Show();
			else
				Toast.MakeText(context, context.GetString(Resource.String.login_failure_database), ToastLength.Long).Show();

			pdImpersonate.Hide();
			LoginFailed(context, args.resultCode, args.ErrorMessage);
		}


		/// <summary>
		/// Loads the device certificate, clears the initial-loading flag and routes by result code;
		/// the progress dialog is hidden in every case.
		/// </summary>
		public static void CompleteLogin(Context context, SyncResultCode code, ProgressDialog pdImpersonate)
		{

			// GetDeviceCertificate is async void, so when it has to fetch from TokenAPI this call
			// returns before the fetch finishes, and deviceCertificate may not be updated yet when
			// the next activity starts.
			GetDeviceCertificate();

			ViewModelBag.IsInitialLoading = false;

			// Failed is routed like Success, so the farm screen opens and the data is downloaded
			// again from there. A finished download reports NoError (DatabaseSyncService).
			if(code == SyncResultCode.Success || code == SyncResultCode.NoError || code == SyncResultCode.Failed)  // Just re-download 
			{
				Intent intent = null;

				// Accounts with dashboard module access go to EmployeeScreenActivity whether they
				// have one farm or several; any other status leaves intent null and no activity
				// starts.
				switch(ViewModelBag.AcctStatus)
				{
					case AccountStatus.WithNoFarm:
						intent = new Intent(context, typeof(NoFarmListActivity));
						break;
					case AccountStatus.WithMultipleFarms:
						if(UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
						{
							intent = new Intent(context, typeof(EmployeeScreenActivity));
						}
						else
						{
							intent = new Intent(context, typeof(FarmListActivity));
						}
						break;
					case AccountStatus.WithSingleFarm:
						if(UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
						{
							intent = new Intent(context, typeof(EmployeeScreenActivity));
						}
						else
						{
							intent = new Intent(context, typeof(FarmMasterActivity));
						}
						break;
				}

				if(intent != null)
				{
					intent.PutExtra("isForceSync", true);
					context.StartActivity(intent);
				}
			}
			else if(code == SyncResultCode.Forbidden)
			{
				// A Forbidden code removes the stored last logins and the current account before
				// the toast; any other code not handled above only hides the dialog.
				ActivityHelper.RemoveLastLogins();
				ActivityHelper.DeleteCurrentAccount();
				Toast.MakeText(context, context.GetString(Resource.String.login_user_no_access), ToastLength.Short).Show();
			}

			pdImpersonate.Hide();
		}

		/// <summary>
		/// Reopens the database connection, then shows either the unauthorized toast or a generic
		/// sync-failure toast and logs the error text.
		/// </summary>
		public static void LoginFailed(Context context, SyncResultCode code, string error)
		{
			Database.Instance.CloseConnection();
			Database.Instance.OpenConnection();

			if(code == SyncResultCode.Unauthorized)
			{
				Toast.MakeText(context, context.GetString(Resource.String.login_failure_unauthorized), ToastLength.Short).Show();
				BraverixLogger.DefaultLogger.Info("Account was unauthorized: " + error);
			}
			else
			{
				Toast.MakeText(context, context.GetString(Resource.String.login_failure_sync), ToastLength.Short).Show();
				BraverixLogger.DefaultLogger.Info("Sync Error Received on login: " + error);
			}

		}

		/// <summary>
		/// Fills deviceCertificate from the asset settings stored for ViewModelBag.FarmMasterId;
		/// when none are found, or Database.Instance is null, it fetches one from TokenAPI.
		/// </summary>
		public static async void GetDeviceCertificate()
		{
			bool deviceCertificateFound = false;
			AssetSettingsViewModel assetSettingsViewModel = null;
			if(Database.Instance != null)
			{
				assetSettingsViewModel = new AssetSettingsViewModel();
				deviceCertificateFound = assetSettingsViewModel.GetByFarmId(ViewModelBag.FarmMasterId);
			}
			if(deviceCertificateFound)
			{
				deviceCertificate = new DeviceCertificate()
				{
					Certificate = assetSettingsViewModel.Certificate,
					PrivateKey = assetSettingsViewModel.PrivateKey,
					DeviceIdentity = assetSettingsViewModel.Identity
				};
			}
			else
			{
				BraverixLogger.DefaultLogger.Info("CheckForUpdatedAccountName: Getting certificate");
				deviceCertificate = await TokenAPI.GetCertificate();
			}
		}

		/// <summary>
		/// Available when connected farm credentials are available and impersonation is off
		/// </summary>
		public static async Task<bool> CheckImpersonationAccess()
		{
			try
			{
				string databaseFullPath = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName;

				CFDataSynchronizer dataSync = new CFDataSynchronizer(Database.Instance, databaseFullPath, SysAppSettings.GetSettings().DataCenterUrl, SysAppSettings.GetSettings().CFSyncUrl,
			   "AgriData/Exchange/ConnectedFarm/Mobile", "AgriDataMobile");
				var resultAccount = await dataSync.GetConnectedFarmAccessToken(ViewModelBag.AccountKey, 0);
				// Returns true when an access token with a Value is obtained and the impersonation
				// lookup does not report Slow, including when that lookup returns null; a missing
				// token, a Slow code or any exception gives false.
				if(resultAccount != null && resultAccount.Value != null)
				{
					var result = await dataSync.GetImpersonationUser(string.Empty, resultAccount.Value.AccessClaim);
					if(result != null && result.ResultCode == SyncResultCode.Slow)
						return false;
					return true;
				}
				return false;
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Set ImpersonationAccess shared preference tag
		/// </summary>
		/// <param name="impersonationAccess"></param>
		public static void SetImpersonationAccess(bool impersonationAccess)
		{
			// The preferences file is named after ViewModelBag.AccountId, so each account keeps
			// its own ImpersonationAccess flag; Commit writes it synchronously.
			ISharedPreferencesEditor editor = Application.Context.GetSharedPreferences(ViewModelBag.AccountId.ToString(), FileCreationMode.Private).Edit();
			if(impersonationAccess)
			{
				editor.PutBoolean("ImpersonationAccess", true);
			}
			else
			{
				editor.PutBoolean("ImpersonationAccess", false);
			}

			editor.Commit();
		}
		/// <summary>
		/// Draws 32 random bytes and encodes them as URL-safe Base64 without padding or line
		/// breaks, giving a 43-character string (32 bytes times 4/3, rounded up).
		/// </summary>
		public static string GetCodeVerifier()
		{
			SecureRandom sr = new SecureRandom();
			var code = new byte[32];
			sr.NextBytes(code);
			string verifier = Base64.EncodeToString(code, Base64Flags.UrlSafe | Base64Flags.NoWrap | Base64Flags.NoPadding);
			return verifier;
		}
		/// <summary>
		/// Hashes the verifier's ASCII bytes with SHA-256 and encodes the 32-byte digest the same
		/// URL-safe, unpadded way, so the challenge is also 43 characters, matching the PKCE S256
		/// method.
		/// </summary>
		public static string GetChallengeCode(string verifier)
		{
			var bytes = Encoding.ASCII.GetBytes(verifier);
			MessageDigest md;
			md = MessageDigest.GetInstance("SHA-256");
			md.Update(bytes, 0, bytes.Length);
			var digest = md.Digest();
			string hash = Base64.EncodeToString(digest, Base64Flags.UrlSafe | Base64Flags.NoWrap | Base64Flags.NoPadding);
			return hash;
		}
	}
}
