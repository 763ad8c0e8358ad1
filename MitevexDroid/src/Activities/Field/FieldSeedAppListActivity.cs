/*
 * Shows a field's seed applications in one list and the work orders that carry seeds in a second
 * list, and lets the user open, create, delete and re-sort them. FillListViewData loads seed
 * plans, per-session view-only flags and seed work orders into fields. Bind and the refresh
 * methods hand those fields to FieldSeedAdapter and WorkOrderListAdapter, so FillListViewData must
 * have run before either of them. The chosen sort order is kept in shared preferences and read
 * back in GetData. The delete and sort menu items, at positions 2 and 3, are shown or hidden by
 * checkbox state and module access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core.Util;
using AndroidX.SwipeRefreshLayout.Widget;
using Android.Graphics;
using Android.Locations;
using AndroidX.ViewPager.Widget;
using Braverix.CoreUi;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/fieldApplications", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldSeedAppListActivity : MitevexSyncActivity
    {
		/// <summary>
		/// Work orders for this field that have at least one seed, built by
		/// GetAllWorkOrdersForSeed; it stays null until FillListViewData runs, and ShowOrHideWOList
		/// reads its Count.
		/// </summary>
		private List<WorkOrderSummaryViewModel> seedWorkOrders;
		private LinearLayout llWorkOrders;
        private ListView lvWorkOrders;
        /// <summary>
        /// Set in VerifyAccessType from the seed-order module check; when false, UnLockMenuItems
        /// hides menu position 3 (sort).
        /// </summary>
        private bool hasSeedOrderModuleAccess;
        /// <summary>
        /// Read from the "SeedListSortSetting" preference as an int with default 0, passed to
        /// GetSeedApplications, and written back by SortOptionsSelected.
        /// </summary>
        private SeedListSortBy SelectedSortOption;
        /// <summary>
        /// Label positions match the cases in SortOptionsSelected: 0 is date modified, 1 is
        /// application date.
        /// </summary>
        private string[] SeedSortOptions;
        private ISharedPreferences AppPreferences;

        /// <summary>
        /// Maps each session id found on a seed plan to its view-only flag; FieldSeedAdapter
        /// receives it in Bind and again in RefreshSeedListAdaptor.
        /// </summary>
        private Dictionary<long, bool> sessionViewOnlyResult;

		public FieldSeedAppListActivity()
        {
            Threadit = true;
        }

        public override void FindViews()
        {
            view = this.PerformDefaultActivityFunctions(Resource.Layout.ActivityListWithTabs);

			// listView shows the seed applications and lvWorkOrders shows the seed work orders,
			// each with its own click handler.
			listView = view.HookUpListView(listView_ItemClick, null, Resource.Id.lvListScreen1);
            lvWorkOrders = view.HookUpListView(lvWorkOrders_ItemClick, null, Resource.Id.lvWorkOrders);

            llWorkOrders = view.HookUpView(() => { }, Resource.Id.llWorkOrders) as LinearLayout;

            parentLayout = FindViewById<LinearLayout>(Resource.Id.parentLayout);

            yearsPager = FindViewById<ViewPager>(Resource.Id.vpScreenPager);
            yearsPager.PageSelected += vp_PageSelected;

            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_refresh_layout);
            swipeLayout.SetColorSchemeColors(Color.Red, Color.Green, Color.Blue);
            // Pulling down on the list raises SwipeRefreshLayout_Refresh.
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            Title = FieldTranslationHelper.TranslateFieldString("fieldApplications", this);
        }

        public override void GetData()
        {
            // Keep this order in step with the position switch in SortOptionsSelected, which maps
            // a tapped index to a sort value.
            SeedSortOptions = new string[]
            {
                GetString(Resource.String.label_DateModified), //DateModified
                GetString(Resource.String.ApplicationDate), //ApplicationDate
            };

            AppPreferences = Application.Context.GetSharedPreferences("Agri-Data", FileCreationMode.Private);

            // The stored int is cast straight to the enum, so 0 is used when no setting has been
            // saved yet.
            SelectedSortOption = (SeedListSortBy)AppPreferences.GetInt("SeedListSortSetting", 0);

            GetActivityData(6);
        }

        public override void Bind()
		{
			SetUpFieldHeaderAdaptor();

			// The work order adapter is always given full access, whatever accessTypeForWorkOrder
			// holds.
			lvWorkOrders.Adapter = new WorkOrderListAdapter(this, seedWorkOrders, ReceivedEditButtonClick, AccessType.FullAccess, true);
            // ListViewLoaded is handed to the adapter as a callback; when there are no seed plans
            // it is called directly just below.
            listView.Adapter = new FieldSeedAdapter(this, fieldDetails.SeedPlans.ToArray(), sessionViewOnlyResult, RecievedListItemCheckClick, 3, true, isViewLocked, ListViewLoaded);

            if (fieldDetails.SeedPlans.Count == 0)
            {
                ListViewLoaded();
            }

			ShowOrHideWOList();
		}

        public override void Refresh()
        {
        }

        public override void GetRefreshableData()
        {
            // Re-checks menu items, then reloads preferences, sort options and activity data
            // through GetData.
            CheckForMenuItems();
            GetData();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Saves ViewModelBag state each time the activity leaves the foreground.
            ViewModelBag.SaveState();
        }

        //Menu items logic
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.fieldSeedAppListMenu, menu);
            this.menu = menu;

            // Icons are set by position: 0 clipboard list, 1 plus, 2 trash, 3 sort.
            // UnLockMenuItems and RecievedListItemCheckClick use these same positions, so
            // reordering the menu resource changes which item they show or hide.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ClipboardList));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Plus));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Trash));
            menu.GetItem(3).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Sort));

            return base.OnCreateOptionsMenu(menu);
        }

        public override void UnLockMenuItems()
        {
            // menu stays null until OnCreateOptionsMenu has run.
            if (menu != null)
            {
                UpdateMenuItemsByAccess();

                // Delete stays hidden until a row is checked; RecievedListItemCheckClick shows it
                // again.
                menu.GetItem(2).SetVisible(false);

                if (!hasSeedOrderModuleAccess)
                {
                    menu.GetItem(3).SetVisible(false);
                }
            }
        }

        //
        // Method called when a menu item is selected.
        //
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.actionNewSeedWorkOrder:

                    // Work orders check accessTypeForWorkOrder, while the seed items below check
                    // accessType.
                    if (accessTypeForWorkOrder == AccessType.FullAccess)
                    {
						// Starts a fresh list holding only this field's id before the work order
						// type dialog opens; 3 is also the value given as CfOperationTypeId for a
						// new seed application.
						ViewModelBag.workOrderFieldIds = new List<int>();
						ViewModelBag.workOrderFieldIds.Add(fieldDetails.Id);
						this.SpawnDialogFragmentWorkOrderType(3);
                    }
                    else
                    {
                        // Without full access the item is disabled rather than hidden.
                        item.SetEnabled(false);
                    }

                    return true;

                case Resource.Id.actionNewSeed:
                    if (accessType == AccessType.FullAccess)
                    {
                        // Clearing the bag's seed application id to 0 keeps an earlier
                        // application's id from being carried into the new entry.
                        ViewModelBag.SeedApplicationId = 0;

                        //Start the field task activity to begin a new Seed applicaition.
                        Intent i = new Intent(this, typeof(FieldTaskActivity));
                        i.PutExtra("ParentActivity", "Seed");
                        //For Actual To include Field
                        i.PutExtra("AllowActualToAddFields", true);
                        i.PutExtra("CfOperationTypeId", 3);
                        StartActivity(i);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }

                    return true;
				case Resource.Id.actionDelete:
                    if (accessType == AccessType.FullAccess)
                    {
                        // DeleteAllSelectedSeedApps is passed to the helper as the delete action
                        // rather than being run directly.
                        ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, listView, () => DeleteAllSelectedSeedApps(), null);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }

                    return true;

                case Resource.Id.actionSort:

                    ShowSortDialog();

                    return true;

                case Android.Resource.Id.Home:
                    Finish();
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Loads every work order for the field's crop year and id. Orders of type "W" are skipped
        /// when the user has no work-order access, and seeds are loaded for the rest; only orders
        /// with at least one seed are kept. Example: three orders, one "W" with NoAccess and one
        /// with zero seeds, return one order.
        /// </summary>
        private List<WorkOrderSummaryViewModel> GetAllWorkOrdersForSeed()
        {
            var response = new List<WorkOrderSummaryViewModel>();
            var workOrders = WorkOrderSummaryViewModel.GetAllWorkOrdersByFieldId(fieldDetails.CropYear, fieldDetails.Id);

            foreach (var workOrder in workOrders)
            {
                if (workOrder.TskType == "W" && accessTypeForWorkOrder == AccessType.NoAccess)
                {
                    continue;
                }

                workOrder.GetSeeds();

                if (workOrder.Seeds.Count > 0)
                {
                    response.Add(workOrder);
                }
            }

            return response;
        }

        public override void FillListViewData()
        {
            //Because fieldDetails.SeedPlans is not selected with the other basic loaded data- we have to call these calls here to laod the rest of the needed seed related data.
            //To get the SessionIDs to query and select WO entities in GetAllWorkOrdersForSeed

            var fieldYears = yearsList.Select(x => new FieldYear { FieldId = x.Id, CropYear = x.CropYear }).ToList();

            // Fetches the latest seed date for each field-year in yearsList and stores it on the
            // matching entry's SeededDate.
            var latestSeedOrders = SeedDetail.GetLatestSeedApplicationDate(fieldYears);

            foreach (var seedOrder in latestSeedOrders)
            {
                // First throws InvalidOperationException if no entry in yearsList has this row's
                // field id and crop year.
                var field = yearsList.First(x => x.Id == seedOrder.sed_fld_id && x.CropYear == seedOrder.sed_crop_year);
                field.SeededDate = seedOrder.sed_date;
            }

            // SeedPlans must be loaded, in the chosen order, before session ids can be taken from
            // them.
            fieldDetails.GetSeedApplications(SelectedSortOption);

            // Plans without a session are skipped, and Distinct queries a shared session once:
            // session ids 5, 5, none, 7 give [5, 7].
            var sessionIds = fieldDetails.SeedPlans.Where(x => x.SessionId.HasValue).Select(x => x.SessionId.Value).Distinct().ToArray();

            sessionViewOnlyResult = SessionViewModel.GetIsViewOnlyForSessions(sessionIds);

			seedWorkOrders = GetAllWorkOrdersForSeed();
		}

		/// <summary>
		/// Needs Bind to have set a WorkOrderListAdapter, or the cast fails. Visibility is updated
		/// first, then the adapter gets a copy of seedWorkOrders, reloads its data and notifies the
		/// list.
		/// </summary>
		private void RefreshWOListAdaptor()
		{
            ShowOrHideWOList();

            var workOrderDataAdaptor = ((WorkOrderListAdapter)lvWorkOrders.Adapter);
            workOrderDataAdaptor.items = seedWorkOrders.ToList();
			workOrderDataAdaptor.RefreshData();
			workOrderDataAdaptor.NotifyDataSetChanged();
		}

        /// <summary>
        /// Looks up a status by the tapped row's text, saves it on the current session task, then
        /// reloads and redisplays the seed work orders. It does nothing when there is no current
        /// task or no status has that name.
        /// </summary>
        private void ChangeStatusSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            //ChangeStatus task.
            if (ViewModelBag.CurrentSessionTask != null)
            {
                SessionTaskStatus sts = SessionTaskStatus.GetByName(((TextView)args.View).Text);

                if (sts != null)
                {
                    ViewModelBag.CurrentSessionTask.StsId = sts.sts_id;
                    ViewModelBag.CurrentSessionTask.Update();

					seedWorkOrders = GetAllWorkOrdersForSeed();
					RefreshWOListAdaptor();
                }
            }
        }

        private void DeleteAllSelectedSeedApps()
        {
            //Delete each checked seed application and remove it from the list as well.
            for (var i = listView.ChildCount - 1; i >= 0; i--)
            {

                // Row i maps to SeedPlans[FirstVisiblePosition + i]: with position 4 first on
                // screen, child 2 is SeedPlans[6]. Only rows currently laid out are counted in
                // ChildCount.
                var checkbox = listView.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.chk);

                if (checkbox.Checked)
                {
                    // Clears the checkbox before deleting, so the row view is not left checked.
                    checkbox.Checked = false;
                    // Row i shows the entry at FirstVisiblePosition + i, wherever the list is scrolled.
                    var seedPlan = fieldDetails.SeedPlans[listView.FirstVisiblePosition + i];
                    //Delete the seed application.
                    seedPlan.Delete();

                    if (seedPlan.SessionId.HasValue)
                    {
                        // The session is deleted only when it holds no other material data;
                        // otherwise it stays for its remaining materials.
                        var sessionMaterial = SessionViewModel.IsMoreMaterialDataPresent(seedPlan.SessionId.Value);

                        if (!sessionMaterial)
                        {
                            //Session has no more materials-delete
                            var session = new SessionViewModel();
                            session.Get(seedPlan.SessionId.Value);
                            session.DeleteSession();
                        }
                    }
                }
            }

            // Reloads the screen once, after all checked rows are handled, rather than once per
            // deletion.
            ReLoadListScreen(true);
        }

        private void lvWorkOrders_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
			// Opens the current session of the tapped work order's operation group; nothing
			// happens when the helper returns null. Item1 is the session id loaded below.
			var sessionData = MultiSessionWOHelper.GetCurrentSession(seedWorkOrders[e.Position].OperationGroupId, ViewModelBag.AccountId);
            if (sessionData != null)
            {
                SessionViewModel session = new SessionViewModel();
                session.Get(sessionData.Item1);

                if (session != null)
                {
                    var i = new Intent(this, typeof(FieldTaskActivity));

                    ViewModelBag.workOrderFieldIds = new List<int>();
                    //Get the FarmSeasonID
                    if (session.TskType == "W")
                    {
                        // For "W" sessions the bag gets every field in the work order group with
                        // the same status; other sessions get only their own field.
                        ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(session.WorkOrderGroupId, session.StsId, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, session.FldId);
                    }
                    else
                    {
                        ViewModelBag.workOrderFieldIds.Add(session.FldId);
                    }

                    i.PutExtra("SessionID", session.ID);
                    ViewModelBag.FieldDetailId = session.FldId;

					// Set the seed application id as well
					session.GetSeeds();
					// When a session has several seeds, the first one's id is used.
					if (session.Seeds != null && session.Seeds.Count > 0)
                    {
                        ViewModelBag.SeedApplicationId = session.Seeds[0].Id;
                    }
                    i.PutExtra("ParentActivity", "Seed");

					this.StartActivity(i);
                }
            }
        }

        private void ReceivedEditButtonClick(LinearLayout image)
        {
            // Opens the context menu anchored to the tapped layout.
            OpenContextMenu(image);
        }

        void ShowSortDialog()
        {
            // The current sort's label is preselected; any value other than AppDate shows the
            // date-modified label.
            var message = GetString(Resource.String.label_DateModified);

            if (SelectedSortOption == SeedListSortBy.AppDate)
                message = GetString(Resource.String.ApplicationDate);

            this.SpawnGenericList(
                GetString(Resource.String.SortBy),
                SeedSortOptions,
                SortOptionsSelected,
                message
                );
        }

        void SortOptionsSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            var currentSelectedOption = SelectedSortOption;

            // A position other than 0 or 1 leaves the option unchanged, so nothing below runs.
            switch (args.Position)
            {
                case 0:
                    currentSelectedOption = SeedListSortBy.Modified;
                    break;
                case 1:
                    currentSelectedOption = SeedListSortBy.AppDate;
                    break;
            }

            // Only a real change is saved and applied; the list is re-sorted in memory and the
            // adapter refreshed, with no reload from storage.
            if (currentSelectedOption != SelectedSortOption)
            {
                SelectedSortOption = currentSelectedOption;

                var editor = AppPreferences.Edit();
                editor.PutInt("SeedListSortSetting", (int)SelectedSortOption);
                editor.Commit();

                switch (SelectedSortOption)
                {
                    case SeedListSortBy.Modified:
                        // Modified orders by Date, newest first.
                        fieldDetails.SeedPlans = fieldDetails.SeedPlans.OrderByDescending(x => x.Date).ToList();
                        break;

                    case SeedListSortBy.AppDate:
                        // AppDate orders by SeedOrder ascending, then Date newest first: (1, May),
                        // (1, March), (2, June).
                        fieldDetails.SeedPlans = fieldDetails.SeedPlans.OrderBy(x => x.SeedOrder).ThenByDescending(x => x.Date).ToList();
                        break;
                }

                RefreshSeedListAdaptor();
            }
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter's row id becomes the bag's seed application id; a SessionID extra is
            // added only when the plan has a session.
            ViewModelBag.SeedApplicationId = Convert.ToInt32(e.Id);

            Intent i = new Intent(this, typeof(FieldTaskActivity));
            i.PutExtra("ParentActivity", "Seed");

            if (fieldDetails.SeedPlans[e.Position].SessionId.HasValue)
            {
                i.PutExtra("SessionID", fieldDetails.SeedPlans[e.Position].SessionId.Value);
            }

            StartActivity(i);
        }

        public void RecievedListItemCheckClick(CheckBox sender)
        {
            //check to see if any items in the list are being checked. If so, show the delete buttons.
            for (var i = 0; i < listView.ChildCount; i++)
            {
                var checkbox = listView.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.chk);

                if (checkbox.Checked)
                {
                    // Returns at the first checked row with delete shown; reaching the end of the
                    // loop hides it.
                    menu.GetItem(2).SetVisible(true);
                    return;
                }
            }
            menu.GetItem(2).SetVisible(false);
        }

        public override void VerifyAccessType()
        {
            CheckForViewAccess(6, false);

            // When the farm has no company id, GetValueOrDefault passes 0 to the module check.
            hasSeedOrderModuleAccess = Mitevex.Core.DataModel.ModuleAccessView.CheckAccess("MDL-SEED-ORDER", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
        }

        private void ShowOrHideWOList()
        {
            // Both the header layout and the work order list are hidden when there are no seed
            // work orders.
            if (seedWorkOrders.Count > 0)
            {
                llWorkOrders.Visibility = ViewStates.Visible;
                lvWorkOrders.Visibility = ViewStates.Visible;
            }
            else
            {
                llWorkOrders.Visibility = ViewStates.Gone;
                lvWorkOrders.Visibility = ViewStates.Gone;
            }
        }

        public override void ReBindAdaptors(bool updateHeader)
        {
            // The header is rebuilt only when asked; both list adapters are always refreshed from
            // the current fields.
            if (updateHeader)
            {
                SetUpFieldHeaderAdaptor();
            }

			RefreshWOListAdaptor();
            RefreshSeedListAdaptor();

            if (fieldDetails.SeedPlans.Count == 0)
            {
                ListViewLoaded();
            }
        }

		public void RefreshSeedListAdaptor()
		{
			var dataAdaptor = ((FieldSeedAdapter)listView.Adapter);

			// The adapter gets an array copy of SeedPlans, so any later reassignment of SeedPlans,
			// as in SortOptionsSelected, shows only after this runs again. The read-only flag is
			// also refreshed from isViewLocked.
			dataAdaptor.items = fieldDetails.SeedPlans.ToArray();
			dataAdaptor.isReadOnly = isViewLocked;
            dataAdaptor.SetViewOnlySessionsData(sessionViewOnlyResult);
			dataAdaptor.NotifyDataSetChanged();
		}
	}
}
