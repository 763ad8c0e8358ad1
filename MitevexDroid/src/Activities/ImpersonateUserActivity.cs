/*
 * Lets a user search for another user's account, confirm one, and switch the app into that
 * account. A search first fetches an access claim, then a user list that fills a filterable list
 * view. Picking a user and confirming stops running account tasks and trades the stored claim for
 * a token. It then resolves an organisation, either directly or through a picker activity whose
 * result completes a shared TaskCompletionSource. Finally it validates a cloud token, rewrites the
 * account fields in ViewModelBag and the database instance, and either re-logs in from an existing
 * local database or downloads one, with sync broadcasts reporting the outcome.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Android.Text;
using Android.Runtime;
using Mitevex.Droid.MitevexService;
using Android.Views.InputMethods;
using System.Linq;
using System.Timers;
using Android.Database;

namespace Mitevex.Droid.Activities
{
	/// <summary>
	/// Orientation and screen size changes are handled in place, so the activity is not recreated
	/// on rotation and the loaded list, progress dialog and pending task survive it.
	/// </summary>
	[Activity(Label = "@string/impersonateUser", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class ImpersonateUserActivity : MitevexActivity
	{
		/// <summary>
		/// Receiver for "Sync" broadcasts, registered in FindViews and unregistered in OnDestroy.
		/// </summary>
		private SyncServiceBroadcastReceiver broadcastReceiver;
		private CFDataSynchronizer sync;
		/// <summary>
		/// Access claim from the last search that returned users; GetImpersonationUser(string,
		/// string) passes it to the server.
		/// </summary>
		private string token;

		private ListView lvUsers;
		private ImpersonationSingleTextWithSearchAdaptor adaptor;
		private LinearLayout llNoUsers;
		private EditText etSearchText;
		private TextView txtLoadingTask;
		private ImageView ivSearch;
		private ProgressDialog pdImpersonate;
		private InputMethodManager imm = null;

		/// <summary>
		/// Set before ShowOrgList runs and completed by SetTaskResult, either directly or from
		/// OnActivityResult once the organisation picker returns.
		/// </summary>
		private TaskCompletionSource<int> tcs;
		private int OrgResultCode;
		private int SelectedOrgId;

		public ImpersonateUserActivity()
		{
			Threadit = false;
		}

		/// <summary>
		/// JNI constructor the Android runtime uses when it wraps an existing Java instance.
		/// </summary>
		public ImpersonateUserActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		#region Base Class Methods

		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.impersonate_user_activity);

			llNoUsers = view.FindViewById<LinearLayout>(Resource.Id.llNoUsers);

			etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSearchText);
			etSearchText.TextChanged += InputSearchOnTextChanged;

			ivSearch = view.FindViewById<ImageView>(Resource.Id.ivSearchImg);
			ivSearch.Click += ivSearch_Click;

			lvUsers = ActivityHelper.HookUpListView(view, listView_ItemClick, adaptor, Resource.Id.lvUsers);
			txtLoadingTask = view.FindViewById<TextView>(Resource.Id.txtLoadingTask);

			//set Broadcast Receiver Properties
			if (broadcastReceiver != null)
			{
				UnregisterReceiver(broadcastReceiver);
			}
			broadcastReceiver = new SyncServiceBroadcastReceiver();
			broadcastReceiver.DataReceived -= BroadcastDataReceived;
			broadcastReceiver.DataReceived += BroadcastDataReceived;
			RegisterReceiver(broadcastReceiver, new IntentFilter("Sync"));
		}

		public override void GetData()
		{
			// For example, with an access name of "acme" this gives PhoneDatabaseDir followed by
			// "Data/acme".
			var appDirPath = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName;

			sync = new CFDataSynchronizer(Mitevex.Core.DataModel.Database.Instance, appDirPath,
					SysAppSettings.GetSettings().DataCenterUrl, SysAppSettings.GetSettings().CFSyncUrl, "AgriData/Exchange/ConnectedFarm/Mobile", "AgriDataMobile");
			imm = (InputMethodManager)GetSystemService(Context.InputMethodService);

			SetLayoutVisibility();
		}

		public override void GetRefreshableData ()
		{
		}

		protected override void OnDestroy()
		{
			// Setting the field to null stops a later FindViews from unregistering the same
			// receiver a second time.
			if (broadcastReceiver != null)
			{
				UnregisterReceiver(broadcastReceiver);
				broadcastReceiver = null;
			}
			base.OnDestroy();
		}

		public override void Bind ()
		{
		}

		public override void ReBind ()
		{
		}

		public override void Refresh()
		{
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The toolbar Home button closes this screen instead of navigating up.
			if (item.ItemId == Android.Resource.Id.Home)
			{
				Finish();
				return true;
			}
            return base.OnOptionsItemSelected(item);
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			// A missing result intent counts as organisation 0, which the impersonation flow
			// treats as no organisation.
			if (requestCode == this.OrgResultCode)
			{
				SelectedOrgId = data != null ? data.GetIntExtra("SelectedOrgId", 0) : 0;
				SetTaskResult(SelectedOrgId);
			}
		}

        #endregion

        #region Action Handlers

        private void ivSearch_Click(object sender, EventArgs e)
		{
			// Hides the keyboard before the server search starts so the results list is not
			// covered.
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			GetImpersonationUser();
		}

		void InputSearchOnTextChanged(object sender, TextChangedEventArgs args)
		{
			// The adaptor exists only after a search has returned users, so typing before that
			// does nothing.
			if (adaptor != null)
			{
				adaptor.FilterText = etSearchText.Text;
				adaptor.Filter.InvokeFilter(etSearchText.Text);
				if (String.IsNullOrEmpty(etSearchText.Text))
				{
					imm.HideSoftInputFromWindow(view.WindowToken, 0);
				}
			}
		}

		void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var builder = new AlertDialog.Builder(this);
			builder.SetTitle(GetString(Resource.String.impersonateUser));
			builder.SetMessage(GetString(Resource.String.impersonationConfirmMessage));
			// No only closes the dialog.
			builder.SetNegativeButton(GetString(Resource.String.No), (a, b) => { return; });
			builder.SetPositiveButton(GetString(Resource.String.impersonate), (a, b) =>
			{
			    // The position indexes the adaptor's current items, so the ID and username come
			    // from the row that was tapped.
			    GetImpersonationUser(adaptor.items[e.Position].ID, adaptor.items[e.Position].Username);
			});
			ActivityHelper.SetFont(builder.Show());
		}

		#endregion

		#region Methods

		private void RefreshAdaptor(List<ImpersonationUserInfo> selectedStrings)
		{
			adaptor = new ImpersonationSingleTextWithSearchAdaptor(this, selectedStrings.ToArray());
			lvUsers.Adapter = adaptor;
			SetLayoutVisibility();
		}

		/// <summary>
		/// A null token result or a NotAuthorizedToAccessAccount code ends the search without any
		/// message.
		/// </summary>
		public async void GetImpersonationUser()
		{
			try
			{
				var result = await sync.GetConnectedFarmAccessToken(ViewModelBag.AccountKey, 0);

				if (result != null && result.ResultCode != SyncResultCode.NotAuthorizedToAccessAccount)
				{
					if (result.Value != null)
					{
						// Leading and trailing spaces are trimmed from the search text before it
						// goes to the server.
						var users = await sync.GetImpersonationUser(etSearchText.Text.Trim(), result.Value.AccessClaim);
						this.RunOnUiThread(() =>
						{
							// The claim is stored only when the user lookup returned a list, even
							// an empty one, and an empty list also shows the invalid-username
							// toast.
							if (users.Value != null)
							{
								token = result.Value.AccessClaim;
								RefreshAdaptor(users.Value);
								if (users.Value.Count == 0) {
									Toast.MakeText(this, this.GetString(Resource.String.impersonationInvalidUsername), ToastLength.Short).Show();
									BraverixLogger.DefaultLogger.Info("username " + etSearchText.Text + "does not exist.");
								}
							}
						});
					}
					else
					{
						Toast.MakeText(this, this.GetString(Resource.String.incorrectUsernamePassword), ToastLength.Short).Show();
					}
				}
			}
			catch (Exception e)
			{
				BraverixLogger.DefaultLogger.LogException(e);
				Toast.MakeText(this, this.GetString(Resource.String.unableToConnectServer), ToastLength.Short).Show();
			}
		}

		private async Task GetImpersonationUser(string userID, string userName)
		{
			try
			{
				// The progress dialog stays open through the whole flow; ImpersonationFailed hides
				// it, or LoginHelper receives it on the login paths.
				pdImpersonate = ProgressDialog.Show(this, GetString(Resource.String.impersonate), GetString(Resource.String.impersonationConfirmMessage));
				pdImpersonate.Window.SetGravity(GravityFlags.Center);
				ActivityHelper.SetFont(pdImpersonate);

				//Stop any data sync process
				try
				{
					// A failure while stopping tasks is logged and does not stop the
					// impersonation.
					await ActivityHelper.StopCurrentAccountTasks(this);
				}
				catch (Exception e)
				{
					BraverixLogger.DefaultLogger.LogException(e);
				}

				//get connected farm token with impersonation token
				var cfTokenResult = await sync.ImpersonationUser(userID, token);
				if (cfTokenResult != null)
				{
					//Set CF sync config to impersoante user
					SyncConfigurationHelper.SetServerConfiguration(userName);

					//get user org list
					tcs = new TaskCompletionSource<int>();
					// Waits until an organisation is resolved, which may mean waiting for the user
					// to choose in OrganizationListActivity.
					await ShowOrgList(userID, cfTokenResult.Value.Access_Token);

					//set impersonate org if no org found
					if (tcs.Task.Result == 0)
					{
						ViewModelBag.OrganizationId = 0;
						ViewModelBag.OrganizationName = null;
					}

					//get impersonate user cloud access token
					var cloudSync = new CloudSynchronizer(Mitevex.Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, 
						Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
					// The ADS token is requested for SelectedOrgId, which is 0 when no
					// organisation was resolved.
					var syncResult = await cloudSync.ImpersonationUserGetADSToken(cfTokenResult.Value.Access_Token, SelectedOrgId);

					if (syncResult != null && syncResult.ResultCode != SyncResultCode.NotAuthorizedToAccessAccount
						&& syncResult.ResultCode != SyncResultCode.AccountMarkedDeleted)
					{
						// This local holds the ADS token and is separate from the search claim
						// held in the token field.
						var token = syncResult.Value;

						var accountInfo = await cloudSync.ValidateAccessTokenAsync(token, "AgriDataMobile", null);
						// A null Value means the token did not validate, so the result code and
						// error message are logged and the flow stops.
						if ((accountInfo as SyncResult<Mitevex.Sync.Models.AccountInfo>).Value == null)
						{
							BraverixLogger.DefaultLogger.Info("Impersonation of user " + userName + 
								" failed. Response code is: " + accountInfo.ResultCode.ToString() + " " + accountInfo.ErrorMessage);
							ImpersonationFailed();
						}
						else
						{
							// FirstOrDefault gives null when SelectedOrgId is not in the list, and
							// then only the save happens.
							UpdateAccountNameAndDBName(ViewModelBag.Organizations.Where(x => x.id == SelectedOrgId).FirstOrDefault());
							ViewModelBag.AccountKey = (accountInfo as SyncResult<Mitevex.Sync.Models.AccountInfo>).Value.AccessToken;
							ViewModelBag.AccountId = (accountInfo as SyncResult<Mitevex.Sync.Models.AccountInfo>).Value.AccountId;
							ViewModelBag.AccountName = (accountInfo as SyncResult<Mitevex.Sync.Models.AccountInfo>).Value.AccountEmail;
							ViewModelBag.DatabaseFileName = ViewModelBag.AccountAccessName + ".db";

							//set account
							var cloudAccessName = ViewModelBag.AccountAccessName;
							SyncConfigurationHelper.SetServerConfiguration(cloudAccessName);
							// The global database instance switches to the impersonated account's
							// file before the access check and any login or download.
							Mitevex.Core.DataModel.Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName));

							var hasAccess = await LoginHelper.CheckImpersonationAccess();
							LoginHelper.SetImpersonationAccess(hasAccess);

							//if account db exists skip download
							if (MobileFileManager.DataExists(ViewModelBag.DatabaseFileName))
							{
								var file = new FileInfo(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName);
								//it's possible that download from cloud failed for some reason and some portion of the file got copied over.
								//these small files cause later issues, so make sure this file is correct size or delete it & try to download again.
								if (file.Exists && file.Length < 100000)
								{
									file.Delete();
									BraverixLogger.DefaultLogger.Info("Some partial file found for this DB.  Deleting and redownlaoding: " + ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName);
								}
								else
								{
									// A full-size local database is reused through ReLogin, and
									// the method returns without downloading.
									var result = await LoginHelper.ReLogin(this, ViewModelBag.AccountAccessName, txtLoadingTask, pdImpersonate);
									if (!result)
									{
										ImpersonationFailed();
									}
									return;
								}
							}
							// Reached when no local database exists or a partial one was just
							// deleted.
							await LoginHelper.DownloadLoginData(this, ViewModelBag.AccountAccessName, txtLoadingTask);
						}
					}
					else
					{
						ImpersonationFailed();
					}
				}
				else
				{
					ImpersonationFailed();
				}
			}
			catch (Exception e)
			{
				// Any exception in the flow is logged and reported through the same failure toast.
				BraverixLogger.DefaultLogger.Error("Impersonation of user failed" + e);
				ImpersonationFailed();
			}
		}

        private void ImpersonationFailed()
        {
            Toast.MakeText(this, GetString(Resource.String.impersonationErrorFailed),ToastLength.Short).Show();
            pdImpersonate.Hide();
        }

        /// <summary>
        /// Zero organisations complete the task with 0, and one organisation is selected
        /// automatically. Several organisations open the picker, whose result arrives through
        /// OnActivityResult. Every path then waits on tcs, so tcs must be created before this is
        /// called.
        /// </summary>
        private async Task ShowOrgList(string userId, string cfToken)
		{
			CloudSynchronizer cloudSynchronizer = new CloudSynchronizer(Mitevex.Core.DataModel.Database.Instance, 
				ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
			var organizations = await cloudSynchronizer.GetOrgList(int.Parse(userId),cfToken);

			if (organizations.Count == 0)
			{
				SelectedOrgId = 0;
				SetTaskResult(0);
			}
			else if (organizations.Count == 1)
			{
				ViewModelBag.Organizations = organizations;
				SelectedOrgId = organizations.First().id;
				SetTaskResult(organizations.First().id);
			}
			else
			{
				ViewModelBag.Organizations = organizations;
				var intent = new Intent(this, typeof(OrganizationListActivity));
				StartActivityForResult(intent, this.OrgResultCode);		
			}

			await tcs.Task;
		}

		private void SetTaskResult(int Id)
		{
			// TaskCompletionSource.SetResult throws if the task is already complete, so each tcs
			// accepts only one result.
			tcs.SetResult(Id);
		}

		private void UpdateAccountNameAndDBName(Organization organization)
		{
			// A null organisation leaves the stored organisation name and id unchanged, but state
			// is still saved.
			if (organization != null)
			{
				ViewModelBag.OrganizationName = organization.name;
				ViewModelBag.OrganizationId = organization.id;
			}
			ViewModelBag.SaveState();
		}

		private void SetLayoutVisibility()
		{
			// The list is shown only when the adaptor exists and holds at least one item;
			// otherwise the no-users layout is shown.
			if (adaptor != null && adaptor.Count > 0)
			{
				lvUsers.Visibility = ViewStates.Visible;
				llNoUsers.Visibility = ViewStates.Gone;
			}
			else
			{
				lvUsers.Visibility = ViewStates.Gone;
				llNoUsers.Visibility = ViewStates.Visible;
			}
		}

		private void BroadcastDataReceived(object sender, EventArgs e)
		{
			// Broadcasts are handled only while this activity is the current one.
			if (MyApplication.GetCurrentActivty is ImpersonateUserActivity)
			{
				// The cast expects every broadcast from this receiver to carry
				// SyncServiceDataEventArgs.
				SyncServiceDataEventArgs eventArgs = (SyncServiceDataEventArgs)e;

                // Messages containing "Success" or "Failed" are passed to LoginHelper with the
                // progress dialog, and any other message is ignored.
                if (eventArgs.Message.Contains("Success"))
                {
                    LoginHelper.LoginBroadcastSuccess(eventArgs, this, pdImpersonate);
                }
                else if (eventArgs.Message.Contains("Failed"))
                {
                    LoginHelper.LoginBroadcastFailed(eventArgs, this, pdImpersonate);
                }
			}
		}

		#endregion
	}
}
