/*
 * Runs the home screen's navigation drawer, which lists the other stored accounts and lets the
 * user switch to one, add one, sign out, or remove or delete the current one. The constructor
 * looks up the views and loads the stored account maps, but fills nothing on screen; Bind must be
 * called afterwards to fill the list and header from that loaded data. Each account action first
 * stops the running work through StopCurrentLoginTasks. It then rewrites the shared ViewModelBag
 * state (organization, account id and key, farm contact), opens or reopens the database, and
 * starts the next activity based on module access and account status. A clicked drawer row's
 * position indexes straight into displayCoachMaps, so the adaptor arrays must stay in that list's
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities
{
    public class HomeScreenDrawerController
    {
        #region Locals
        Android.App.Activity activity;
        View view;
        TextView txtCurrentUser;
        TextView txtCurrentOrg;
        TextView txtTerms;
        TextView txtPrivacy;
        ListView lvDrawer;
        Button btnRegister;
        Button btnLogout;
        Button btnImpersonateUser;
        /// <summary>
        /// accounts and OrgNameList run parallel to displayCoachMaps: index i in each of the three
        /// refers to the same stored account.
        /// </summary>
        string[] accounts;
        string[] OrgNameList;
        /// <summary>
        /// Display name and organization of the account whose database is open now; they go in the
        /// drawer header, not in the list.
        /// </summary>
        string currentAccount;
        string currentOrg;
        /// <summary>
        /// coachMaps holds every stored map except the current one; displayCoachMaps further drops
        /// the maps that have a null AccessKey.
        /// </summary>
        List<SysBrireBexDBMap> coachMaps;
        List<SysBrireBexDBMap> displayCoachMaps;

        #endregion
        #region Constructor
        public HomeScreenDrawerController(Activity activity, View view)
        {
            this.activity = activity;
            this.view = view;
            FindViews();
            GetData();
        }
        #endregion
        #region ViewControllerMethods
        private void FindViews()
        {
            // Row clicks are routed to AccountClicked, along with the clicked row's position.
            lvDrawer = view.HookUpListView(AccountClicked);
            txtCurrentUser = view.FindViewById<TextView>(Resource.Id.txtSelectedAccount);
            txtCurrentOrg = view.FindViewById<TextView>(Resource.Id.txtDropDownOrgName);
            txtTerms = view.HookUpTextView(() => ActivityHelper.ShowTermsPage(activity), Resource.Id.txtTermsOfService, activity.GetString(Resource.String.terms_of_service));
            txtPrivacy = view.HookUpTextView(() => ActivityHelper.ShowPrivacyPage(activity), Resource.Id.txtPrivacyPolicy, activity.GetString(Resource.String.privacy_policy));

            btnRegister = view.HookUpButton(AddAccountClicked, Resource.Id.btnRegisterAccount);
            btnLogout = view.HookUpButton(LogoutClicked, Resource.Id.btnLogout);
            this.btnImpersonateUser = view.HookUpButton(ImpersonateUserClicked, Resource.Id.btnImpersonateUser);
            // Register and logout are always shown; whether the impersonation button shows is
            // decided later, in Bind.
            btnRegister.Visibility = ViewStates.Visible;
            btnLogout.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// If GetAll returns null or an empty list, the fields are never assigned and stay null for
        /// Bind.
        /// </summary>
        private void GetData()
        {
            coachMaps = SysBrireBexDBMap.GetAll();
            if (coachMaps != null && coachMaps.Count() > 0)
            {
                //remove the current if it is on the list
                for (int i = 0; i < coachMaps.Count; i++)
                {
                    // The current account is the map whose DBName equals the open database file.
                    // For example, with maps A, B, C and B matching, the header shows B and the
                    // list keeps A and C.
                    if (ViewModelBag.DatabaseFileName == coachMaps[i].DBName)
                    {
                        currentAccount = ViewModelBag.GetAccountName(coachMaps[i].AccountName);
                        currentOrg = coachMaps[i].OrganizationName;
                        // This sets the shared AccountId as a side effect, and
                        // SetImpersonateButtonVisibility and LogoutClicked read it later.
                        ViewModelBag.AccountId = SysBrireBexDBMap.GetByLogin(coachMaps[i].AccountName).AccountId;
                        coachMaps.RemoveAt(i);
                    }
                }
                // Maps without an access key are left out, so list positions count only the maps
                // that have one.
                displayCoachMaps = coachMaps.Where(x => x.AccessKey != null).ToList();
                accounts = displayCoachMaps.Select(x => ViewModelBag.GetAccountName(x.AccountName)).ToArray();
                OrgNameList = displayCoachMaps.Select(x => x.OrganizationName).ToArray();
            }
        }

        public void Bind()
        {
            // Organization names are the primary text of each row and account names are passed as
            // the additional items, in the same order.
            GenericSimpleDoubleTextAdaptor adaptor = new GenericSimpleDoubleTextAdaptor(activity, OrgNameList, true);
            adaptor.AdditonalItems = accounts;
            lvDrawer.Adapter = adaptor;
            txtCurrentUser.Text = currentAccount;
            // When the organization is null or empty, the label is hidden instead of left blank.
            if (!string.IsNullOrEmpty(currentOrg))
            {
                txtCurrentOrg.Text = currentOrg;
            }
            else
            {
                txtCurrentOrg.Visibility = ViewStates.Gone;
            }
            SetImpersonateButtonVisibility();
        }
        #endregion
        #region Buttons
        //Switch Accounts
        async void AccountClicked(Object sender, AdapterView.ItemClickEventArgs e)
        {
            // Tasks for the current account are stopped, without stopping the boot loader, before
            // its database connection is closed.
            await StopCurrentLoginTasks();
            var coachMap = displayCoachMaps[e.Position];

            // A failure while closing is only logged, so the switch still goes ahead.
            try
            {
                Database.Instance.CloseConnection();
            }
            catch (Exception exception)
            {
                BraverixLogger.DefaultLogger.Info("AccountClicked Close Connection Exception: " + exception);
            }

            ViewModelBag.OrganizationId = coachMap.OrganizationId;
            ViewModelBag.OrganizationName = coachMap.OrganizationName;
            // The access key is read again by login name, not taken from the clicked map.
            ActivityHelper.SetupDatabase(coachMap.AccountName, coachMap.AccountId, SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccessKey);
            SysLastLogin.SetLastLogin(coachMap.AccountName);
            // This is computed after SetupDatabase, so it uses AccountId and FarmMasterId as they
            // stand after the switch.
            ViewModelBag.FarmContactId = FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
            // Access to the dashboard module takes priority over account status. If no status
            // matches, no activity is started.
            if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                activity.StartActivity(typeof(EmployeeScreenActivity));
            }
            else if (ViewModelBag.AcctStatus == AccountStatus.Farm)
            {
                activity.StartActivity(typeof(FarmListActivity));
            }
            else if (ViewModelBag.AcctStatus == AccountStatus.Account)
            {
                activity.StartActivity(typeof(FarmMasterActivity));
            }
            else if (ViewModelBag.AcctStatus == AccountStatus.NoAccount)
            {
                activity.StartActivity(typeof(NoFarmListActivity));
            }
        }

        async void AddAccountClicked(Object sender, EventArgs e)
        {
            await StopCurrentLoginTasks();
            activity.StartActivity(typeof(LoginActivity));
        }

        void LogoutClicked(Object sender, EventArgs e)
        {
            // The options are used by position: Signout_ItemSelected maps 0 to sign out, 1 to
            // remove and 2 to delete.
            List<string> signoutOptions = new List<string>() { activity.GetString(Resource.String.signout_from_account), activity.GetString(Resource.String.remove_account) };
            SysBrireBexDBMap coachMap = SysBrireBexDBMap.GetByAccountIdAndOrgId(ViewModelBag.AccountId, ViewModelBag.OrganizationId);
            BrireBexView myAccount = BrireBexView.GetByLoginId(ViewModelBag.AccountId);
            // Permanent deletion is offered only for a non-impersonated session whose account has
            // no BrireBexView record. Otherwise the list stays at two entries.
            if (!coachMap.Impersonation && myAccount == null)
                signoutOptions.Add(activity.GetString(Resource.String.delete_account));
            var dialogFragment = new DialogFragmentGenericList
            {
                Title = activity.GetString(Resource.String.signout_from_account),
                Items = signoutOptions.ToArray(),
                ItemSelected = Signout_ItemSelected,
                SelectedItem = string.Empty
            };
            dialogFragment.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Sign-out clears the last-login records and stops tasks, including the boot loader. It
        /// then moves to the most recent remaining account, or to the login screen if there is
        /// none.
        /// </summary>
        async void SignoutAccountClicked(object sender, EventArgs e)
        {
            ActivityHelper.RemoveLastLogins();
            await StopCurrentLoginTasks(true);

            SysBrireBexDBMap coachMap;
            // The login screen is shown when either the returned login or the map from the out
            // parameter is null.
            if (ActivityHelper.GetLastLoginAndCleanDBMapOrphans(out coachMap) != null && coachMap != null)
            {
                ViewModelBag.OrganizationId = coachMap.OrganizationId;
                ViewModelBag.OrganizationName = coachMap.OrganizationName;
                MobileFileManager.SetCoachData(coachMap.AccountName);
                MobileFileManager.DetermineAccess();
                ViewModelBag.AccountKey = SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccessKey;
                ViewModelBag.AccountId = SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccountId;
                ViewModelBag.FarmContactId = FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
                Toast.MakeText(activity, activity.Resources.GetString(Resource.String.signout_success_navigate) + coachMap.AccountName, ToastLength.Short).Show();
                // The connection is closed and opened again after the account data above has
                // changed, and the patch check runs on that reopened connection.
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();
                DatabasePatcher.CheckAndPatchFarmDB();
                if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                {
                    activity.StartActivity(typeof(EmployeeScreenActivity));
                    return;
                }
                else
                {
                    // Access is determined again before AcctStatus is read. A status other than
                    // Account or Farm starts no activity.
                    MobileFileManager.DetermineAccess();
                    if (ViewModelBag.AcctStatus == AccountStatus.Account)
                        activity.StartActivity(typeof(FarmMasterActivity));
                    else if (ViewModelBag.AcctStatus == AccountStatus.Farm)
                        activity.StartActivity(typeof(FarmListActivity));
                }
            }
            else
            {
                activity.StartActivity(typeof(LoginActivity));
            }
        }

        /// <summary>
        /// With false this shows the remove message, with true the delete confirmation. OK passes
        /// the flag on with showLogin set to false, so after removal the app moves to another
        /// stored account when one exists.
        /// </summary>
        void DeleteAccountClicked(bool deleteAccount = false)
        {
            string message = deleteAccount == false ? activity.GetString(Resource.String.deleteAccount) : activity.GetString(Resource.String.deleteAccountConfirm);
            Android.App.AlertDialog.Builder dlg = new Android.App.AlertDialog.Builder(activity);
            dlg.SetMessage(message);
            dlg.SetPositiveButton(activity.GetString(Resource.String.ok), async (a, b) =>
            {
                DeleteAccount(deleteAccount, false);
            });
            dlg.SetNegativeButton(activity.GetString(Resource.String.cancel), (a, b) => { });
            dlg.Show().SetFont();
        }

        /// <summary>
        /// A permanent delete first awaits an account-delete request to the server for the current
        /// account key. Local cleanup follows: stop tasks, drop the mapping and last logins, close
        /// the database, delete the local account.
        /// </summary>
        public async void DeleteAccount(bool permanentDeleteAccount, bool showLogin = true)
        {
            if (permanentDeleteAccount)
            {
                // The sync directory is the phone database directory, then "Data/", then the
                // account access name.
                string accessDirectoryName = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName;
                CFDataSynchronizer synchronizer = new CFDataSynchronizer(Database.Instance, accessDirectoryName, SysAppSettings.GetSettings().DataCenterUrl, SysAppSettings.GetSettings().CFSyncUrl);
                await synchronizer.AccountDeleteRequest(ViewModelBag.AccountKey, true);
            }
            BraverixLogger.DefaultLogger.Info("Remove account clicked");
            await StopCurrentLoginTasks(true);
            ActivityHelper.RemoveMappingAndLastLogins();

            // As in AccountClicked, a failure to close is logged and the deletion continues.
            try
            {
                Database.Instance.CloseConnection();
            }
            catch (Exception exception)
            {
                BraverixLogger.DefaultLogger.Info("DeleteAccount Close Connection Exception: " + exception);
            }

            ActivityHelper.DeleteCurrentAccount();
            // showLogin defaults to true and goes straight to login; the drawer's own dialog
            // always passes false.
            if (showLogin)
            {
                Toast.MakeText(activity, activity.Resources.GetString(Resource.String.remove_success_login), ToastLength.Short).Show();
                activity.StartActivity(typeof(LoginActivity));
            }
            else
            {
                SysBrireBexDBMap coachMap;
                if (ActivityHelper.GetLastLoginAndCleanDBMapOrphans(out coachMap) != null && coachMap != null)
                {
                    ViewModelBag.OrganizationId = coachMap.OrganizationId;
                    ViewModelBag.OrganizationName = coachMap.OrganizationName;
                    MobileFileManager.SetCoachData(coachMap.AccountName);
                    // The connection is only opened here, because it was already closed above.
                    Database.Instance.OpenConnection();
                    MobileFileManager.DetermineAccess();
                    ViewModelBag.AccountKey = SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccessKey;
                    ViewModelBag.AccountId = SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccountId;
                    ViewModelBag.FarmContactId = FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
                    Toast.MakeText(activity, activity.Resources.GetString(Resource.String.signout_success_navigate) + coachMap.AccountName, ToastLength.Short).Show();
                    DatabasePatcher.CheckAndPatchFarmDB();
                    if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                    {
                        activity.StartActivity(typeof(EmployeeScreenActivity));
                    }
                    else
                    {
                        MobileFileManager.DetermineAccess();
                        if (ViewModelBag.AcctStatus == AccountStatus.Account)
                            activity.StartActivity(typeof(FarmMasterActivity));
                        else if (ViewModelBag.AcctStatus == AccountStatus.Farm)
                            activity.StartActivity(typeof(FarmListActivity));
                    }
                }
                else
                {
                    Toast.MakeText(activity, activity.Resources.GetString(Resource.String.remove_success_login), ToastLength.Short).Show();
                    activity.StartActivity(typeof(LoginActivity));
                }

            }
        }
        void ImpersonateUserClicked(object sender, EventArgs e)
        {
            activity.StartActivity(typeof(ImpersonateUserActivity));
        }
        private void SetImpersonateButtonVisibility()
        {
            // The preferences file is named after the current AccountId, so the impersonation flag
            // is kept per account and defaults to hidden.
            var preferences = Application.Context.GetSharedPreferences(ViewModelBag.AccountId.ToString(), FileCreationMode.Private);
            if (preferences.GetBoolean("ImpersonationAccess", false) == true)
                btnImpersonateUser.Visibility = ViewStates.Visible;
            else
                btnImpersonateUser.Visibility = ViewStates.Gone;
        }
        private void Signout_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Selection callbacks that carry no view are ignored.
            if (e.View != null)
            {
                if (e.Position == 0)
                {
                    SignoutAccountClicked(this, EventArgs.Empty);
                }
                else if (e.Position == 1)
                {
                    DeleteAccountClicked();
                }
                else if (e.Position == 2)
                {
                    DeleteAccountClicked(true);
                }
            }
        }
        #endregion
        #region Locals
        /// <summary>
        /// Stops all tasks.
        /// </summary>
        async Task StopCurrentLoginTasks(bool stopBootLoader = false)
        {
            // A progress dialog covers the awaited stop and is dismissed once both the account
            // tasks and real-time sync have been stopped.
            ProgressDialog pdSync = new ProgressDialog(activity);
            pdSync.SetMessage(activity.GetString(Resource.String.com_ixrilia_braverix_importing_data));
            pdSync.Show();
            // stopBootLoader is true for sign-out and delete, and false when switching or adding
            // an account.
            await ActivityHelper.StopCurrentAccountTasks(activity, stopBootLoader);
            RealTimeDataSynchronizer.Instance.StopAllSync();
            pdSync.Dismiss();
        }
        #endregion
    }
}
