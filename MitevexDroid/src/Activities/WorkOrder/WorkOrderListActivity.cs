/*
 * Shows a farm's work orders in three status tabs, Planned, In Progress and Done, each backed by
 * its own cached ItemSource, and handles the actions a user can take on them. FindViews wires the
 * views and tab handlers. GetData then restores the saved filters from WorkOrderPreferences into
 * the shared ViewModelBag on a background task, fetches the current tab and the badge counts, and
 * binds on the UI thread. RefreshList is the common path after any change: it marks every source
 * stale, refetches the current tab, recounts and rebinds the existing adapter, and each fetch
 * writes the filters back to preferences. The context-menu, options-menu, popup and dialog
 * callbacks change shared ViewModelBag state such as CurrentSessionTask, CropYear and
 * SelectedWorkOrderIds before acting, and the crop year captured at construction is put back
 * afterwards.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Braverix.CoreUi;
using Android.Graphics;
using AndroidX.Core.Content;
using Mitevex.Droid.Activities.Adaptors;
using System.Threading.Tasks;
using Mitevex.Droid.Activities.CRMNotes;
using Mitevex.Droid.Activities.Field;
using static Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity;
using Encoding = System.Text.Encoding;
using System.Runtime.CompilerServices;

namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Because orientation and screen-size changes are declared as handled, rotating the device
    /// does not recreate the activity. The cached tab sources, the saved scroll position and the
    /// chosen date range therefore survive a rotation without a reload. AdjustPan keeps the layout
    /// from resizing when the soft keyboard opens.
    /// </summary>
    [Activity(Label = "@string/workOrder", WindowSoftInputMode = Android.Views.SoftInput.AdjustPan, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class WorkOrderListActivity : MitevexSyncActivity, PopupMenu.IOnMenuItemClickListener, DialogFragmentDatePicker.OnDateTimeSetListener, DateTimeDialogFragment.OnDateTimeSetListner
    {
        /// <summary>
        /// Each source starts empty and marked as needing a refresh, so the first tab tap fetches.
        /// </summary>
        private ItemSource<WorkOrderSummaryViewModel> plannedWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(null, true);
        private ItemSource<WorkOrderSummaryViewModel> inProgressWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(null, true);
        private ItemSource<WorkOrderSummaryViewModel> doneWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(null, true);

        private LinearLayout llFilterButtons;

        private LinearLayout llPlanned;
        private LinearLayout llInProgress;
        private LinearLayout llDone;

        /// <summary>
        /// ShowHideWOList toggles these two panels so that exactly one of them is visible after
        /// each bind.
        /// </summary>
        private LinearLayout llWorkOrders;
        private LinearLayout llNoWorkOrders;

        /// <summary>
        /// One refresh layout wraps the list and the other wraps the empty panel. Both route to the
        /// same handler, so pull-to-refresh works whichever panel is showing.
        /// </summary>
        private SwipeRefreshLayout swipeRefreshLayoutWithWO, swipeRefreshLayoutWithoutWO;

        private ImageView ivPlanned;
        private ImageView ivInProgress;
        private ImageView ivDone;

        /// <summary>
        /// ibStatus and txtDateFilter both open statusPopup. ibToggle switches between grouping by
        /// date and the other grouping.
        /// </summary>
        private ImageButton ibStatus;
        private ImageButton ibToggle;

        private TextView txtPlannedCount;
        private TextView txtInProgressCount;
        private TextView txtDoneCount;

        private TextView txtDateFilter;

        private ExpandableListView lvWorkOrders;

        /// <summary>
        /// Built in GetData with five entries whose item ids are 0 to 4. Tapping the filter label
        /// before GetData has built it would find this field null.
        /// </summary>
        private PopupMenu statusPopup;

        /// <summary>
        /// Labels for the permanent-crop prompt shown after marking orders done.
        /// UponCompletionClick maps the dialog's args.Which back to a label through this list.
        /// </summary>
        private List<string> UponCompletionDialogList = new List<string>();
        /// <summary>
        /// Filled by MarkSelectedWorkToDone with the new completion records that have a field geo
        /// feature. It is held until the user answers the prompt, and UponCompletionClick then
        /// sends the whole list in one call.
        /// </summary>
        private List<SessionViewModel> WorkOrdersToBeMarkedVerified = new List<SessionViewModel>();

        /// <summary>
        /// A null bound means unbounded. The fetch and count queries substitute DateTime.MinValue
        /// for a null start and DateTime.MaxValue for a null end, so "all time" reaches every
        /// stored date.
        /// </summary>
        private DateTime? startDate;
        private DateTime? endDate;
        /// <summary>
        /// 0 is Planned, 1 is In Progress and 2 is Done. This index decides which source is
        /// fetched, which count is taken from the fetched list instead of a query, which
        /// FilterWOList rule applies and which context-menu array is used.
        /// </summary>
        private int currentTabIndex;
        /// <summary>
        /// -1 marks "no saved list position". Both values are set and cleared together.
        /// </summary>
        private int index = -1, top = -1;

        /// <summary>
        /// The labels of the date-range popup, indexed by menu item id. OnMenuItemClick copies the
        /// chosen label into txtDateFilter.
        /// </summary>
        private string[] sortOptionsList;

        private DialogFragmentDatePicker datePickerDialog;

        /// <summary>
        /// The app-wide "TogglePref" preferences holding the grouping mode. SetToggleIcon opens
        /// them before ToggleIconClick writes to them.
        /// </summary>
        private ISharedPreferences togglePref;

        /// <summary>
        /// Passed to the adapter's RefreshData on every bind. It defaults to false when no value
        /// has been saved.
        /// </summary>
        private bool groupByDate;
        private string[] menuItems;

        private AuthorizationManager authorizationManager;
        /// <summary>
        /// The last popup item chosen. It stays null until the first selection, which is why
        /// OnDateTimeSet checks it before re-checking it.
        /// </summary>
        IMenuItem item;

        private WorkOrderPreferences workOrderPreferences;

        /// <summary>
        /// One entry per group: 1 for expanded, 0 for collapsed, in group order.
        /// </summary>
        private List<int> expandedGroups = new List<int>();

        private int CurrentCropYear;
        /// <summary>
        /// Replaced by a new instance on every SetupWOListAdapter and reused by
        /// RefreshWorkOrderList. Row lookups in the context menu, the child click, the email action
        /// and ChangeStatus all read adapter.items, so they see only the list of the tab that was
        /// last bound.
        /// </summary>
        private WorkOrderGroupListAdapter adapter;
        /// <summary>
        /// The group count at the last bind. SaveListViewPosition walks exactly this many groups
        /// when it snapshots their expanded state.
        /// </summary>
        private int groupCount;

        /// <summary>
        /// Badge numbers for the three tabs. GetWOCount writes them on a background task, and
        /// SetCount copies them into the badge views on the UI thread.
        /// </summary>
        private int PlannedWOCount, InProgressWOCount, DoneWOCount;
        public bool IsAllYearWOSelected;

        /// <summary>
        /// Rebuilt each time the ChangeStatus menu opens. alertItem_Click turns the dialog's
        /// args.Which back into option text through this list.
        /// </summary>
        private List<string> alertDialogList = new List<string>();

        public WorkOrderListActivity() : base()
        {
            Threadit = true;
            workOrderPreferences = WorkOrderPreferences.GetInstance();
            // The crop year at creation is kept so it can be restored after temporary changes made
            // for a single order.
            CurrentCropYear = ViewModelBag.CropYear;
        }
        
        /// <summary>
        /// Looks up every view from the work_order_list_view_pager layout, applies the theme to the
        /// tab buttons and the date-filter icon, and attaches the tab, swipe, toggle and list
        /// handlers. VerifyAccessType runs last because it sets Enabled on the tab layouts found
        /// here.
        /// </summary>
        public override void FindViews()
        {
            base.FindViews();

            // All later FindViewById calls in this method go through the returned root view.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.work_order_list_view_pager);

            llFilterButtons = view.FindViewById<LinearLayout>(Resource.Id.ll_filter_buttons);

            llPlanned = view.FindViewById<LinearLayout>(Resource.Id.ll_plan);
            llInProgress = view.FindViewById<LinearLayout>(Resource.Id.ll_in_prog);
            llDone = view.FindViewById<LinearLayout>(Resource.Id.ll_done);

            llWorkOrders = view.FindViewById<LinearLayout>(Resource.Id.ll_wo);
            llNoWorkOrders = view.FindViewById<LinearLayout>(Resource.Id.ll_no_wo);

            swipeRefreshLayoutWithWO = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeWithWO);
            swipeRefreshLayoutWithWO.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeRefreshLayoutWithoutWO = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeWithoutWO);
            swipeRefreshLayoutWithoutWO.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);

            ivPlanned = view.FindViewById<ImageView>(Resource.Id.iv_plan);
            ivInProgress = view.FindViewById<ImageView>(Resource.Id.iv_inprog);
            ivDone = view.FindViewById<ImageView>(Resource.Id.iv_done);

            // HookUpImageButton both finds the button and attaches the click handler, so the
            // handler is live as soon as the view is found.
            ibStatus = ActivityHelper.HookUpImageButton(view, statusIconClick, Resource.Id.ibOrder);
            ibToggle = ActivityHelper.HookUpImageButton(view, ToggleIconClick, Resource.Id.ll_toggle);

            txtPlannedCount = ActivityHelper.FindTextView(view, Resource.Id.txt_plan_count);
            txtInProgressCount = ActivityHelper.FindTextView(view, Resource.Id.txt_inprog_count);
            txtDoneCount = ActivityHelper.FindTextView(view, Resource.Id.txt_done_count);

            txtDateFilter = ActivityHelper.FindTextView(view, Resource.Id.tv_wo_filter_title);
            // Tapping the current range label opens the same popup as the icon button.
            txtDateFilter.Click += statusIconClick;

            // Reads the Color_Primary theme attribute so the date-filter icon matches the active
            // theme's primary color.
            int color = ActivityHelper.GetColorFromAttribute(Resource.Attribute.Color_Primary, this);
            Typeface tabsTypeFace = Typeface.CreateFromAsset(Assets, "fonts/" + TabsFontIcons.FontFileName);
            string resource = '\uE955'.ToString();

            // Both values come back from ConvertDpToPixels, so they hold pixels despite the InDp
            // in their names. The 90 dp value is passed as both the width and the height of the
            // drawable. The 40 dp value is passed in the size array alongside the Sp unit.
            int mWidthInDp = AndroidUtility.ConvertDpToPixels(Resources, 90);
            int mHeightInDp = AndroidUtility.ConvertDpToPixels(Resources, 40);
            // A theme color of 0 means the attribute was not resolved, and the default tint is
            // used instead.
            if (color != 0)
            {
                Color c = new Color(color);

                ibStatus.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { resource }, this, mWidthInDp, mWidthInDp, new int[] { mHeightInDp }, tabsTypeFace, new int[] { (int)Android.Util.ComplexUnitType.Sp }, null, Android.Graphics.Color.Transparent, c));
            }
            else
            {
                ibStatus.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { resource }, this, mWidthInDp, mWidthInDp, new int[] { mHeightInDp }, tabsTypeFace, new int[] { (int)Android.Util.ComplexUnitType.Sp }, null, Android.Graphics.Color.Transparent, null));
            }

            // The selected tab gets the filled rounded background and the other two get the
            // bordered one. Planned is drawn as selected here to match the starting tab index set
            // below. PlannedPressed, InProgressPressed and DonePressed repeat this pattern for
            // their own tab.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_mitevex);
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);

                Color color3 = new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_white_active));
                ivPlanned.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE728'.ToString(), Resource.Color.mitevex_white_active, null, color3));
                ivInProgress.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE90B'.ToString(), Resource.Color.mitevex_white_active, null, color3));
                ivDone.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE70F'.ToString(), Resource.Color.mitevex_white_active, null, color3));
            }
            else
            {
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_amp);
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);

                Color color3 = new Color(ContextCompat.GetColor(this, Resource.Color.amp_white_active));
                ivPlanned.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE728'.ToString(), Resource.Color.amp_white_active, null, color3));
                ivInProgress.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE90B'.ToString(), Resource.Color.amp_white_active, null, color3));
                ivDone.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE70F'.ToString(), Resource.Color.amp_white_active, null, color3));
            }
            // Planned is the starting tab, so the first FetchCurrentTabInfo in GetData loads the
            // Planned source.
            currentTabIndex = 0;
            // A tab fetches only when its source is stale. Otherwise the cached list is rebound.
            llPlanned.Click += async (s, e) =>
            {
                // PlannedPressed sets currentTabIndex before the fetch. SetupWOListAdapter
                // therefore binds the Planned list once the await finishes, and the loading dialog
                // stays up for the whole fetch.
                PlannedPressed();
                if (plannedWorkOrders.NeedRefresh)
                {
                    pdLoading.Show();
                    await FetchPlannedWorkOrders();
                    pdLoading.Dismiss();
                }
                SetupWOListAdapter();
            };
            llInProgress.Click += async (s, e) =>
            {
                // Follows the same pattern as the Planned tab, but for the In Progress source.
                InProgressPressed(false);
                if (inProgressWorkOrders.NeedRefresh)
                {
                    pdLoading.Show();
                    await FetchInProgressWorkOrders();
                    pdLoading.Dismiss();
                }
                SetupWOListAdapter();
            };
            llDone.Click += async (s, e) =>
            {
                // Follows the same pattern for the Done source. SetupWOListAdapter then flags the
                // Done tab to the adapter.
                DonePressed(false);
                if (doneWorkOrders.NeedRefresh)
                {
                    pdLoading.Show();
                    await FetchDoneWorkOrders();
                    pdLoading.Dismiss();
                }
                SetupWOListAdapter();
            };
            swipeRefreshLayoutWithWO.Refresh += SwipeRefreshLayout_Refresh;
            swipeRefreshLayoutWithoutWO.Refresh += SwipeRefreshLayout_Refresh;

            // HookUpExpandableListView attaches expandableListView_ChildClick for row taps.
            // Registering for a context menu makes a long press call OnCreateContextMenu with an
            // ExpandableListContextMenuInfo, whose Id is the row's session id.
            lvWorkOrders = ActivityHelper.HookUpExpandableListView(view, expandableListView_ChildClick, null, Resource.Id.lvWorkOrders);
            // Passing null removes the default expand and collapse arrow from each group header.
            lvWorkOrders.SetGroupIndicator(null);
            RegisterForContextMenu(lvWorkOrders);
            VerifyAccessType();
        }
        
        /// <summary>
        /// Restores saved filter state into ViewModelBag, loads the current tab and the badge
        /// counts, builds the date-range popup and the completion prompt labels, and then binds.
        /// The loading dialog shown here is dismissed only in the UI-thread block at the end.
        /// </summary>
        public override void GetData()
        {
            pdLoading.Show();
            // Loading runs off the UI thread. Everything that touches views is deferred to the
            // RunOnUiThread block at the end.
            Task.Run(async () =>
            {
                // Saved filters belong to a single farm. When the farm has changed, they are
                // cleared before being read, so one farm's filters never apply to another farm.
                if (ViewModelBag.FarmMasterId != workOrderPreferences.GetIntPreferences("farmMasterId"))
                {
                    workOrderPreferences.ResetPreferences();
                }
                // Field ids are resolved after the farm check, so they come from the current
                // farm's preferences. Field names are resolved against the crop year in
                // ViewModelBag at this moment.
                FillSelectedWOFieldNames();
                // The crop sequence and harvest filters are restored here but are not passed to
                // the fetch or count queries below.
                ViewModelBag.CropSequenceFilter = workOrderPreferences.GetIntSetPreferences("selectedCropSequenceFilter");
                ViewModelBag.CurrentHarvestFilter = (HarvestFilterType)workOrderPreferences.GetIntPreferences("selectedHarvestFilter");
                ViewModelBag.selectedWorkOrderType = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderType");

                // A single bad JSON entry in any of the eight sets sends every list to empty
                // through SetDefaultFilterValues, not just the list that failed.
                try
                {
                    // Each saved entry is a JSON string holding one FilterInfo. Every entry in the
                    // set is deserialized and the results are collected into a list.
                    ViewModelBag.selectedWorkOrderCrops = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderCrops").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderOperations = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderOperations").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderAssets = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderAssets").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderImplements = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderImplements").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderOperators = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderOperators").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderSeeds = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderSeeds").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderFertilizers = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderFertilizers").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderChemicals = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderChemicals").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                }
                catch (Exception)
                {
                    SetDefaultFilterValues();
                }

                // The field and ViewModelBag start out equal. OnActivityResult for request 2006
                // compares them to detect that the filter screen changed the all-years choice.
                IsAllYearWOSelected = ViewModelBag.IsAllYearWOsSelected = workOrderPreferences.GetBoolPreferences("selectedYearPreferenceForWorkOrder");
                
                // Marking all three sources stale means a later tab tap refetches even though only
                // the current tab is loaded here.
                plannedWorkOrders.NeedRefresh = true;
                inProgressWorkOrders.NeedRefresh = true;
                doneWorkOrders.NeedRefresh = true;
                await FetchCurrentTabInfo();
                await GetWOCount();

                // The order of these entries must match the ItemId cases 0 to 4 in
                // OnMenuItemClick. The menu item id is also used as the index into this array to
                // set the filter label.
                sortOptionsList = new string[] { GetString(Resource.String.alltime), GetString(Resource.String.WO_last24hour), GetString(Resource.String.WO_last7day), GetString(Resource.String.WO_last30day), GetString(Resource.String.custom)};
                // The popup is anchored to the range label. The loop gives each entry an item id
                // equal to its index and an order one higher, so the menu order matches
                // sortOptionsList.
                statusPopup = new PopupMenu(this, txtDateFilter, GravityFlags.AxisPullBefore);
                for (int i = 0; i < sortOptionsList.Length; i++)
                {
                    statusPopup.Menu.Add(1, i, i + 1, sortOptionsList[i]);
                }
                statusPopup.SetOnMenuItemClickListener(this);
                // Only "all time" starts checked, which matches the null start and end dates a new
                // screen begins with.
                statusPopup.Menu.GetItem(0).SetCheckable(true);
                statusPopup.Menu.GetItem(0).SetChecked(true);

                // Clearing before adding keeps a second GetData call from doubling the three
                // prompt labels.
                UponCompletionDialogList.Clear();
                UponCompletionDialogList.Add(GetString(Resource.String.Verified));
                UponCompletionDialogList.Add(GetString(Resource.String.Unknown));
                UponCompletionDialogList.Add(GetString(Resource.String.Changed));
                // SetCount runs before Bind and again inside it, so the badges show the new counts
                // whether or not the bind succeeds.
                RunOnUiThread(() =>
                {
                    SetCount();
                    pdLoading.Dismiss();
                    Bind();
                });
            });
        }

        /// <summary>
        /// Starts a resync through the base class and turns off both spinners right after
        /// ReSyncData returns. The pull gesture therefore does not show progress for the sync
        /// itself.
        /// </summary>
        private void SwipeRefreshLayout_Refresh(object sender, EventArgs e)
        {
            ReSyncData(updateSyncIcon: false, isManaulTap: false);
            swipeRefreshLayoutWithWO.Refreshing = false;
            swipeRefreshLayoutWithoutWO.Refreshing = false;
            WorkOrderAnalytics.SwipeDownSync();
        }

        /// <summary>
        /// Restores this screen's crop year and reloads the current tab, the counts and the adapter
        /// through RefreshList.
        /// </summary>
        public override void GetRefreshableData()
        {
            // The crop year shown by this screen is restored, since other screens may have changed
            // the global crop year.
            if (ViewModelBag.CropYear != CurrentCropYear)
            {
                ViewModelBag.CropYear = CurrentCropYear;
            }
            RefreshList();
        }

        /// <summary>
        /// SetToggleIcon reads groupByDate from preferences before SetupWOListAdapter passes it to
        /// the new adapter, so the grouping on screen matches the icon.
        /// </summary>
        public override void Bind()
        {
            SetToggleIcon();
            SetupWOListAdapter();
            SetCount();
        }

        public override void ReBind()
        {
            
        }

        public override void Refresh()
        {
            
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The scroll position is saved on pause so a refresh on return can restore it.
            SaveListViewPosition();
            // ViewModelBag.SaveState stores the shared bag's state when the screen is paused.
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Builds three candidate label arrays from the access type, the IsBrimeto flag and the
        /// crop-zone component: menuItemsa for Planned, menuItemsc for In Progress and menuItemsb
        /// for Done. It adds the one matching the current tab and keeps it in menuItems. For
        /// example, with write access, no IsBrimeto flag and no crop-zone component, the Planned
        /// tab shows open, change dates, copy group, cancel and delete with item ids 0 to 4.
        /// </summary>
        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            ExpandableListView.ExpandableListContextMenuInfo info = (ExpandableListView.ExpandableListContextMenuInfo)menuInfo;
            string[] menuItemsa, menuItemsb, menuItemsc;

            // canceledStatus stays null when either session lookup finds nothing, and the reduced
            // canceled-task menu is then not chosen.
            int? canceledStatus = null;
            bool HasFieldApprovalForFarm = false, isBrimeto = false;
            List<SessionViewModel> sessionInfo = SessionViewModel.GetBySessionId(info.Id);
            // Starts at the global crop year and is replaced by the task's own year when the task
            // is found. This year is what the field approval check uses.
            int cropYearTemp = ViewModelBag.CropYear;
            if (sessionInfo != null && sessionInfo.Count > 0)
            {
                // The task is looked up by the TaskID of the first session row. Its first row
                // supplies the status, the crop year and the IsBrimeto flag.
                List<SessionViewModel> sessionTaskInfo = SessionViewModel.GetBySessionTaskId(sessionInfo[0].TaskID);
                if (sessionTaskInfo != null && sessionTaskInfo.Count > 0)
                {
                    canceledStatus = sessionTaskInfo[0].StsId;
                    cropYearTemp = sessionTaskInfo[0].CropYear;

                    isBrimeto = sessionTaskInfo[0].IsBrimeto;
                }
            }

            // The context menu works on the current session of the work order's operation group,
            // not necessarily on the row that was long-pressed.
            var cropSeq = MultiSessionWOHelper.GetCurrentSession(adapter.items.Find(x => x.SessionId == info.Id).OperationGroupId, ViewModelBag.AccountId);
            // sessionInfocurrent is loaded from the operation group's current session only to
            // choose the cancel label below.
            SessionViewModel sessionInfocurrent = new SessionViewModel();
            sessionInfocurrent.Get(cropSeq.Item1);

            // Without write access every tab gets the same two entries, open and jump to field,
            // further down.
            if (accessType == AccessType.Write)
            {
                // GetStringForTaskType chooses between the cancel and withdraw labels for this
                // task. OnContextItemSelected handles both labels in one branch.
                string cancelStatusText = sessionInfocurrent.GetStringForTaskType(GetString(Resource.String.cancel_work_order), GetString(Resource.String.withdraw_workOrder));

                // Rows flagged IsBrimeto get no cancel entry. On the Planned tab they keep delete,
                // and on the In Progress tab they keep copy group.
                if (isBrimeto)
                {
                    menuItemsa = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), FieldTranslationHelper.TranslateFieldString("jumpToField", this), GetString(Resource.String.copy_group), GetString(Resource.String.delete_work_order) };
                    menuItemsc = new string[] { GetString(Resource.String.open), FieldTranslationHelper.TranslateFieldString("jumpToField", this), GetString(Resource.String.copy_group) };
                }
                else if (AccessCheckHelper.CropZoneActivityComponentEnabled(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
                {
                    menuItemsa = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), GetString(Resource.String.go_to_crop_zone), GetString(Resource.String.copy_group), GetString(Resource.String.cancel_work_order), GetString(Resource.String.delete_work_order) };
                    menuItemsc = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), GetString(Resource.String.go_to_crop_zone), cancelStatusText };
                }
                else
                {
                    menuItemsa = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), GetString(Resource.String.copy_group), GetString(Resource.String.cancel_work_order), GetString(Resource.String.delete_work_order) };
                    menuItemsc = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), cancelStatusText };
                }

                // A Closed (canceled) task gets a reduced menu with no cancel entry. The approval
                // check below is only made for tasks that are not canceled.
                if (canceledStatus.HasValue && canceledStatus.Value == WorkOrderStatus.Closed) // canceled
                {
                    menuItemsb = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), FieldTranslationHelper.TranslateFieldString("jumpToField", this), GetString(Resource.String.copy_group) };
                }
                else
                {
                    // sessionInfo[0] is read here without the null or empty check used above. This
                    // branch therefore assumes GetBySessionId found the session.
                    HasFieldApprovalForFarm = 
                        HasFieldApprovalAccess && // The farm has field approval access
                        Mitevex.Core.ViewModel.FieldAuditViewModel.HasApproval(sessionInfo[0].FldId, cropYearTemp, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                    if (isBrimeto)
                    {
                        menuItemsb = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), FieldTranslationHelper.TranslateFieldString("jumpToField", this), GetString(Resource.String.copy_group) };
                    }
                    else
                    {
                        menuItemsb = new string[] { GetString(Resource.String.open), GetString(Resource.String.change_work_order_dates), FieldTranslationHelper.TranslateFieldString("jumpToField", this), GetString(Resource.String.copy_group), cancelStatusText };
                    }
                }
            }
            else
            {
                menuItemsa = new string[] { GetString(Resource.String.open), FieldTranslationHelper.TranslateFieldString("jumpToField", this) };
                menuItemsc = new string[] { GetString(Resource.String.open), FieldTranslationHelper.TranslateFieldString("jumpToField", this) };
                menuItemsb = new string[] { GetString(Resource.String.open), FieldTranslationHelper.TranslateFieldString("jumpToField", this) };
            }

            TextView headerText = null;
            // The custom header appears only for a field awaiting approval. It hides the locked
            // icon and colors the header text red, and the text itself is filled in by the
            // Done-tab loop below.
            if (HasFieldApprovalForFarm)
            {
                ViewGroup viewGroup = (ViewGroup)((LayoutInflater)GetSystemService(LayoutInflaterService)).Inflate(Resource.Layout.context_menu_header, null);
                viewGroup.FindViewById(Resource.Id.locked_icon).Visibility = ViewStates.Gone;
                headerText = (TextView)viewGroup.FindViewById(Resource.Id.header_contextmenu);
                headerText.SetTextColor(Android.Graphics.Color.Red);

                menu.SetHeaderView(viewGroup);
            }

            // Items are added only when the long-pressed view is the work-order list, so any other
            // registered view gets an empty menu.
            if (v.Id == Resource.Id.lvWorkOrders)
            {
                menuItems = menuItemsa;
                // Planned (tab 0) uses menuItemsa and In Progress (tab 1) uses menuItemsc. Only
                // the Done tab (2) applies the approval lock.
                if (currentTabIndex == 0 || currentTabIndex == 1)
                {
                    if (currentTabIndex == 1)
                    {
                        menuItems = menuItemsc;
                    }

                    for (int i = 0; i < menuItems.Length; i++)
                    {
                        // The item id equals the position in menuItems. OnContextItemSelected
                        // reads the label back from menuItems by this id.
                        menu.Add(0, i, i, menuItems[i]);
                    }
                }
                else if (currentTabIndex == 2)
                {
                    menuItems = menuItemsb;
                    for (int i = 0; i < menuItems.Length; i++)
                    {
                        var menuItem = menu.Add(0, i, i, menuItems[i]);
                        if (HasFieldApprovalForFarm)
                        {
                            // These enum values are positions in menuItemsb, not resource ids.
                            // Reordering menuItemsb changes which entries get disabled for a field
                            // awaiting approval. headerText is only non-null when
                            // HasFieldApprovalForFarm is true, and that same condition guards this
                            // assignment.
                            if (i == (int)DisabledDoneMenuItems.CancelWorkOrder || i == (int)DisabledDoneMenuItems.ChangeDate || i == (int)DisabledDoneMenuItems.ChangeToInPogress)
                            {
                                menuItem.SetEnabled(false);
                                headerText.Text = FieldTranslationHelper.TranslateFieldString("fieldLockedWarningShort", this);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indexes into the Done tab context menu that are disabled while the field is locked for
        /// approval. Keep them in step with the order of menuItemsb.
        /// </summary>
        public enum DisabledDoneMenuItems
        {
            ChangeDate = 1,
            ChangeToInPogress = 3,
            CancelWorkOrder = 4,
        }

        /// <summary>
        /// Finds the long-pressed row in adapter.items by session id and loads the current session
        /// of its operation group into ViewModelBag. It then runs the action whose label matches
        /// the chosen item's text. It returns true when a known action handled the item and false
        /// otherwise, which includes the case of no current session.
        /// </summary>
        public override bool OnContextItemSelected(IMenuItem item)
        {
            ExpandableListView.ExpandableListContextMenuInfo info = (ExpandableListView.ExpandableListContextMenuInfo)item.MenuInfo;
            int menuItemIndex = item.ItemId;
            // The ItemId is the index into whichever menuItems array OnCreateContextMenu last
            // chose. The selection has to be handled against the same array the menu was built
            // from.
            var menuItemName = menuItems[menuItemIndex];

            // info.Id is the session id of the row, the same id the adapter exposes as SessionId.
            var session = adapter.items.Find(x => x.SessionId == info.Id);

            // The scroll and expansion state is saved before any action, so the refresh that
            // follows can restore the user's place.
            SaveListViewPosition();

            SessionViewModel originalWorkOrderSession = null;


            // The bag's session data is cleared first, so values from a previously chosen row do
            // not survive if the lookups below find nothing.
            ViewModelBag.ResetSessionData();
            var cropSeq = MultiSessionWOHelper.GetCurrentSession(session.OperationGroupId, ViewModelBag.AccountId);
            if (cropSeq != null)
            {
                SessionViewModel sessionInfo = new SessionViewModel();
                sessionInfo.Get(cropSeq.Item1);

                if (sessionInfo != null)
                {

                    // The group's original work-order copy. It is loaded here for use by the
                    // mark-as-planned branch.
                    originalWorkOrderSession = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(sessionInfo.OperationGroupId);
                    ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYearLight(sessionInfo.FldId, sessionInfo.CropYear);
                    ViewModelBag.CurrentSessionTask = new SessionViewModel();
                    // CurrentSessionTask is reloaded by id into a new view model, and every branch
                    // below reads the task from the bag rather than from the row.
                    ViewModelBag.CurrentSessionTask.Get(sessionInfo.ID);
                }
                // Actions are matched by their displayed text, not by id. Two menu entries with
                // the same text would both run the first matching branch.
                if (item.ToString() == GetString(Resource.String.open))
                {
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        ViewModelBag.workOrderFieldIds = new List<int>();
                        var WorkOrderDetail = ViewModelBag.CurrentSessionTask;
                        // For a "W" task, the field ids of every order in the same group and
                        // status are gathered, so the task screen opens with the whole group. Any
                        // other task type opens with just its own field.
                        if (ViewModelBag.CurrentSessionTask.TskType == "W")
                            ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(WorkOrderDetail.WorkOrderGroupId, WorkOrderDetail.StsId, WorkOrderDetail.CropYear, ViewModelBag.FarmMasterId, WorkOrderDetail.FldId);
                        else
                            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.CurrentSessionTask.FldId);

                        var intent = new Intent(this, typeof(FieldTaskActivity));
                        intent.PutExtra("SessionID", sessionInfo.ID);
                        // The report id is passed only when it is present and non-zero.
                        if (ViewModelBag.CurrentSessionTask.FieldReportId != null && ViewModelBag.CurrentSessionTask.FieldReportId != 0)
                        {
                            intent.PutExtra("FieldReportId", ViewModelBag.CurrentSessionTask.FieldReportId.GetValueOrDefault());
                        }
                        ViewModelBag.FieldDetailId = sessionInfo.FldId;
                        ViewModelBag.GetSessionFieldDetails(sessionInfo.FldId, sessionInfo.CropYear);
                        // Request code 2007 makes OnActivityResult read the TabIndex extra that
                        // the task screen returns.
                        StartActivityForResult(intent, 2007);
                    }
                    return true;
                }

                else if (item.ToString() == GetString(Resource.String.change_work_order_dates))
                {
                    // The permission check is made before the picker opens. A refusal only shows a
                    // toast and still reports the item as handled.
                    var workOrderPermission = GetWorkOrderEditPermission(ViewModelBag.CurrentSessionTask);
                    if (!workOrderPermission)
                    {
                        Toast.MakeText(this, GetString(Resource.String.edit_work_order_permission), ToastLength.Short).Show();
                        return true;
                    }

                    // The picker is seeded with the task's current local start and end. Setting
                    // the two titles below sends the result to the task-date branch of
                    // OnDateTimeSet instead of the filter branch.
                    datePickerDialog = DialogFragmentDatePicker.NewInstance(GetString(Resource.String.workOrder),
                        ViewModelBag.CurrentSessionTask.StartDateTimeLocal,
                        ViewModelBag.CurrentSessionTask.EndDateTimeLocal);

                    datePickerDialog.mOnDateTimeSetListener = this;
                    datePickerDialog.startDateTitle = GetString(Resource.String.title_StartDateAndTime);
                    datePickerDialog.endDateTitle = GetString(Resource.String.title_EndDateAndTime);
                    datePickerDialog.Show(FragmentManager, "dialog");
                    FAService.GetGASInstance().Track_App_Event(WorkOrderAnalytics.ChangeDate(ViewModelBag.CurrentSessionTask));
                    return true;
                }

                else if (item.ToString() == FieldTranslationHelper.TranslateFieldString("jumpToField", this))
                {
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        // The global crop year is switched to the task's year for the field
                        // details screen. GetRefreshableData is where CurrentCropYear is put back.
                        ViewModelBag.FieldDetailId = ViewModelBag.CurrentSessionTask.FldId;
                        ViewModelBag.CropYear = ViewModelBag.CurrentSessionTask.CropYear;
                        Intent intent = new Intent(this, typeof(FieldDetailsActivity));
                        StartActivity(intent);
                        WorkOrderAnalytics.JumpToField(ViewModelBag.CurrentSessionTask);
                    }
                    return true;
                }

                else if (item.ToString() == GetString(Resource.String.cancel_work_order) || item.ToString() == GetString(Resource.String.withdraw_workOrder))
                {
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        // Every record of the work-order group is fetched and then narrowed to the
                        // current tab.
                        var workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
                        switch (currentTabIndex)
                        {
                            case 0:
                                // Each tab narrows the group's records to what that tab shows, so
                                // "cancel all" only affects work orders visible in the current
                                // status.
                                workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == WorkOrderStatus.Planned && x.TskType == "W").ToList();
                                break;
                            case 1:
                                // In Progress keeps only "I" records that are InProgress or Paused
                                // and belong to the same operation group as the task.
                                workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && (x.StsId == WorkOrderStatus.InProgress || x.StsId == WorkOrderStatus.Paused) && x.OperationGroupId == ViewModelBag.CurrentSessionTask.OperationGroupId).ToList();
                                break;
                            case 2:
                                // Because && binds tighter than ||, this keeps "A" records of the
                                // same operation group, plus every Closed "W" record of the group
                                // whatever its operation group.
                                workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "A" && x.OperationGroupId == ViewModelBag.CurrentSessionTask.OperationGroupId || x.TskType == "W" && x.StsId == WorkOrderStatus.Closed).ToList();
                                break;
                        }
                        // The cancel-one or cancel-all choice is offered only when the group has
                        // more than one matching record and the task is still Planned. Otherwise a
                        // single confirmation is shown.
                        if (workOrderGroupRecords.Count > 1 && ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.Planned)
                        {
                            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                            // Positive dismisses the dialog, negative cancels every record kept
                            // for this tab, and neutral cancels just the current task.
                            builder.SetMessage(GetString(Resource.String.alertWoGroupCancel));

                            builder.SetPositiveButton(GetString(Resource.String.canceled), delegate
                            {
                                return;
                            });
                            builder.SetNegativeButton(GetString(Resource.String.cancelAll), delegate
                            {
                                CancelAllWorkOrders(workOrderGroupRecords);
                            });

                            builder.SetNeutralButton(GetString(Resource.String.cancelOne), delegate
                            {
                                CancelCurrentWorkOrder(workOrderGroupRecords);
                            });
                            ActivityHelper.SetFont(builder.Show());
                        }
                        else
                        {
                            // Withdraw and cancel share one branch. Only the confirmation message
                            // differs between them.
                            bool withdrawText = item.ToString() == GetString(Resource.String.withdraw_workOrder);
                            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                            builder.SetMessage(GetString(withdrawText ? Resource.String.unclosefield : Resource.String.unclosewo));
                            builder.SetNegativeButton(GetString(Resource.String.cancelAll), delegate
                            {
                                CancelCurrentWorkOrder(workOrderGroupRecords);
                            });
                            builder.SetNeutralButton(GetString(Resource.String.cancelOne), delegate
                            {
                                return;
                            });
                            ActivityHelper.SetFont(builder.Show());
                        }
                    }
                    return true;
                }

                else if (item.ToString() == GetString(Resource.String.delete_work_order))
                {
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                        // The positive button only closes the dialog. The negative button deletes
                        // the current task and refreshes the list.
                        builder.SetMessage(GetString(Resource.String.alertDelWoBody));

                        builder.SetPositiveButton(GetString(Resource.String.canceled), delegate
                        {
                            return; 

                        });
                        builder.SetNegativeButton(GetString(Resource.String.delete), delegate
                        {
                            DeleteCurrentWorkOrder();
                        });

                        ActivityHelper.SetFont(builder.Show());
                    }
                    return true;
                }

                else if (item.ToString() == GetString(Resource.String.mark_as_planned))
                {
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        var workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
                        switch (currentTabIndex)
                        {
                            case 0:
                                workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == WorkOrderStatus.Planned && x.TskType == "W").ToList();
                                break;
                            case 1:
                                workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && (x.StsId == WorkOrderStatus.InProgress || x.StsId == WorkOrderStatus.Paused)).ToList();
                                break;
                            case 2:
                                workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "A" || x.TskType == "W" && x.StsId == WorkOrderStatus.Closed).ToList();
                                break;
                        }
                        Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                        builder.SetMessage(GetString(Resource.String.alertMarkWOasPlannedBody));

                        builder.SetPositiveButton(GetString(Resource.String.canceled), delegate
                        {
                            return;

                        });
                        if (originalWorkOrderSession != null)
                        {
                            builder.SetNegativeButton(GetString(Resource.String.markAsPlannedWO), delegate
                            {
                                UpdateCurrentWorkOrder(originalWorkOrderSession);

                            });
                        }
                        else
                        {
                            builder.SetNegativeButton(GetString(Resource.String.markAsPlannedWO), delegate
                            {
                                UpdateCurrentWorkOrder(sessionInfo);

                            });
                        }
                        ActivityHelper.SetFont(builder.Show());
                    }
                    return true;
                }

                else if (item.ToString() == GetString(Resource.String.copy_group))
                {
                    // Copying is refused silently without write access, yet the item is still
                    // reported as handled.
                    if (accessType == AccessType.Write)
                    {
                        SessionViewModel workOrder = ViewModelBag.CurrentSessionTask;

                        // For a task other than "W", the count below is taken from the group's
                        // original work-order copy.
                        if (ViewModelBag.CurrentSessionTask.TskType != "W")
                            workOrder = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);

                        // The copy-one or copy-all choice is offered only when the group holds
                        // more than one "W" order.
                        if (SessionViewModel.GetNumOrdersByWorkOrderGroup(workOrder.CropYear, ViewModelBag.CurrentFarm.Id, workOrder.WorkOrderGroupId.GetValueOrDefault(), "W") > 1)
                        {
                            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                            builder.SetMessage(GetString(Resource.String.copy_group_WOs));

                            // The dialog reuses the cancel-one and cancel-all labels. Positive
                            // copies only this order, and negative copies the whole group.
                            builder.SetPositiveButton(GetString(Resource.String.cancelOne), delegate
                            {
                                CopyGroupWOs();
                            });
                            builder.SetNegativeButton(GetString(Resource.String.cancelAll), delegate
                            {
                                CopyGroupWOs(true);
                            });
                            ActivityHelper.SetFont(builder.Show());
                        }
                        else
                        {
                            CopyGroupWOs();
                        }
                    }

                    return true;
                }

                return false;
            }
            return false;
        }
#region OVERRIDE FilterInfo

        /// <summary>
        /// Only the eight material, resource and crop lists are emptied. The field ids, the
        /// work-order types and the all-years flag keep their values.
        /// </summary>
        private void SetDefaultFilterValues()
        {
            ViewModelBag.selectedWorkOrderCrops = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderOperations = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderAssets = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderImplements = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderOperators = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderSeeds = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderFertilizers = new List<FilterInfo>();
            ViewModelBag.selectedWorkOrderChemicals = new List<FilterInfo>();
        }

        /// <summary>
        /// Reloads the saved filters into ViewModelBag on its own, using the same farm check as
        /// GetData, so the filter icon is computed from the saved preferences. It then inflates the
        /// menu, sets icons and dims the add button for accounts without write access.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (workOrderPreferences != null)
            {
                if (ViewModelBag.FarmMasterId != workOrderPreferences.GetIntPreferences("farmMasterId"))
                {
                    workOrderPreferences.ResetPreferences();
                }
                FillSelectedWOFieldNames();
                ViewModelBag.CropSequenceFilter = workOrderPreferences.GetIntSetPreferences("selectedCropSequenceFilter");
                ViewModelBag.CurrentHarvestFilter = (HarvestFilterType)workOrderPreferences.GetIntPreferences("selectedHarvestFilter");

                try
                {
                    ViewModelBag.selectedWorkOrderCrops = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderCrops").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderOperations = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderOperations").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderAssets = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderAssets").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderImplements = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderImplements").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderOperators = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderOperators").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderSeeds = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderSeeds").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderFertilizers = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderFertilizers").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                    ViewModelBag.selectedWorkOrderChemicals = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderChemicals").Select(x => JsonConvert.DeserializeObject<FilterInfo>(x)).ToList();
                }
                catch (Exception)
                {
                    SetDefaultFilterValues();
                }
                ViewModelBag.selectedWorkOrderType = workOrderPreferences.GetStringSetPreferences("selectedWorkOrderType");
            }

            MenuInflater.Inflate(Resource.Menu.work_order_list_menu, menu);

            // Kept so ItemSelected, ResetWOSelection and RefreshList can show or hide items later.
            // It is null until this method has run.
            this.menu = menu;

            if (IsFilterSet())
            {
                // The filled icon marks an active filter, and the outline icon marks none.
                menu.FindItem(Resource.Id.action_filterflags).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.FilterClearFilled));
            }
            else
            {
                menu.FindItem(Resource.Id.action_filterflags).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.FilterOutline));
            }

            menu.FindItem(Resource.Id.action_add_work_order).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.PlusCircle));

            menu.FindItem(Resource.Id.ChangeStatus).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.MoreCircle));
            // ChangeStatus and email stay hidden until ItemSelected sees at least one selected
            // work order.
            menu.FindItem(Resource.Id.ChangeStatus).SetVisible(false);

            menu.FindItem(Resource.Id.action_email).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.EnvelopeSendOutline));
            menu.FindItem(Resource.Id.action_email).SetVisible(false);

            // Access is re-checked so the add button's look matches the current crop year and
            // farm. Alpha 100 of 255 dims the button, and OnOptionsItemSelected disables it when
            // it is tapped without write access.
            VerifyAccessType();
            if (accessType != AccessType.Write)
                menu.FindItem(Resource.Id.action_add_work_order).Icon.SetAlpha(100);
            else
                menu.FindItem(Resource.Id.action_add_work_order).Icon.SetAlpha(255);

            return base.OnCreateOptionsMenu(menu);
        }

        void FillSelectedWOFieldNames()
        {
            // The list is replaced on each call, so ids from a previous farm or year are not
            // carried over.
            ViewModelBag.selectedWorkOrderFields = new List<int>();
            // A saved set of field names takes priority over saved ids. Each name is resolved
            // against the current crop year, and one name can match several fields, so all of
            // their ids are added. A name with no match for this year simply drops out.
            if (workOrderPreferences.ContainsStringPrefernce("selectedWorkOrderFields"))
            {
                foreach (var fn in workOrderPreferences.GetStringSetPreferences("selectedWorkOrderFields"))
                {
                    var list = Mitevex.Core.DataModel.FieldDetail.GetByNameAndYear(fn, ViewModelBag.CropYear);
                    if (list != null && list.Count > 0)
                    {
                        ViewModelBag.selectedWorkOrderFields.AddRange(list.Select(x => x.fld_id));
                    }
                }
            }
            else
            {
                ViewModelBag.selectedWorkOrderFields = workOrderPreferences.GetIntSetPreferences("selectedWorkOrderFieldIds");
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_filterflags:
                    Intent intent = new Intent(this, typeof(Activities.WorkOrder.FilterActivity));
                    // The filter screen receives the display tags from Constants and the nine
                    // filter types it should offer. Its result comes back to OnActivityResult
                    // under request code 2006.
                    intent.PutStringArrayListExtra("FilterItemList", Constants.WorkOrderFilterStringTags.Values.ToList());
                    var list = new List<string>();
                    list.Add(FilterType.Crop.ToString());
                    list.Add(FilterType.Operation.ToString());
                    list.Add(FilterType.Preference.ToString());
                    list.Add(FilterType.FieldSelection.ToString());
                    list.Add(FilterType.WorkOrderTypes.ToString());
                    list.Add(FilterType.Resources.ToString());
                    list.Add(FilterType.Material.ToString());
                    list.Add(FilterType.CropSequence.ToString());
                    list.Add(FilterType.HarvestData.ToString());
                    intent.PutStringArrayListExtra("FilterTypeItemList", list);
                    StartActivityForResult(intent, 2006);
                    return true;

                case Resource.Id.action_add_work_order:
                    if (accessType == AccessType.Write)
                    {
                        // The field context is cleared so a new work order does not start tied to
                        // the last field the user looked at.
                        ViewModelBag.workOrderFieldIds = new List<int>();
                        ViewModelBag.FieldDetailId = 0;
                        ViewModelBag.CurrentField = null;
                        ActivityHelper.SpawnDialogFragmentWorkOrderType(this);
                    }
                    else
                        item.SetEnabled(false);
                    return true;

                case Resource.Id.ChangeStatus:
                    var dialog = new Android.App.AlertDialog.Builder(this);
                    // Selection comes from the IsSelected flag on the bound rows. For example,
                    // with write access and two selected rows, one Planned "W" and one InProgress
                    // "I", none is Closed or Uploaded, so upload with changes is offered. Plain
                    // upload is left out because of the "I" row.
                    var workOrders = adapter.items.Where(x => x.IsSelected).ToArray();
                    alertDialogList.Clear();
                    // Upload options appear only when no selected order is Closed or Uploaded.
                    // Plain upload also requires write or MyWorks access, no Brimeto orders and no
                    // "I" orders.
                    if (!workOrders.Any(vm => vm.StsId == WorkOrderStatus.Closed || vm.StsId == WorkOrderStatus.Uploaded))
                    {
                        alertDialogList.Add(GetString(Resource.String.uploadWithChanges));
                        if (accessType == AccessType.Write || accessType== AccessType.MyWorks)
                        {
                            if (workOrders.Any(x => x.IsBrimeto) == false)
                            {
                                if (workOrders.Any(vm => vm.TskType == "I") == false)
                                    alertDialogList.Add(GetString(Resource.String.upload));
                            }
                        }
                    }

                    // SetBuilderItems fills the dialog with the options and routes taps to
                    // alertItem_Click, which reads the text back from alertDialogList.
                    ActivityHelper.SetBuilderItems(dialog, alertDialogList.ToArray(), alertItem_Click);
                    Android.App.AlertDialog d = dialog.Create();
                    var dialogWindow = d.Window.Attributes;
                    dialogWindow.Gravity = (GravityFlags.Top | GravityFlags.Right);
                    // This places the dialog at the top right, 60 pixels down, under the action
                    // bar.
                    dialogWindow.Y = 60;
                    d.Window.Attributes = dialogWindow;
                    d.Show();
                    return true;

                case Resource.Id.action_email:
                    StartEmail();
                    return true;

                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Both the general and the work-order session state are cleared from the shared bag
            // before the screen closes.
            ViewModelBag.ResetSessionData();
            ViewModelBag.ResetWorkOrderSessionData();
            Finish();
        }

        /// <summary>
        /// Request 2006 returns from the filter screen, and request 2007 returns from the task
        /// screen opened by open, a row tap or a copy.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 2006)
            {
                // The list is rebound only when the filter screen changed the all-years choice.
                // The field is then updated to match.
                if (IsAllYearWOSelected != ViewModelBag.IsAllYearWOsSelected)
                {
                    Bind();
                    IsAllYearWOSelected = ViewModelBag.IsAllYearWOsSelected;
                }
            }
            else if (requestCode == 2007)
            {
                // Without result data nothing changes for request 2007.
                if (data != null)
                {
                    int tabIndex = data.GetIntExtra("TabIndex", currentTabIndex);
                    // A returned TabIndex of 3 means no tab change. A missing extra keeps the
                    // current tab.
                    if (tabIndex != 3)
                    {
                        // Switching to another tab makes the saved scroll position meaningless, so
                        // it is dropped.
                        if (tabIndex != currentTabIndex)
                            ResetListPoistion();

                        // The pressed methods only switch the tab index, title and backgrounds,
                        // and no fetch or rebind happens here. A value other than 0 to 3 matches
                        // no case and changes nothing beyond the position reset.
                        switch (tabIndex)
                        {
                            case 0:
                                {
                                    PlannedPressed();
                                    break;
                                }
                            case 1:
                                {
                                    InProgressPressed();
                                    break;
                                }
                            case 2:
                                {
                                    DonePressed();
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any non-empty selection list or the all-years flag counts as a filter. The crop sequence
        /// and harvest filters are not checked.
        /// </summary>
        private bool IsFilterSet()
        {
            // For the filter icon
            if (ViewModelBag.selectedWorkOrderFields.Count > 0 || ViewModelBag.selectedWorkOrderCrops.Count > 0 || ViewModelBag.selectedWorkOrderOperations.Count > 0 || ViewModelBag.selectedWorkOrderAssets.Count > 0 || ViewModelBag.selectedWorkOrderImplements.Count > 0 || ViewModelBag.selectedWorkOrderOperators.Count > 0 || ViewModelBag.selectedWorkOrderSeeds.Count > 0 || ViewModelBag.selectedWorkOrderFertilizers.Count > 0 || ViewModelBag.selectedWorkOrderChemicals.Count > 0 || ViewModelBag.selectedWorkOrderType.Count > 0 || ViewModelBag.IsAllYearWOsSelected == true)
            {
                return true;
            }
            return false;
        }
#endregion

        #region mode toggle
        void SetToggleIcon()
        {
            // The preferences are reopened and groupByDate is reread on every call, so the icon
            // always reflects what is stored.
            togglePref = Android.App.Application.Context.GetSharedPreferences("TogglePref", FileCreationMode.Private);
            // The grouping mode is stored app-wide under "TogglePref", so it survives restarts.
            groupByDate = togglePref.GetBoolean("TogglePrefSetting", false);
            if (groupByDate)
            {
                ibToggle.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE9A8'.ToString(), Resource.Color.mitevex_white_active, null, new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_white_active))));
            }
            else
            {
                ibToggle.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE9FF'.ToString(), Resource.Color.mitevex_white_active, null, new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_white_active))));
            }
        }
        #endregion

        /// <summary>
        /// The async lambda runs on the UI thread. The await lets the cancellation finish before
        /// RefreshList reloads the tab and counts.
        /// </summary>
        void CancelAllWorkOrders(List<SessionViewModel> workOrderGroupRecords)
        {
            RunOnUiThread(async () =>
            {
                await MultiSessionWOHelper.CancelWorkorders(workOrderGroupRecords, ViewModelBag.AccountId);
                RefreshList();
            });
        }

        /// <summary>
        /// For a "W" task only the current task is changed and the group records are not used. For
        /// other types the records passed in are cancelled as a batch.
        /// </summary>
        void CancelCurrentWorkOrder(List<SessionViewModel> workOrderGroupRecords)
        {
            // A "W" task is canceled in place, and only while it is Planned; in any other status
            // only a toast is shown. Tasks of other types are canceled through the multi-session
            // helper.
            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                if (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.Planned)
                {
                    ViewModelBag.CurrentSessionTask.StsId = WorkOrderStatus.Closed;
                    ViewModelBag.CurrentSessionTask.UpdateSessionAndSessionTaskOnly();
                }
                else
                {
                    // The toast text comes from GetStringForTaskType, which chooses between two
                    // labels for this task type.
                    string toastText = ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.work_order), GetString(Resource.String.wizard_workOrder));
                    Toast.MakeText(this, toastText, ToastLength.Long).Show();
                }
                RefreshList();
            }
            else
            {
                RunOnUiThread(async () =>
                {
                    await MultiSessionWOHelper.CancelWorkorders(workOrderGroupRecords, ViewModelBag.AccountId);
                    RefreshList();
                });
            }
        }

        /// <summary>
        /// Deletes the task's session, clears the shared session data and then reloads the list and
        /// counts.
        /// </summary>
        void DeleteCurrentWorkOrder()
        {
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            RefreshList();
            WorkOrderAnalytics.DeleteWorkOrder(ViewModelBag.CurrentSessionTask);
        }

        /// <summary>
        /// Moves the current task back to In Progress after validation. A "W" task is changed in
        /// place and rejoined, and any other type is handed to MultiSessionWOHelper.
        /// </summary>
        void UpdateCurrentWorkOrder(SessionViewModel masterSession)
        {
            // All child collections are loaded before validation, so isSessionValid checks the
            // complete session.
            ViewModelBag.CurrentSessionTask.GetSeeds();
            ViewModelBag.CurrentSessionTask.GetFertilizers();
            ViewModelBag.CurrentSessionTask.GetPesticides();
            ViewModelBag.CurrentSessionTask.GetAssets();
            ViewModelBag.CurrentSessionTask.GetImplements();
            ViewModelBag.CurrentSessionTask.GetOperators();
            ViewModelBag.CurrentSessionTask.GetSessionMaterials();
            ViewModelBag.CurrentSessionTask.GetGuidanceLines();
            ViewModelBag.CurrentSessionTask.GetHarvests();
            ViewModelBag.CurrentSessionTask.GetSessionHarvests();
            ViewModelBag.CurrentSessionTask.GetWater();

            // If validation fails, nothing is changed and no refresh happens.
            if (!WOStatusChangeHelper.isSessionValid(ViewModelBag.CurrentSessionTask, this))
            {
                return;
            }
            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {

                ViewModelBag.CurrentSessionTask.StsId = WorkOrderStatus.InProgress;
                // The status is set to InProgress before JoinSession, and the session is saved
                // afterwards. The join therefore sees the new status, and the save includes
                // whatever the join changed.
                MultiSessionWOHelper.JoinSession(ViewModelBag.CurrentSessionTask, false);
                ViewModelBag.CurrentSessionTask.UpdateSessionAndSessionTaskOnly();
            }
            else
            {
                // Tasks that are not "W" are replaced by the session returned from the helper, and
                // CurrentSessionTask then points at that result.
                ViewModelBag.CurrentSessionTask = MultiSessionWOHelper.MoveSessionBackToInProgress(ViewModelBag.CurrentSessionTask);
            }
            RefreshList();
        }

        /// <summary>
        /// Sets the date range from the chosen popup entry, checks that entry alone and updates the
        /// label. It then refreshes the list for every entry except the custom range. It returns
        /// false.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem item)
        {
            // All items are unchecked and made uncheckable first, so only the chosen option ends
            // up showing a check. The custom option is re-checked in OnDateTimeSet through the
            // saved item.
            for (int i = 0; i < sortOptionsList.Length; i++)
            {
                statusPopup.Menu.GetItem(i).SetChecked(false);
                statusPopup.Menu.GetItem(i).SetCheckable(false);
            }

            this.item = item;
            switch (item.ItemId)
            {
                case 0:
                    //Covers "ALL TIME"
                    startDate = null;
                    endDate = null;
                    item.SetCheckable(true);
                    item.SetChecked(true);
                    // The bounds check keeps an item id outside the label array from throwing. The
                    // label is then left as it was.
                    if (sortOptionsList != null && sortOptionsList.Count() > item.ItemId)
                    {
                        txtDateFilter.Text = sortOptionsList[item.ItemId];
                    }
                    break;
                case 1:
                    //Covers "LAST 24 HOURS"
                    endDate = DateTime.Now;
                    // Relative ranges are computed from DateTime.Now at the moment of selection.
                    // "Last 7 days" picked at 10:00 on the 8th runs from 10:00 on the 1st to 10:00
                    // on the 8th, and it does not move forward afterwards.
                    startDate = DateTime.Now.AddHours(-24);
                    item.SetCheckable(true);
                    item.SetChecked(true);
                    if (sortOptionsList != null && sortOptionsList.Count() > item.ItemId)
                    {
                        txtDateFilter.Text = sortOptionsList[item.ItemId];
                    }
                    break;
                case 2:
                    //Covers "LAST 7 DAYS"
                    endDate = DateTime.Now;
                    startDate = DateTime.Now.AddDays(-7);
                    item.SetCheckable(true);
                    item.SetChecked(true);
                    if (sortOptionsList != null && sortOptionsList.Count() > item.ItemId)
                    {
                        txtDateFilter.Text = sortOptionsList[item.ItemId];
                    }
                    break;
                case 3:
                    //Covers "LAST 30 DAYS"
                    endDate = DateTime.Now;
                    startDate = DateTime.Now.AddDays(-30);
                    item.SetCheckable(true);
                    item.SetChecked(true);
                    if (sortOptionsList != null && sortOptionsList.Count() > item.ItemId)
                    {
                        txtDateFilter.Text = sortOptionsList[item.ItemId];
                    }
                    break;
                case 4:
                    //Covers "CUSTOM DATE"
                    datePickerDialog = DialogFragmentDatePicker.NewInstance(GetString(Resource.String.workOrder), startDate.GetValueOrDefault(DateTime.Now), endDate.GetValueOrDefault(DateTime.Now));
                    datePickerDialog.mOnDateTimeSetListener = this;
                    datePickerDialog.Show(FragmentManager, "dialog");
                    break;
                // Any item id other than 0 to 4 is treated like "all time", which clears both
                // bounds.
                default:
                    startDate = null;
                    endDate = null;
                    item.SetCheckable(true);
                    item.SetChecked(true);
                    if (sortOptionsList != null && sortOptionsList.Count() > item.ItemId)
                    {
                        txtDateFilter.Text = sortOptionsList[item.ItemId];
                    }
                    break;
            }
            // The custom range (4) only opens the picker. The refresh happens later in
            // OnDateTimeSet, once dates are chosen.
            if (item.ItemId != 4)
            {
                // The position is saved before the refresh, so the list returns to the same rows
                // when it is rebound.
                SaveListViewPosition();
                RefreshList();
            }
            return false;
        }

        void statusIconClick(object sender, EventArgs e)
        {
            // The popup is created in GetData. This handler only shows it.
            statusPopup.Show();
        }

        void ToggleIconClick(object sender, EventArgs e)
        {
            // The choice is saved before the list is rebuilt, so SetToggleIcon reads the new
            // value.
            groupByDate = !groupByDate;
            var editor = togglePref.Edit();
            editor.PutBoolean("TogglePrefSetting", groupByDate);
            // Commit writes the preference synchronously before the icon and adapter are rebuilt.
            editor.Commit();
            SetToggleIcon();
            SetupWOListAdapter();
        }

        /// <summary>
        /// Handles both the change-dates picker and the custom filter range, then refreshes the
        /// list.
        /// </summary>
        public void OnDateTimeSet(DateTime startDate, DateTime endDate)
        {
            // The same datePickerDialog field serves both "change dates" and the custom filter
            // range. Only the change-dates path sets startDateTitle, and that title is how the two
            // are told apart here.
            if(datePickerDialog != null && datePickerDialog.startDateTitle == GetString(Resource.String.title_StartDateAndTime))
            {
                // "I" tasks keep the exact end time that was chosen. Other task types are trimmed
                // as below.
                if (ViewModelBag.CurrentSessionTask.TskType != "I")
                {
                    // For tasks other than "I", the end date is cut to midnight of the chosen day.
                    // For example, 14:30 on the 5th becomes 00:00 on the 5th. A start later that
                    // same day moves the end to the start, so the range is never negative.
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = endDate.Date < startDate ? startDate : endDate.Date;
                }
                // work order start date can't be greater than the end date
                if (startDate <= ViewModelBag.CurrentSessionTask.EndDateTimeLocal)
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = startDate;
                }
                // The crop year is switched to the task's own year for the save and then restored
                // to the year this screen opened with.
                ViewModelBag.CropYear = ViewModelBag.CurrentSessionTask.CropYear;
                // UpdateSessionAndSessionTaskOnly saves the new dates for this task alone.
                ViewModelBag.CurrentSessionTask.UpdateSessionAndSessionTaskOnly();
                ViewModelBag.CropYear = CurrentCropYear;
            }
            else
            {
                this.startDate = startDate;
                this.endDate = endDate;
                // The label shows day, month and date only. For example, "Mon, Jun. 03 - Fri, Jun.
                // 07".
                txtDateFilter.Text = startDate.ToString("ddd, MMM. dd") + " - " + endDate.ToString("ddd, MMM. dd");
                if (item != null)
                {
                    item.SetCheckable(true);
                    item.SetChecked(true);
                }
            }
            RefreshList();
        }

        private void ChangeStatusSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                var status = SessionTaskStatus.GetByName(((TextView)args.View).Text);
                if (status != null)
                {
                    ViewModelBag.CurrentSessionTask.StsId = status.sts_id;
                    ViewModelBag.CurrentSessionTask.Update();
                    RefreshList();
                }
            }
        }

        /// <summary>
        /// Passed to the adapter as its edit-button callback. It opens the context menu for the
        /// view it is given.
        /// </summary>
        void ReceivedEditButtonClick(LinearLayout image)
        {
            OpenContextMenu(image);
        }

        /// <summary>
        /// Called by the adapter when a row is selected or deselected. Menu visibility follows the
        /// size of ViewModelBag.SelectedWorkOrderIds, not the SessionId passed in. The menu must
        /// already exist, because it is not null-checked here.
        /// </summary>
        public void ItemSelected(long SessionId)
        {
            // A SessionId of 0 from the adapter means the row's field is locked. Selection is
            // refused with an alert.
            if (SessionId == 0)
            {
                ActivityHelper.ShowAlertDialog(this, null, FieldTranslationHelper.TranslateFieldString("fieldLocked", this), FieldTranslationHelper.TranslateFieldString("fieldLockedWarning", this));
                return;
            }
            if (ViewModelBag.SelectedWorkOrderIds.Count > 0)
            {
                menu.FindItem(Resource.Id.ChangeStatus).SetVisible(true);
                // Email is offered only on the Planned tab. ChangeStatus is offered on every tab
                // once anything is selected.
                if (currentTabIndex == 0)
                {
                    menu.FindItem(Resource.Id.action_email).SetVisible(true);
                }
            }
            else
            {
                menu.FindItem(Resource.Id.ChangeStatus).SetVisible(false);
                menu.FindItem(Resource.Id.action_email).SetVisible(false);
            }
        }

        /// <summary>
        /// Maps the tapped option back to its label. Upload validates every selected order before
        /// asking for a completion time, and upload with changes opens the summary screen instead.
        /// </summary>
        private void alertItem_Click(object sender, DialogClickEventArgs args)
        {
            string menu_item = alertDialogList[args.Which];
            // Before the completion-time picker opens, every selected order must pass material
            // validation. The first failure sends the user to the exception list instead.
            if (menu_item == GetString(Resource.String.upload))
            {
                bool hasErrors = false;
                // Each selected id is loaded on its own. The loop stops at the first order that
                // fails material validation, so later orders are not checked.
                foreach (var sessionID in ViewModelBag.SelectedWorkOrderIds)
                {
                    var workorder = new SessionViewModel();
                    workorder.Get(sessionID);
                    if (!SessionViewModel.WorKOrderMaterialValidation(workorder))
                    {
                        hasErrors = true;
                        break;
                    }
                }

                if (hasErrors)
                {
                    Intent intent = new Intent(this, typeof(WorkOrderExceptionListActivity));
                    this.StartActivity(intent);
                }
                else
                {
                    // This local picker shadows the field. Its result arrives through
                    // OnDateTimeSet(DateTime), which marks the selected orders done.
                    var datePickerDialog = new DateTimeDialogFragment();
                    datePickerDialog.Show(FragmentManager, "timePicker");
                }
            }
            else if (menu_item == GetString(Resource.String.uploadWithChanges))
            {
                //Navigate to Summary Page
                Intent intent = new Intent(this, typeof(WorkOrderSummaryActivity));
                this.StartActivity(intent);
            }
        }

        /// <summary>
        /// Sends one email entry for each selected row, built from its task, group, name, field,
        /// operation group and status, and logs the task ids to analytics.
        /// </summary>
        void StartEmail()
        {
            var workOrders = adapter.items.Where(x => x.IsSelected).ToArray();
            ReportUrlGenerator.SendEmail(this, workOrders.Select(x => new WorkOrderEmailObject
            {
                TaskId = x.TaskId,
                WorkOrderGroupId = x.WorkOrderGroupId,
                WorkOrderName = x.TaskName,
                FieldName = x.FieldName,
                OperationGroupId = x.OperationGroupId,
                StsId = x.StsId
            }));
            WorkOrderAnalytics.EmailWorkOrder(workOrders.Select(x => x.TaskId).ToList());
        }

        /// <summary>
        /// Copies the three counts into the badge views. It must run on the UI thread, which is why
        /// GetData calls it inside RunOnUiThread.
        /// </summary>
        void SetCount()
        {
            try
            {
                txtPlannedCount.Text = PlannedWOCount.ToString();
                txtInProgressCount.Text = InProgressWOCount.ToString();
                txtDoneCount.Text = DoneWOCount.ToString();
            }
            catch (Exception e)
            {
                // Count failures are only logged, leaving the previous numbers on screen.
                Console.WriteLine("Excep tion {0}", e);
            }
        }

        /// <summary>
        /// Switches the visible state to the Planned tab: index, title and highlighted background.
        /// SetupWOListAdapter calls it on every bind of this tab, so the analytics event is also
        /// logged each time.
        /// </summary>
        void PlannedPressed()
        {
            currentTabIndex = 0;
            Title = GetString(Resource.String.activities) + " - " + GetString(Resource.String.workOrder_scheduled);

            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_mitevex);
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
            }
            else
            {
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_amp);
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
            }

            WorkOrderAnalytics.WorkOrdersList("Planned");
        }

        /// <summary>
        /// Switches the visible state to the In Progress tab. It does not fetch or bind.
        /// </summary>
        void InProgressPressed(bool isReload = false)
        {
            currentTabIndex = 1;
            Title = GetString(Resource.String.activities) + " - " + GetString(Resource.String.in_progress);

            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_mitevex);
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
            }
            else
            {
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_amp);
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
            }

            WorkOrderAnalytics.WorkOrdersList("InProgress");
        }

        /// <summary>
        /// Switches the visible state to the Done tab. It does not fetch or bind.
        /// </summary>
        void DonePressed(bool isReload = false)
        {
            currentTabIndex = 2;
            Title = GetString(Resource.String.activities) + " - " + GetString(Resource.String.completed);

            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_mitevex);
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_border_mitevex);
            }
            else
            {
                llDone.SetBackgroundResource(Resource.Drawable.rounded_corner_amp);
                llInProgress.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
                llPlanned.SetBackgroundResource(Resource.Drawable.rounded_corner_border_amp);
            }

            WorkOrderAnalytics.WorkOrdersList("Done");
        }

        /// <summary>
        /// A null filter list counts as "no filter", giving an empty id list.
        /// </summary>
        private List<long> GetIdVaues(List<FilterInfo> filters)
        {
            if (filters != null)
                return filters.Select(x => x.Id).ToList();
            else
                return new List<long>();
        }

        /// <summary>
        /// One selected type picks normal or display work orders. Zero or several selected types
        /// mean all.
        /// </summary>
        DisplayOrNormalWOFilter DisplayOrNormalWO
        {
            get
            {
                DisplayOrNormalWOFilter disPlayOrNormalWOFilter = DisplayOrNormalWOFilter.All;
                if (ViewModelBag.selectedWorkOrderType.Count > 0)
                {
                    var displayWO = GetString(Resource.String.DataDisplayWorkOrder);
                    var normalWO = GetString(Resource.String.WorkOrder);

                    if (ViewModelBag.selectedWorkOrderType.Count == 1)
                    {
                        if (string.Equals(ViewModelBag.selectedWorkOrderType[0], normalWO))
                            disPlayOrNormalWOFilter = DisplayOrNormalWOFilter.Standard;
                        else
                            disPlayOrNormalWOFilter = DisplayOrNormalWOFilter.Brimeto;
                    }
                }
                return disPlayOrNormalWOFilter;
            }
        }

        /// <summary>
        /// Fills the three badge counts on a background task. The two non-current tabs are counted
        /// with a query using the same filters as the fetches, while the current tab's count is
        /// taken from its fetched list. Errors are only logged, so a count that fails keeps its
        /// previous value.
        /// </summary>
        async Task GetWOCount()
        {
            await Task.Run(() => 
            {
                try
                {
                    // A null crop year asks for counts across all years.
                    int? cropYear = null;
                    // Anything but true keeps the Planned and In Progress counts to the current
                    // crop year.
                    if (ViewModelBag.IsAllYearWOsSelected != true)
                        cropYear = ViewModelBag.CropYear;
                    try
                    {
                        // The tab being shown takes its count from the list already fetched, not
                        // from a second query. So the current tab's fetch has to finish before
                        // this runs, which is why GetData and RefreshList await
                        // FetchCurrentTabInfo before GetWOCount. Swapping that order would show
                        // the count of a stale or empty list.
                        if (currentTabIndex != 0)
                            PlannedWOCount = WorkOrderSummaryViewModel.GetWorkOrdersCountByCropYearAndTypeIdFilterId(ViewModelBag.FarmMasterId, "W", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), cropYear, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), DisplayOrNormalWO, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers));
                        else
                            PlannedWOCount = plannedWorkOrders.Items.Count;

                        if (currentTabIndex != 1)
                            InProgressWOCount = WorkOrderSummaryViewModel.GetWorkOrdersCountByCropYearAndTypeIdFilterId(ViewModelBag.FarmMasterId, "I", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), cropYear, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), DisplayOrNormalWO, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers));
                        else
                            InProgressWOCount = inProgressWorkOrders.Items.Count;

                        // The Done count always passes ViewModelBag.CropYear, while the Planned
                        // and In Progress counts pass null when all crop years are selected. The
                        // Done count therefore stays scoped to the current crop year under the
                        // all-years setting.
                        if (currentTabIndex != 2)
                            DoneWOCount = WorkOrderSummaryViewModel.GetWorkOrdersCountByCropYearAndTypeIdFilterId(ViewModelBag.FarmMasterId, "A", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), ViewModelBag.CropYear, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), DisplayOrNormalWO, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers));
                        else
                            DoneWOCount = doneWorkOrders.Items.Count;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("exp {0}", e);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Exp {0}", e);
                }
            });
        }

        /// <summary>
        /// Queries "W" orders with every active filter and replaces the Planned source with a fresh
        /// ItemSource whose stale flag is false, so later tab taps reuse it until RefreshList marks
        /// it stale again.
        /// </summary>
        async Task FetchPlannedWorkOrders()
        {
            await Task.Run(() =>
            {
                // This repeats the DisplayOrNormalWO logic inline: one selected type equal to the
                // WorkOrder label gives Standard, any other single type gives IsBrimeto-type
                // orders, and two types or none give All.
                DisplayOrNormalWOFilter yes = DisplayOrNormalWOFilter.All;
                if (ViewModelBag.selectedWorkOrderType.Count > 0)
                {
                    var displayWO = GetString(Resource.String.DataDisplayWorkOrder);
                    var normalWO = GetString(Resource.String.WorkOrder);

                    if (ViewModelBag.selectedWorkOrderType.Count == 1)
                    {
                        if (string.Equals(ViewModelBag.selectedWorkOrderType[0], normalWO))
                            yes = DisplayOrNormalWOFilter.Standard;
                        else
                            yes = DisplayOrNormalWOFilter.Brimeto;
                    }
                }
                if (ViewModelBag.IsAllYearWOsSelected == true)
                    plannedWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(WorkOrderSummaryViewModel.GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(ViewModelBag.FarmMasterId, "W", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), null ,GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), yes, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers)), false);
                else
                    plannedWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(WorkOrderSummaryViewModel.GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(ViewModelBag.FarmMasterId, "W", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), ViewModelBag.CropYear, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), yes, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers)), false);
                
                // The "W" query can return work orders in other statuses. Only Planned ones are
                // kept here, so Items.Count is the number GetWOCount uses for the Planned badge.
                plannedWorkOrders.Items = plannedWorkOrders.Items.Where(x => x.StsId == WorkOrderStatus.Planned).ToList();

                // Filters are written back after each fetch, so the preferences hold the filters
                // of the latest load.
                PersistFilterInfo();

            });
        }

        /// <summary>
        /// Queries "I" orders and replaces the In Progress source. Unlike Planned, the list is
        /// stored without a status filter, and FilterWOList narrows it when it is bound.
        /// </summary>
        async Task FetchInProgressWorkOrders()
        {
            await Task.Run(() =>
            {
                if (ViewModelBag.IsAllYearWOsSelected == true)
                    inProgressWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(WorkOrderSummaryViewModel.GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(ViewModelBag.FarmMasterId, "I", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), null, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), DisplayOrNormalWO, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers)), false);
                else
                    inProgressWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(WorkOrderSummaryViewModel.GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(ViewModelBag.FarmMasterId, "I", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), ViewModelBag.CropYear, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), DisplayOrNormalWO, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers)), false);

                PersistFilterInfo();
            });
        }

        async Task FetchDoneWorkOrders()
        {
            await Task.Run(() =>
            {
                DisplayOrNormalWOFilter yes = DisplayOrNormalWOFilter.All;
                if (ViewModelBag.selectedWorkOrderType.Count > 0)
                {
                    var displayWO = GetString(Resource.String.DataDisplayWorkOrder);
                    var normalWO = GetString(Resource.String.WorkOrder);

                    if (ViewModelBag.selectedWorkOrderType.Count == 1)
                    {
                        if (string.Equals(ViewModelBag.selectedWorkOrderType[0], normalWO))
                            yes = DisplayOrNormalWOFilter.Standard;
                        else
                            yes = DisplayOrNormalWOFilter.Brimeto;
                    }
                }
                // The Done list always queries the current crop year and ignores
                // IsAllYearWOsSelected. This matches the Done count above, so the tab badge and
                // the list agree.
                doneWorkOrders = new ItemSource<WorkOrderSummaryViewModel>(WorkOrderSummaryViewModel.GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(ViewModelBag.FarmMasterId, "A", startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), ViewModelBag.CropYear, GetIdVaues(ViewModelBag.selectedWorkOrderCrops), GetIdVaues(ViewModelBag.selectedWorkOrderOperations), GetIdVaues(ViewModelBag.selectedWorkOrderOperators), GetIdVaues(ViewModelBag.selectedWorkOrderAssets), GetIdVaues(ViewModelBag.selectedWorkOrderImplements), GetIdVaues(ViewModelBag.selectedWorkOrderChemicals), GetIdVaues(ViewModelBag.selectedWorkOrderSeeds), yes, ViewModelBag.selectedWorkOrderFields != null ? ViewModelBag.selectedWorkOrderFields.Select(x => (long)x).ToList() : new List<long>(), GetIdVaues(ViewModelBag.selectedWorkOrderFertilizers)), false);

                PersistFilterInfo();
            });
        }

        /// <summary>
        /// Fetches only the source of the current tab. An index outside 0 to 2 fetches nothing.
        /// </summary>
        async Task FetchCurrentTabInfo()
        {
            switch (currentTabIndex)
            {
                case 0:
                    await FetchPlannedWorkOrders();
                    break;
                case 1:
                    await FetchInProgressWorkOrders();
                    break;
                case 2:
                    await FetchDoneWorkOrders();
                    break;
            }
        }

        /// <summary>
        /// This is async void, so callers do not wait for it. The fetch and count run first, and
        /// the adapter is updated after both complete.
        /// </summary>
        async void RefreshList()
        {
            // Every source is marked stale so the other tabs refetch on their next tap, because
            // the filters or the data may have changed since they were loaded.
            plannedWorkOrders.NeedRefresh = true;
            inProgressWorkOrders.NeedRefresh = true;
            doneWorkOrders.NeedRefresh = true;

            pdLoading.Show();
            await FetchCurrentTabInfo();
            await GetWOCount();
            pdLoading.Dismiss();

            // RefreshWorkOrderList reuses the existing adapter instead of building a new one, so
            // an adapter from an earlier Bind must already exist.
            switch (currentTabIndex)
            {
                case 0:
                    {
                        RefreshPlannedWorkOrders();
                        break;
                    }
                case 1:
                    {
                        RefreshInProgressWorkOrders();
                        break;
                    }
                case 2:
                    {
                        RefreshDoneWorkOrders();
                        break;
                    }
            }
            SetCount();

            // The filter icon is updated only after the options menu has been created.
            if (menu != null)
            {
                if (IsFilterSet())
                {
                    menu.FindItem(Resource.Id.action_filterflags).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.FilterClearFilled));
                }
                else
                {
                    menu.FindItem(Resource.Id.action_filterflags).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.FilterOutline));
                }
            }
        }

        /// <summary>
        /// Runs on the fetch task's background thread. It writes the farm id, the field ids, the
        /// eight filter lists as JSON strings, the type names, the crop sequence, the harvest
        /// filter and the all-years flag.
        /// </summary>
        private void PersistFilterInfo()
        {
            // Every preference is wiped and then rewritten from ViewModelBag, so any key not
            // written below is lost after each fetch. The name-based field key is removed for
            // good. From then on FillSelectedWOFieldNames takes the id-set branch.
            workOrderPreferences.ResetPreferences();
            workOrderPreferences.RemoveStringPrefernce("selectedWorkOrderFields");
            workOrderPreferences.SetIntPreferences("farmMasterId", ViewModelBag.FarmMasterId);
            // Field ids are stored instead of names, so a later load resolves fields by id without
            // checking the crop year.
            workOrderPreferences.SetIntSetPreferences("selectedWorkOrderFieldIds", ViewModelBag.selectedWorkOrderFields);
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderCrops", ViewModelBag.selectedWorkOrderCrops.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderOperations", ViewModelBag.selectedWorkOrderOperations.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderAssets", ViewModelBag.selectedWorkOrderAssets.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderImplements", ViewModelBag.selectedWorkOrderImplements.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderOperators", ViewModelBag.selectedWorkOrderOperators.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderSeeds", ViewModelBag.selectedWorkOrderSeeds.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderFertilizers", ViewModelBag.selectedWorkOrderFertilizers.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderChemicals", ViewModelBag.selectedWorkOrderChemicals.Select(x => JsonConvert.SerializeObject(x)).ToList());
            workOrderPreferences.SetStringSetPreferences("selectedWorkOrderType", ViewModelBag.selectedWorkOrderType);
            
            workOrderPreferences.SetIntSetPreferences("selectedCropSequenceFilter", ViewModelBag.CropSequenceFilter);
            workOrderPreferences.SetIntPreferences("selectedHarvestFilter", (int)ViewModelBag.CurrentHarvestFilter);
            workOrderPreferences.SetBoolPreferences("selectedYearPreferenceForWorkOrder", ViewModelBag.IsAllYearWOsSelected);
        }

        /// <summary>
        /// Narrows the Planned source with the current tab's rule and rebinds it through the shared
        /// adapter.
        /// </summary>
        private void RefreshPlannedWorkOrders()
        {
            var list = FilterWOList(plannedWorkOrders);
            RefreshWorkOrderList(list);
        }

        /// <summary>
        /// Narrows the In Progress source and rebinds it through the shared adapter.
        /// </summary>
        private void RefreshInProgressWorkOrders()
        {
            var list = FilterWOList(inProgressWorkOrders);
            RefreshWorkOrderList(list);
        }

        /// <summary>
        /// Narrows the Done source and rebinds with isLastTab true, the same flag
        /// SetupWOListAdapter passes for the Done tab.
        /// </summary>
        private void RefreshDoneWorkOrders()
        {
            var list = FilterWOList(doneWorkOrders);
            RefreshWorkOrderList(list, true);
        }

        /// <summary>
        /// Refreshes the list for planned, in progress or done work orders
        /// </summary>
        /// <param name="list"> List of work orders</param>
        /// <param name="isLastTab"> Bool to check if the current tab is last tab </param>
        private void RefreshWorkOrderList(List<WorkOrderSummaryViewModel> list, bool isLastTab = false)
        {
            // The selection is cleared before the new rows go in, so no row in the new list starts
            // out selected.
            ResetWOSelection(list);
            adapter.items = list;
            adapter.RefreshData(groupByDate, isLastTab, ViewModelBag.IsAllYearWOsSelected);
            adapter.NotifyDataSetChanged();
            // The adapter is attached again after NotifyDataSetChanged. Group expansion is then
            // restored or reapplied below.
            lvWorkOrders.SetAdapter(adapter);
            // A saved position of -1 means there is nothing to restore. It is cleared after one
            // use, so later refreshes start from the top.
            if (index != -1 && top != -1)
            {
                // Expanded states are restored only when the snapshot covers every current group.
                // If the list gained groups since it was saved, restoring is skipped to avoid
                // reading past the snapshot.
                if (expandedGroups != null && expandedGroups.Count > 0 && expandedGroups.Count >= adapter.GroupCount)
                {
                    for (int i = 0; i < adapter.GroupCount; i++)
                    {
                        if (expandedGroups[i] == 1)
                            lvWorkOrders.ExpandGroup(i);
                        else
                            lvWorkOrders.CollapseGroup(i);
                    }
                }
                lvWorkOrders.SetSelectionFromTop(index, top);
                ResetListPoistion();
            }
            // This runs after restoring, so the helper's own expansion has the final say over
            // group state.
            ActivityHelper.ExpandExpandableListViewGroups(lvWorkOrders);
            // Recorded after the rebind, so the next SaveListViewPosition walks the groups that
            // are actually shown.
            groupCount = adapter.GroupCount;

            ShowHideWOList(list);
        }

        /// <summary>
        /// The rule comes from currentTabIndex, not from which source is passed in. For example, on
        /// tab 1 a Paused "W" row flagged IsBrimeto is kept, while an InProgress "W" row without
        /// the flag is dropped. An index outside 0 to 2 returns an empty list.
        /// </summary>
        private List<WorkOrderSummaryViewModel> FilterWOList(ItemSource<WorkOrderSummaryViewModel> workOrderDataSource)
        {
            var workOrders = workOrderDataSource.Items;
            List<WorkOrderSummaryViewModel> filteredWorkOrders = new List<WorkOrderSummaryViewModel>();
            switch (currentTabIndex)
            {
                case 0:
                    {
                        // Planned shows only Planned status, whatever the task type.
                        filteredWorkOrders = workOrders.Where(x => x.StsId == WorkOrderStatus.Planned).ToList();
                        break;
                    }
                case 1:
                    {
                        // Non-Brimeto tasks appear here only as "I" tasks that are InProgress or
                        // Paused. Brimeto tasks appear in either status whatever their type.
                        filteredWorkOrders = workOrders.Where(x => (x.StsId == WorkOrderStatus.InProgress && x.TskType == "I" && !x.IsBrimeto) ||
                        (x.StsId == WorkOrderStatus.Paused && x.TskType == "I" && !x.IsBrimeto) ||
                        (x.StsId == WorkOrderStatus.InProgress || x.StsId == WorkOrderStatus.Paused) && x.IsBrimeto).ToList();
                        break;
                    }
                case 2:
                    {
                        // Done shows every "A" task and also any task in Closed status (canceled),
                        // whatever its type.
                        filteredWorkOrders = workOrders.Where(x => x.TskType == "A" || x.StsId == WorkOrderStatus.Closed).ToList();
                        break;
                    }
            }
            return filteredWorkOrders;
        }

        /// <summary>
        /// The "no work orders" panel appears only when a filter is active. With no filter, an
        /// empty list still shows the list view.
        /// </summary>
        private void ShowHideWOList(List<WorkOrderSummaryViewModel> list)
        {
            if (IsFilterSet())
            {
                if (list.Count > 0)
                {
                    llWorkOrders.Visibility = ViewStates.Visible;
                    llNoWorkOrders.Visibility = ViewStates.Gone;
                }
                else
                {
                    llWorkOrders.Visibility = ViewStates.Gone;
                    llNoWorkOrders.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                llWorkOrders.Visibility = ViewStates.Visible;
                llNoWorkOrders.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Setups the list adapter for the list and calls bind data.
        /// </summary>
        private void SetupWOListAdapter()
        {
            // Set to true only for the Done tab. It is the flag RefreshData receives as its second
            // argument.
            var m = false;
            List<WorkOrderSummaryViewModel> list = new List<WorkOrderSummaryViewModel>();
            switch (currentTabIndex)
            {
                case 0:
                    list = FilterWOList(plannedWorkOrders);
                    // The pressed method is rerun so the tab visuals and title match the list
                    // being bound.
                    PlannedPressed();
                    break;
                case 1:
                    list = FilterWOList(inProgressWorkOrders);
                    InProgressPressed();
                    break;
                case 2:
                    list = FilterWOList(doneWorkOrders);
                    DonePressed();
                    // The third argument to RefreshData marks the Done tab.
                    m = true;
                    break;
                // Any other index binds the Planned list, and PlannedPressed resets
                // currentTabIndex to 0 to match.
                default:
                    list = FilterWOList(plannedWorkOrders);
                    PlannedPressed();
                    break;
            }
            // A new adapter is built on every call, so selection state and the ItemSelected hookup
            // both start over here.
            adapter = new WorkOrderGroupListAdapter(this, list, ReceivedEditButtonClick, accessType);
            adapter.RefreshData(groupByDate, m, ViewModelBag.IsAllYearWOsSelected);
            lvWorkOrders.SetAdapter(adapter);
            ActivityHelper.ExpandExpandableListViewGroups(lvWorkOrders);
            // The selection callback is attached after the adapter has been set on the list.
            adapter.ItemSelected = ItemSelected;
            groupCount = adapter.GroupCount;

            ShowHideWOList(list);
        }
        /// <summary>
        /// Refreshing the list drops any multi-selection, and the selection actions in the menu are
        /// hidden to match.
        /// </summary>
        private void ResetWOSelection(List<WorkOrderSummaryViewModel> list)
        {
            list.ForEach(x => x.ResetSelection());
            ViewModelBag.SelectedWorkOrderIds.Clear();
            // The menu may not be created yet on the first refresh, hence the null checks.
            menu?.FindItem(Resource.Id.ChangeStatus).SetVisible(false);
            menu?.FindItem(Resource.Id.action_email).SetVisible(false);
        }

        /// <summary>
        /// Turns each selected "W" order into a completed "A" record at the chosen time, marks the
        /// original as Completed, and then either prompts about permanent crops or refreshes.
        /// Selected orders of other types are loaded but left unchanged.
        /// </summary>
        void MarkSelectedWorkToDone(DateTime endDateTime)
        {
            WorkOrderAnalytics.MarkWorkOrderAsDone(ViewModelBag.SelectedWorkOrderIds);
            var toBeProcessed = new List<SessionViewModel>();
            var updatedSessions = new List<SessionViewModel>();
            // Every selected order is loaded first, and the changes are made in a second loop.
            foreach (long sessionID in ViewModelBag.SelectedWorkOrderIds)
            {
                var session = new SessionViewModel();
                session.Get(sessionID);
                toBeProcessed.Add(session);
            }

            foreach (var workOrder in toBeProcessed)
            {
                // The counter is passed by ref to Clone and starts at 0 for each order.
                int currentSessionMemID = 0;
                // All child collections are loaded so the clone below copies the full order.
                workOrder.GetSeeds();
                workOrder.GetFertilizers();
                workOrder.GetPesticides();
                workOrder.GetAssets();
                workOrder.GetImplements();
                workOrder.GetOperators();

                workOrder.GetGuidanceLines();

                workOrder.GetWater();
                workOrder.GetHarvests();
                workOrder.GetSessionHarvests();
                if (workOrder.TskType == "W")
                {
                    // The clone and the updates run under the work order's crop year.
                    // CurrentCropYear is restored after each "W" order.
                    ViewModelBag.CropYear = workOrder.CropYear;
                    // The completed record is a clone tagged "A". The original "W" record is kept
                    // and only has its status set to Completed.
                    var newwo = workOrder.Clone(workOrder.FldId, workOrder, ref currentSessionMemID, WorkOrderMaterials.CompletedWorkOrders);
                    // Harvest entries are inserted for the clone before it is retyped and saved.
                    newwo.InsertHarvestEntries();

                    newwo.TskType = "A";
                    // The clone's materials are retyped to "A" along with the task itself.
                    newwo.SetMaterialsType("A");
                    newwo.StsId = WorkOrderStatus.Completed;
                    newwo.DisplayArea = workOrder.DisplayArea;
                    // A completion is recorded as an instant, with start equal to end at the
                    // chosen time. Durations for assets and operators are derived right after
                    // this.
                    newwo.StartDateTimeLocal = newwo.EndDateTimeLocal = endDateTime; // Start and end date are same only here.
                    newwo.SetSessionDurationToAssetAndOperator();
                    newwo.Update();
                    updatedSessions.Add(newwo);

                    // The original "W" record is saved as Completed, so it leaves the Planned
                    // filter.
                    workOrder.StsId = WorkOrderStatus.Completed;
                    workOrder.UpdateSessionAndSessionTaskOnly();
                    ViewModelBag.CropYear = CurrentCropYear;
                }
            }

            // Only completions linked to a field geo feature need the permanent-crop prompt. With
            // none, the list refreshes straight away.
            WorkOrdersToBeMarkedVerified = updatedSessions.Where(x=>x.FieldGeoFeatureId.HasValue).Select(x=>x).ToList();

            // When the prompt is shown, the refresh happens in UponCompletionClick after a choice
            // is made.
            if ((WorkOrdersToBeMarkedVerified.Count > 0))
                PermanentCropCompletionCheck();
            else
                RefreshList();
        }

        /// <summary>
        /// Callback from DateTimeDialogFragment, opened by the "upload" option. The chosen time
        /// becomes the completion time for all selected orders.
        /// </summary>
        public void OnDateTimeSet(DateTime endDate)
        {
            MarkSelectedWorkToDone(endDate);
        }

        /// <summary>
        /// Opens the tapped row's current session in the task screen, the same flow as the open
        /// context action. e.Id is the row's session id. The list position is saved first, so the
        /// list returns to the same place.
        /// </summary>
        void expandableListView_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            SaveListViewPosition();
            var locationManager = LocationSourceManager.Instance;
            var workOrder = this.adapter.items.Find(x => x.SessionId == e.Id);
            ViewModelBag.ResetSessionData();

            // The operation group's current session is opened, which may not be the tapped row.
            // Nothing opens when the helper returns null.
            var cropSeq = MultiSessionWOHelper.GetCurrentSession(workOrder.OperationGroupId, ViewModelBag.AccountId);
            if (cropSeq != null)
            {
                SessionViewModel sessionInfo = new SessionViewModel();
                sessionInfo.Get(cropSeq.Item1);

                if (sessionInfo != null)
                {
                    var intent = new Intent(this, typeof(FieldTaskActivity));
                    ViewModelBag.workOrderFieldIds = new List<int>();
                    // A "W" session opens with every field of its group and status. Any other type
                    // opens with its own field only.
                    if (sessionInfo.TskType == "W")
                        ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(sessionInfo.WorkOrderGroupId, sessionInfo.StsId, sessionInfo.CropYear, ViewModelBag.FarmMasterId, sessionInfo.FldId);
                    else
                        ViewModelBag.workOrderFieldIds.Add(sessionInfo.FldId);

                    if (sessionInfo.FieldReportId != null && sessionInfo.FieldReportId != 0)
                    {
                        intent.PutExtra("FieldReportId", sessionInfo.FieldReportId.GetValueOrDefault());
                    }
                    intent.PutExtra("SessionID", sessionInfo.ID);
                    ViewModelBag.FieldDetailId = sessionInfo.FldId;
                    ViewModelBag.GetSessionFieldDetails(sessionInfo.FldId, sessionInfo.CropYear);
                    StartActivityForResult(intent, 2007);
                }
            }
        }

        /// <summary>
        /// Asks AuthorizationManager for this account's access to work orders in the current crop
        /// year, farm and company. It sets the list read-only without write access, copies the
        /// farm's field-approval flag used by the context menu, and enables all three tabs.
        /// </summary>
        public override void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.WorkOrder, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            if (accessType != AccessType.Write)
            {
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.mainWorkOrderList));
            }

            if (ViewModelBag.CurrentFarm != null)
            {
                this.HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
            }

            // The tabs stay enabled at every access level, so read-only users can still switch
            // between them.
            llPlanned.Enabled = true;
            llInProgress.Enabled = true;
            llDone.Enabled = true;
        }

        /// <summary>
        /// Both a success and a failure message clear the syncing flag. Only a success goes on to
        /// UploadFiles.
        /// </summary>
        public override void BroadcastDataReceived(object sender, EventArgs e)
        {
            var syncEventArgs = e as Mitevex.Droid.MitevexService.SyncServiceDataEventArgs;
            // The sync result is recognised by substrings of the message text.
            if (syncEventArgs.Message.Contains("Success"))
            {
                Android.Util.Log.Debug("AgridataMobile", "DownloadComplete.");
                _syncing = false;
                var localSynchronizer = new Mitevex.Sync.CloudSynchronizer(Mitevex.Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                UploadFiles();
            }
            else if (syncEventArgs.Message.Contains("Failed"))
            {
                _syncing = false;
            }
        }

        /// <summary>
        /// Offers the three completion labels for the orders in WorkOrdersToBeMarkedVerified. The
        /// title joins the two prompt strings on separate lines.
        /// </summary>
        public void PermanentCropCompletionCheck()
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            ActivityHelper.SetBuilderItems(builder, UponCompletionDialogList.ToArray(), UponCompletionClick);
            builder.SetTitle(GetString(Resource.String.NewCropIndicatorTitle) + "\n" + GetString(Resource.String.PermanentCropIndicatorTitle));
            // The dialog cannot be dismissed without a choice, so the list is always refreshed
            // through UponCompletionClick.
            builder.SetCancelable(false);
            ActivityHelper.SetFont(builder.Show());
        }

        /// <summary>
        /// Each label sends a different code to UpdateWOsFieldGeoFeature, with the same list of
        /// completion records.
        /// </summary>
        private async void UponCompletionClick(object sender, DialogClickEventArgs args)
        {
            // The choice is matched by text against UponCompletionDialogList, which GetData fills
            // in the same order as these branches.
            string menu_item = UponCompletionDialogList[args.Which];
            if (menu_item == GetString(Resource.String.Verified))
            {
                await SessionViewModel.UpdateWOsFieldGeoFeature(1, WorkOrdersToBeMarkedVerified);
            }
            else if (menu_item == GetString(Resource.String.Unknown))
            {
                await SessionViewModel.UpdateWOsFieldGeoFeature(2, WorkOrdersToBeMarkedVerified);
            }
            else if (menu_item == GetString(Resource.String.Changed))
            {
                await SessionViewModel.UpdateWOsFieldGeoFeature(-1, WorkOrdersToBeMarkedVerified);
            }
            // RefreshList touches views, so it is posted to the UI thread after the update.
            RunOnUiThread(() => RefreshList());
        }

        /// <summary>
        /// Copies the current work order, and the rest of its group when copyGroup is true, on a
        /// background task behind a progress dialog. It then opens the new copy in the task screen
        /// with the Cloned extra.
        /// </summary>
        void CopyGroupWOs(bool copyGroup = false)
        {
            var pdSync = Android.App.ProgressDialog.Show(this, null, GetString(Resource.String.in_progress));
            pdSync.Window.SetGravity(GravityFlags.Center);
            ActivityHelper.SetFont(pdSync);
            Task.Run(() =>
            {
                var intent = new Intent(this, typeof(FieldTaskActivity));
                var OriginalWorkOrder = ViewModelBag.CurrentSessionTask;
                // This sets the global crop year to the copied order's year and leaves it changed.
                ViewModelBag.CropYear = OriginalWorkOrder.CropYear;

                // For a task other than "W", the copy is made from the group's original work
                // order.
                if (ViewModelBag.CurrentSessionTask.TskType != "W")
                    OriginalWorkOrder = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);

                // The first copy starts a new work-order group. Its group id is what the other
                // copies join.
                var newSession = SessionViewModel.CopyWorkOrder(OriginalWorkOrder.ID);

                //copy files for the first cloned workorder
                ActivityHelper.CloneFarmFiles(OriginalWorkOrder, newSession);

                // The other "W" orders of the group, excluding the original's own operation group.
                List<SessionViewModel> workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(OriginalWorkOrder.WorkOrderGroupId).Where(x => x.TskType == "W" && x.OperationGroupId != OriginalWorkOrder.OperationGroupId).Select(x => x).ToList();
                // The other "W" orders of the group are copied only when the user chose "all".
                // They join the new copy's group.
                if ((workOrderGroupRecords.Count > 0) & copyGroup)
                {
                    foreach (var item in workOrderGroupRecords)
                    {
                        var newSession2 = SessionViewModel.CopyWorkOrder(item.ID, newSession.WorkOrderGroupId);
                        //copy files for other cloned workorders
                        ActivityHelper.CloneFarmFiles(item, newSession2);
                    }
                }
                ViewModelBag.workOrderFieldIds = new List<int>();
                // The task screen opens with every field of the new group and status.
                ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(newSession.WorkOrderGroupId, newSession.StsId, OriginalWorkOrder.CropYear, ViewModelBag.FarmMasterId, newSession.FldId);
                if (newSession.FieldReportId != null && newSession.FieldReportId != 0)
                {
                    intent.PutExtra("FieldReportId", newSession.FieldReportId.GetValueOrDefault());
                }
                intent.PutExtra("SessionID", newSession.ID);
                ViewModelBag.FieldDetailId = newSession.FldId;
                ViewModelBag.GetSessionFieldDetails(newSession.FldId, ViewModelBag.CropYear);
                // The Cloned extra tells the task screen that this session is a fresh copy.
                intent.PutExtra("Cloned", true);
                // Dismissing the dialog must happen on the UI thread, because this block runs in
                // Task.Run.
                RunOnUiThread(() => pdSync.Dismiss());

                StartActivity(intent);
            });
        }

        void ResetListPoistion()
        {
            // -1 in both values means there is no saved position. RefreshWorkOrderList then skips
            // the restore.
            top = index = -1;
        }

        /// <summary>
        /// Snapshots the expanded state of each bound group and the scroll position. For example,
        /// three groups with the first and third open give [1, 0, 1].
        /// </summary>
        void SaveListViewPosition()
        {
            if (this.lvWorkOrders != null)
            {
                expandedGroups.Clear();
                // Without an adapter the snapshot stays empty, and the restore then only scrolls.
                if (this.adapter != null)
                {
                    for (int i = 0; i < this.groupCount; i++)
                    {
                        if (this.lvWorkOrders.IsGroupExpanded(i))
                            expandedGroups.Add(1);
                        else
                            expandedGroups.Add(0);
                    }
                }
                // The old position is cleared before the new one is read, so a failed read cannot
                // leave a stale position behind.
                ResetListPoistion();
                SetListViewPosition();
            }
        }

        /// <summary>
        /// For example, when row 12 is first visible, its child's Top is -30 and the top padding is
        /// 8, the saved values are index 12 and top -38. SetSelectionFromTop(12, -38) later brings
        /// that row back to the same offset.
        /// </summary>
        void SetListViewPosition()
        {
            index = this.lvWorkOrders.FirstVisiblePosition;
            View v = this.lvWorkOrders.GetChildAt(0);
            // Top is the first visible row's offset from the padded edge. Restoring it puts the
            // list back at the same pixel, not just the same row.
            top = (v == null) ? 0 : (v.Top - this.lvWorkOrders.PaddingTop);
        }
        
        /// <summary>
        /// On the Planned tab anyone with access may change dates. On other tabs only the creator
        /// of the order may.
        /// </summary>
        private bool GetWorkOrderEditPermission(SessionViewModel selectedWorkOrder)
        {
            if (currentTabIndex != 0)
            {
                if (!selectedWorkOrder.CreatorAccountId.Equals(ViewModelBag.AccountId))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
