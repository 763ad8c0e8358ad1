/*
 * Lists the stored accounts and switches the app into the one the user taps, or opens the login
 * screen to add another. OnCreateView clears unavailable accounts through MobileFileManager, loads
 * every SysBrireBexDBMap and shows their account names in the same order, so a list position
 * indexes straight back into coachMaps. AccountClicked sets up that account's database and static
 * lists before it chooses the next activity. CurrentActivity must be set before the dialog is
 * shown, because it supplies the adapter context and starts the next activities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;


namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentAccounts : MitevexDialogFragment
	{
        public Android.App.Activity CurrentActivity;
        /// <summary>
        /// Kept so that AccountClicked can map a tapped row back to its full record.
        /// </summary>
        private List<SysBrireBexDBMap> coachMaps;
        private string[] accounts;
        private ListView lvAccounts;
        private Button btnAddAccount;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Util.ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.accounts));

            Android.Views.View view = inflater.Inflate(Resource.Layout.Dialog_Accounts, container, true);
            Dialog.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);

            MobileFileManager.CleanAvailableAccounts();
            coachMaps = SysBrireBexDBMap.GetAll();
            // When no maps exist accounts stays empty and the adapter gets no entries.
            accounts = new string[0];
            if (coachMaps != null && coachMaps.Count() > 0)
            {
                accounts = coachMaps.Select(x => x.AccountName).ToArray();
            }

            lvAccounts = ActivityHelper.HookUpListView(view, new Action<object, AdapterView.ItemClickEventArgs>(AccountClicked), new ArrayAdapter<string>(CurrentActivity, Android.Resource.Layout.SimpleListItem1, accounts), Resource.Id.ListView_Accounts);
            btnAddAccount = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(AddAccountClicked), Resource.Id.Button_Add);

            return view;
        }

        private void AccountClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            SysBrireBexDBMap coachMap = coachMaps[e.Position];

            ViewModelBag.OrganizationId = coachMap.OrganizationId;
            ViewModelBag.OrganizationName = coachMap.OrganizationName;
            // The access key is looked up again by login name rather than taken from the tapped
            // map. The database must be set up before PopulateStaticLists, which runs next.
            ActivityHelper.SetupDatabase(coachMap.AccountName, coachMap.AccountId, SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccessKey);
            MyApplication.PopulateStaticLists();

            SysLastLogin.SetLastLogin(coachMap.AccountName);

            var farmMasterIds = FarmMaster.GetFarmIds();

            // The module check takes priority over the farm count. With more than one farm the
            // farm list opens, and with exactly one that farm opens directly. With zero farms no
            // activity starts, but the dialog still closes.
            if (Core.Util.UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                CurrentActivity.StartActivity(typeof(EmployeeScreenActivity));
            }
            else if (farmMasterIds.Count > 1)
            {
                CurrentActivity.StartActivity(typeof(FarmListActivity));
            }
            else if (farmMasterIds.Count == 1)
            {
                ViewModelBag.FarmMasterId = farmMasterIds[0];
                CurrentActivity.StartActivity(typeof(FarmMasterActivity));
            }

            Dismiss();
        }

        void AddAccountClicked(object sender, EventArgs e)
        {
            CurrentActivity.StartActivity(typeof(LoginActivity));
            Dismiss();
        }
    }
}
