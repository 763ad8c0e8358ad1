/*
 * Developer screen for switching the app between stored server environments. A spinner lists the
 * SysEnvironmentUrl records by name, and picking one loads that record's five URLs into edit
 * fields. Saving writes the edits back to the record, copies it and its other endpoint fields into
 * SysAppSettings, then stops account tasks, closes the database, deletes local files, clears sync
 * configuration, logins and localization cache, and closes the screen. environmentUrl and settings
 * are shared between itemSelected and SaveClick, so the record saved is whichever one was last
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;


namespace Mitevex.Droid.Activities.Options
{
	[Activity(Label = "Dev Section", ParentActivity = typeof(SettingsActivity))]
	public class DeveloperActivity : Activity, ViewTreeObserver.IOnGlobalLayoutListener
	{
		/// <summary>
		/// Loaded once in OnCreate; itemSelected changes SyncServerUrl only in memory, and it is
		/// persisted only by settings.Update in SaveClick.
		/// </summary>
		SysAppSettings settings;
		/// <summary>
		/// Spinner positions follow this list's order, which lets itemSelected index it directly
		/// with e.Position.
		/// </summary>
		List<string> urlNames;
		private View view;
		private ProgressBar dataProgress;
		private EditText etServerImageUrl;
		private EditText etApplicationUrl;
		private EditText etDataCenter;
		private EditText etCFSync;
		private EditText etCFTile;

		public static readonly int DeveloperActivityResultCode = 1001;
		private string valueToSelect = "Production";

		private Spinner spImageUrl;
		/// <summary>
		/// Record that the edit fields show and SaveClick writes; stays null when the current
		/// SyncServerUrl matches no stored environment.
		/// </summary>
		private SysEnvironmentUrl environmentUrl = null;
		private TextView txtMessage;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			this.SetTheme((int)ActivityHelper.CurrentTheme);
			SetContentView(Resource.Layout.DeveloperActivity);
			view = FindViewById(Android.Resource.Id.Content);
			// The version text joins the name and code with a dot, for example VersionName "2.4"
			// and VersionCode 57 give "2.4.57".
			PackageInfo pInfo = this.PackageManager.GetPackageInfo(this.PackageName, 0);
			var version = pInfo.VersionName + "." + pInfo.VersionCode.ToString();

			settings = SysAppSettings.GetSettings();

			var listOfEnvironmentUrls = SysEnvironmentUrl.GetAll();
			urlNames = listOfEnvironmentUrls.Select(x => x.Name).ToList();

			// Keeps the default name if the current SyncServerUrl matches no stored environment.
			valueToSelect = SysEnvironmentUrl.GetSysEnvironmentUrlByUrl(settings.SyncServerUrl)?.Name ?? valueToSelect;

			ActivityHelper.HookUpButton(view, (o, e) => goToLog_Click(o, e), Resource.Id.btnErrorLog);
			ActivityHelper.HookUpTextView(view, null, Resource.Id.txtVersion, version);
			etServerImageUrl = ActivityHelper.HookUpEditText(view, null, Resource.Id.etServerImageUrl, string.Empty);
			etApplicationUrl = ActivityHelper.HookUpEditText(view, null, Resource.Id.etApplicationUrl, string.Empty);
			etDataCenter = ActivityHelper.HookUpEditText(view, null, Resource.Id.etDataCenter, string.Empty);
			etCFSync = ActivityHelper.HookUpEditText(view, null, Resource.Id.etCFSync, string.Empty);
			etCFTile = ActivityHelper.HookUpEditText(view, null, Resource.Id.etCFTile, string.Empty);
			dataProgress = FindViewById<ProgressBar>(Resource.Id.dataProgress);

			spImageUrl = FindViewById<Spinner>(Resource.Id.imageUrlSpinner);
			// Registers this activity so that OnGlobalLayout runs after each layout pass and
			// recolors the spinner's selected text.
			spImageUrl.ViewTreeObserver.AddOnGlobalLayoutListener(this);

			txtMessage = ActivityHelper.FindTextView(view, Resource.Id.txtMessage);

			ActivityHelper.HookUpButton(view, (o, e) => SaveClick(o, e), Resource.Id.btnSave);

			ActivityHelper.HookUpSpinnerWithItems(view, itemSelected, Resource.Id.imageUrlSpinner, urlNames.ToArray(),
				valueToSelect, true);

			// The lookup is repeated because the earlier one kept only the record's name, and the
			// fields need the record itself.
			environmentUrl = SysEnvironmentUrl.GetSysEnvironmentUrlByUrl(settings.SyncServerUrl);

			if (environmentUrl != null)
			{
				etServerImageUrl.Text = environmentUrl.SyncServerUrl;
				etApplicationUrl.Text = environmentUrl.ApplicationUrl;
				etDataCenter.Text = environmentUrl.DataCenterUrl;
				etCFSync.Text = environmentUrl.CFSyncUrl;
				etCFTile.Text = environmentUrl.CFTileUrl;
			}
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			ActivityHelper.SetPlatformAndPathDefaults();
		}

		protected override void OnPause()
		{
			base.OnPause();
			// View model state is saved on every pause, not only when the activity finishes.
			ViewModelBag.SaveState();
		}

		private void goToLog_Click(object sender, EventArgs e)
		{
			StartActivity(typeof(ErrorLogListActivity));
		}

		/// <summary>
		/// async void fits the click event signature; exceptions raised after an await still reach
		/// the outer catch below.
		/// </summary>
		private async void SaveClick(object sender, EventArgs e)
		{
			txtMessage.Text = "Saving..!  Deleting all files and folders. ";
			try
			{
				// With no matched record, nothing is saved, no dialog appears, the screen stays
				// open and the "Saving" message remains.
				if (environmentUrl != null)
				{
					// The record is updated from the edit fields first, so the settings copied
					// from it below match what was just stored.
					environmentUrl.SyncServerUrl = etServerImageUrl.Text;
					environmentUrl.ApplicationUrl = etApplicationUrl.Text;
					environmentUrl.DataCenterUrl = etDataCenter.Text;
					environmentUrl.CFSyncUrl = etCFSync.Text;
					environmentUrl.CFTileUrl = etCFTile.Text;
					environmentUrl.Update();

					settings.SyncServerUrl = environmentUrl.SyncServerUrl;
					settings.ApplicationUrl = environmentUrl.ApplicationUrl;
					settings.DataCenterUrl = environmentUrl.DataCenterUrl;
					settings.CFSyncUrl = environmentUrl.CFSyncUrl;
					settings.CFTileUrl = environmentUrl.CFTileUrl;
					// These fields have no edit box and come straight from the record, so
					// switching environment also switches certificate, device sync, report,
					// integration and TID values.
					settings.DeviceCertificateUrl = environmentUrl.DeviceCertificateUrl;
					settings.DeviceCertificateKey = environmentUrl.DeviceCertificateKey;
					settings.DeviceSyncUrl = environmentUrl.DeviceSyncUrl;
					settings.AnonymousReportUrl = environmentUrl.AnonymousReportUrl;
					settings.IntegrationsUrl = environmentUrl.IntegrationsUrl;
					settings.CertificateUrl = environmentUrl.CertificateUrl;
					settings.TIDAuthorityUri = environmentUrl.TIDAuthorityUri;
					settings.TIDConsumerKey = environmentUrl.TIDConsumerKey;
					settings.TIDCustomUriScheme = environmentUrl.TIDCustomUriScheme;
					settings.TIDAppName = environmentUrl.TIDAppName;
					settings.Update();

					ProgressDialog pdSync = new ProgressDialog(this);
					pdSync.SetMessage(GetString(Resource.String.DeletingAllfilesAndInvalidateCache));
					pdSync.Show();

					// Failures while stopping tasks or closing the connection are only logged, so
					// the cleanup carries on; only later steps fall through to the outer catch.
					try
					{
						await ActivityHelper.StopCurrentAccountTasks(this, false);
					}
					catch (Exception ex)
					{
						Console.WriteLine("Stop Sync exception {0}", ex);
					}

					try
					{
						Database.Instance.CloseConnection();
					}
					catch (Exception ex)
					{
						BraverixLogger.DefaultLogger.Info("DeleteAccount Close Connection Exception: " + ex);
					}

					//Delete all files except for Device related DB, Logs, and cached Files
					BraverixLogger.DefaultLogger.Info("Deleting all files and folders except the log folder and the SystemDB. ");

					// The database connection has already been closed at this point, before the
					// files are deleted.
					MobileFileManager.DeleteAllFilesInFolderForTest();

					BraverixLogger.DefaultLogger.Info("Saving the new settings.");

					// In-memory sync configuration, logins and localization cache are cleared
					// after the files are deleted.
					ViewModelBag.DefaultSyncConfiguration.Reset();
					ActivityHelper.ClearAllLogins();
					CustomizedLocalizationMananger.Instance.CleanCache();

					pdSync.Dismiss();
					Finish();
				}
			}
			catch (Exception ex)
			{
				// The full exception text, including its stack trace, is appended to the on-screen
				// message.
				txtMessage.Text = "Not saved.  Deleting files and folders failed: " + ex;
			}
		}

		/// <summary>
		/// ProgressBar must be updated on the UI thread, so the update is posted there whatever
		/// thread reports the progress.
		/// </summary>
		private void DataUpdated(int progress)
		{
			RunOnUiThread(() =>
			{
				dataProgress.Progress = progress;
			});
		}

		private void itemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			valueToSelect = urlNames[e.Position];
			// The name is resolved to its SyncServerUrl, and then the record is fetched again by
			// that URL.
			settings.SyncServerUrl = SysEnvironmentUrl.GetSysEnvironmentUrlByName(valueToSelect).SyncServerUrl;
			environmentUrl = SysEnvironmentUrl.GetSysEnvironmentUrlByUrl(settings.SyncServerUrl);

			if (environmentUrl != null)
			{
				etServerImageUrl.Text = environmentUrl.SyncServerUrl;
				etApplicationUrl.Text = environmentUrl.ApplicationUrl;
				etDataCenter.Text = environmentUrl.DataCenterUrl;
				etCFSync.Text = environmentUrl.CFSyncUrl;
				etCFTile.Text = environmentUrl.CFTileUrl;
			}
		}

		public void OnGlobalLayout()
		{
			TextView txt = spImageUrl.SelectedView as TextView;
			// Runs on every global layout pass, so the danger_text color is reapplied whenever the
			// spinner redraws its selected view.
			txt.SetTextColor(new Color(ContextCompat.GetColor(this, Resource.Color.danger_text)));
		}
	}
}
