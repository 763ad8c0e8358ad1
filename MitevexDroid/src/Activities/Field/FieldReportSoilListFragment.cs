/*
 * Shows the soil reports of a field report as a checkable list and lets users with full access add
 * a soil or delete the checked ones. OnCreateView inflates the layout and Init resolves controls,
 * access rights and the field report; OnStart binds the adapter, and OnResume reloads the soil
 * reports and binds again. Screen orientation decides which controls are used: portrait works
 * through action bar items, landscape through the in-layout llOptions bar with add and delete
 * icons, while the menu items are disabled. Opening a soil, new or existing, sets flags on the
 * host FieldReportActivity, calls its GenerateFragments and records an analytics event.
 */
namespace Mitevex.Droid.Activities.Field
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Android.Content.Res;
	using Android.OS;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;

	using Mitevex.Core;
	using Resource = Mitevex.Droid.Resource;
	using Mitevex.Core.ViewModel;
	using Android.Content;
	using Android.App;
	using Mitevex.Droid.Activities.Adaptors;
	using Mitevex.Droid.Controls;
	using Mitevex.Droid.Util;
	using AndroidX.Fragment.App;

	[Activity(Label = "@string/soilTitle",
		ParentActivity = typeof(FieldReportActivity),
		ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
		HardwareAccelerated = true)]
	public class FieldReportSoilListFragment : AndroidX.Fragment.App.Fragment
	{
        /// <summary>
        /// Taken from ViewModelBag.CurrentFieldReport or built from the stored report id and crop
        /// year; its SoilReports list feeds the adapter, and list positions index into it.
        /// </summary>
        public FieldReportViewModel fieldReport;
        public List<FieldReportSoilViewModel> soilModels;

        ListView lvSoilList;

        public bool withFieldReport;
        public bool onlySoilList;

        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Set by VerifyAccessType; only AccessType.Full enables adding and deleting.
        /// </summary>
        private AccessType accessType;

        public static TouchableMap fieldReportMapFragment;
        private TouchableMap mapFragment;
        bool Initialized;
        DateTime fieldReportDate;

        /// <summary>
        /// The options bar and its icons appear only in landscape; ivDelete is shown only while at
        /// least one visible row is checked.
        /// </summary>
        LinearLayout llOptions;
        ImageView ivAdd;
        ImageView ivDelete;

        View view;
        /// <summary>
        /// Stored in OnCreateOptionsMenu so that OnConfigurationChanged and the checkbox handlers
        /// can rebuild or adjust the menu later.
        /// </summary>
        IMenu menu;
        MenuInflater inflater;

        /// <summary>
        /// The parameterless constructor is what Android uses when it recreates the fragment; the
        /// IntPtr constructor lets Xamarin wrap an existing Java instance.
        /// </summary>
        public FieldReportSoilListFragment()
        {
        }

        public FieldReportSoilListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #region Base Override Methods

        public override View OnCreateView
            (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Without this flag, OnCreateOptionsMenu would not be called for this fragment.
            HasOptionsMenu = true;
            view = inflater.Inflate(Resource.Layout.fieldReportSoilList, container, false);

			// Init runs only after view is assigned, because it looks up every control through
			// view.
			Init();

            return view;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnStart()
        {
            base.OnStart();
            Bind();
        }

        public override void OnResume()
        {
            base.OnResume();
            // Reloading before ReBind means the new adapter gets a fresh snapshot of SoilReports.
            Refresh();
            ReBind();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // Clearing first removes items added before, so the indexes 0, 1 and 2 below refer to
            // this fragment's menu, in the order of its menu resource.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;

            if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                // In portrait, item 0 opens a new soil and item 1 is the trash item, which stays
                // hidden until RecievedListItemCheckClick finds a checked row.
                inflater.Inflate(Resource.Menu.crop_protection_app_product_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity,Braverix.CoreUi.TabsFontIconSymbols.AccountEditHALF_BOLD));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.Trashcan));

				VerifyAccessType();

                // An alpha of 100 dims the add icon for limited access; 255 is full opacity.
                if (accessType != AccessType.Full)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }

                menu.GetItem(1).SetVisible(false);
            }
            else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                // In landscape, all three menu items are disabled and dimmed, because the
                // llOptions icons take over adding and deleting.
                inflater.Inflate(Resource.Menu.crop_product_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.CheckYES));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.ReportNew));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.AccountEditHALF_BOLD));

                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);

                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.buttonFinish);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.buttonSave:
                    // Without full access, the press disables the item instead of opening the
                    // detail screen.
                    if (this.accessType == AccessType.Full)
                    {
                        SpawnDetails();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.buttonCancel:
                    DeleteAllSelectedSoils();
                    return true;
                case Android.Resource.Id.Home:
                    // Home is consumed here with no action of its own.
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Orientation changes are declared on the activity attribute, so the fragment is not
        /// recreated and the menu and layout must be rebuilt here by hand, using the menu and
        /// inflater stored by OnCreateOptionsMenu.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            menu.Clear();

            if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
               ((FieldReportActivity)Activity).Title = GetString(Resource.String.soilTitle);
				llOptions.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.crop_protection_app_product_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity,Braverix.CoreUi.TabsFontIconSymbols.AccountEditHALF_BOLD));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.Trashcan));

				VerifyAccessType();

                if (accessType != AccessType.Full)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }

                menu.GetItem(1).SetVisible(false);
            }
            else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.menu_soil);
				llOptions.Visibility = ViewStates.Visible;
				ivDelete.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.crop_product_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.CheckYES));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.ReportNew));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.AccountEditHALF_BOLD));

				menu.GetItem(0).SetEnabled(false);
				menu.GetItem(1).SetEnabled(false);
				menu.GetItem(2).SetEnabled(false);

				menu.GetItem(0).Icon.SetAlpha(100);
				menu.GetItem(1).Icon.SetAlpha(100);
				menu.GetItem(2).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.buttonFinish);
            }
        }

        /// <summary>
        /// Not an override; the host activity calls it to pop the top entry of its fragment back
        /// stack.
        /// </summary>
        public void OnBackPressed()
        {
            this.Activity.SupportFragmentManager.PopBackStack();
        }

        private void SpawnDetails()
        {
            // Zero here, where lvSoilList_ItemClick stores the clicked row's id, so the shared
            // value left for the detail screen is not that of an existing soil.
            ViewModelBag.ReportSoilId = 0;

            ((FieldReportActivity)Activity).soilList = false;
            ((FieldReportActivity)Activity).soilDetail = true;
            ((FieldReportActivity)Activity).GenerateFragments();

            FAService.GetGASInstance().Track_App_Event
				(AnalyticsManager.FieldScoutNewSoilLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, -1));
        }

        private void DeleteAllSelectedSoils()
        {
            // Counts the removed soils for the analytics event; with two rows checked, it ends at
            // 2.
            int numDelete = 0;
            // Walks the visible rows from last to first, so that RemoveAt never shifts the
            // index of a row still to be checked. Row i is matched to the entry at
            // FirstVisiblePosition + i, so the match holds wherever the list is scrolled.
            for (int i = lvSoilList.ChildCount - 1; i >= 0; i--)
            {
                if (lvSoilList.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.ckbx).Checked)
                {
                    // Row views are reused by the list, so the box is cleared before its entry
                    // goes away.
                    lvSoilList.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.ckbx).Checked = false;
                    // Only rows currently on screen are examined; each checked soil is deleted
                    // through its view model, then removed from the list.
                    fieldReport.SoilReports[lvSoilList.FirstVisiblePosition + i].Delete();
                    fieldReport.SoilReports.RemoveAt(lvSoilList.FirstVisiblePosition + i);
                    numDelete++;
                }
            }

            // No visible row is left checked after the loop, so the delete control is hidden
            // again.
            if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                menu.GetItem(1).SetVisible(false);
            }
            else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
				ivDelete.Visibility = ViewStates.Gone;
            }

            // The adapter holds an array copy, so the removals show only after RefreshAdaptor.
            RefreshAdaptor();

			if (fieldReport != null)
			{
				// Marks the parent report as changed, and only when one exists.
				fieldReport.ReportChanged = true;
			}

			FAService.GetGASInstance().Track_App_Event
				(AnalyticsManager.FieldScoutSoilListDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, numDelete, true));
        }

        #endregion

        #region Instance Methods

        void Init()
        {
			llOptions = this.view.FindViewById<LinearLayout>(Resource.Id.llOptions);
			ivAdd = this.view.FindViewById<ImageView>(Resource.Id.ivAdd);
			ivDelete= this.view.FindViewById<ImageView>(Resource.Id.ivDelete);

            // Multiple choice lets several rows be checked at once for deletion.
            lvSoilList = ActivityHelper.HookUpListView(view, lvSoilList_ItemClick, null, Resource.Id.lvSoils);
            lvSoilList.ChoiceMode = ChoiceMode.Multiple;

            VerifyAccessType();

            ViewModelBag.GetCurrentFarm();
            // A field report already held in ViewModelBag is reused; otherwise a new view model is
            // built from the stored id and crop year and its soil reports are loaded.
            if (ViewModelBag.CurrentFieldReport == null)
            {
                fieldReport = new FieldReportViewModel();
                fieldReport.Id = ViewModelBag.FieldReportId;
                fieldReport.CropYear = ViewModelBag.CropYear;
                fieldReport.GetSoilReports();
            }
            else
            {
                fieldReport = ViewModelBag.CurrentFieldReport;
            }
            
            if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.soilTitle);
				llOptions.Visibility = ViewStates.Gone;
            }
            else if(Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.menu_soil);
				llOptions.Visibility = ViewStates.Visible;
				ivDelete.Visibility = ViewStates.Gone;
            }

            // With limited access, the icons get no click handlers and do nothing.
            if (accessType == AccessType.Full)
            {
				ivAdd.Click += ivAdd_Click;
				ivDelete.Click += ivDelete_Click;
            }
        }

		private void ivDelete_Click(object sender, EventArgs e)
		{
			DeleteAllSelectedSoils();
		}

		private void ivAdd_Click(object sender, EventArgs e)
		{
			SpawnDetails();
		}

        void Bind()
        {
            // Each call creates a new adapter over an array snapshot, with
            // RecievedListItemCheckClick as its checkbox callback.
            lvSoilList.Adapter = new GenericNotifyingChecklistAdaptor(Activity, fieldReport.SoilReports.ToArray(), RecievedListItemCheckClick, 2, accessType, AccessType.Full);
        }

        void ReBind()
        {
            Bind();
        }

        void Refresh()
        {
            fieldReport.GetSoilReports();
        }

        void lvSoilList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The row id becomes the soil id handed to the detail screen; Convert.ToInt32 throws
            // OverflowException if the long is outside the int range.
            ViewModelBag.ReportSoilId = Convert.ToInt32(e.Id);
            ((FieldReportActivity)Activity).soilList = false;
            ((FieldReportActivity)Activity).soilDetail = true;
            ((FieldReportActivity)Activity).GenerateFragments();

            FAService.GetGASInstance().Track_App_Event
				(AnalyticsManager.FieldScoutEditSoilLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, ViewModelBag.ReportSoilId));
        }

        /// <summary>
        /// Stops at the first checked visible row and shows the delete control; for example, with
        /// three rows and only row 1 checked, the loop returns at i = 1. If no row is checked, the
        /// control is hidden.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {
            for (int i = 0; i < lvSoilList.ChildCount; i++)
            {
                if (lvSoilList.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.ckbx).Checked == true)
                {
                    if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    {
                        menu.GetItem(1).SetVisible(true);
                    }
                    else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    {
						ivDelete.Visibility = ViewStates.Visible;
                    }
                    return;
                }
            }

            if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                menu.GetItem(1).SetVisible(false);
            }
            else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
				ivDelete.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Replaces the adapter's items with a fresh copy of SoilReports and redraws, so the
        /// existing adapter and scroll state are kept.
        /// </summary>
        public void RefreshAdaptor()
        {
            ((GenericNotifyingChecklistAdaptor)lvSoilList.Adapter).items = fieldReport.SoilReports.ToArray();
            ((GenericNotifyingChecklistAdaptor)lvSoilList.Adapter).NotifyDataSetChanged();
        }

        /// <summary>
        /// Builds a new AuthorizationManager on each call, so access is checked again whenever the
        /// menu is rebuilt; any result below Full makes the llGrid section read-only.
        /// </summary>
        void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            this.accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.FieldScouting, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
            if (this.accessType != AccessType.Full)
            {
                ActivityHelper.SetViewForReadOnly(this.view.FindViewById<LinearLayout>(Resource.Id.llGrid));
            }
        }

        #endregion
    }
}
