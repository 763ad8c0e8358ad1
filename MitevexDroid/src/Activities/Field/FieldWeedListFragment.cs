/*
 * A fragment that lists the weeds recorded on the current field report, lets users with write
 * access add weeds through a search screen and delete checked rows, and opens a map of the report.
 * Init loads the report and its weed rows into shared fields, and OnResume reloads those rows from
 * the database and rebinds the list adapter to the same list. Child screens return through
 * OnActivityResult: request code 1 comes from the search and detail screens and reloads the rows,
 * and request code 2 comes from the map and triggers the activity's back handling. Menu items and
 * the options bar are chosen by orientation together with isRemoveMap, which starts true and is
 * not reassigned here, so the portrait-style layout is the one used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.Content.Res;
using Android.Graphics;
using Braverix.CoreUi;
using Fragment = AndroidX.Fragment.App.Fragment;

using Orientation = Android.Content.Res.Orientation;
namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Hosted by FieldReportActivity, which it casts Activity to throughout, so it can only be
    /// attached to that activity.
    /// </summary>
    [Activity(Label = "@string/assWeeds", ParentActivity = typeof(FieldReportActivity),
              ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldWeedListFragment : Fragment, IFieldReport
    {
        /// <summary>
        /// Report whose Weeds list is shared with the list adapter, so index i in the adapter's
        /// items is the same row as fieldReport.Weeds[i].
        /// </summary>
        private FieldReportViewModel fieldReport;

        /// <summary>
        /// Weed lookup lists for the current company, filled in Init and refilled after deletions.
        /// </summary>
        private List<ISearchable> all;
        private List<ISearchable> recent;
        private List<ISearchable> frequent;
        private ISearchable[] history;

        /// <summary>
        /// Names of the weeds already on the report, rebuilt from fieldReport.Weeds whenever that
        /// list is reloaded.
        /// </summary>
        private List<string> selectedWeeds;
        private ListView listView;
        private DateTime fieldReportDate;

        private AuthorizationManager authorizationManager;
        private AccessType accessType;

        private GenericDateGroupedAdaptor activeAdapter;

        private LinearLayout llOptions;
        private ImageView ivAdd;
        private ImageView ivDelete;
        private ImageView ivMap;

        private View view;
        /// <summary>
        /// The options menu and inflater are kept from OnCreateOptionsMenu so
        /// OnConfigurationChanged can rebuild the menu and the checkbox handler can show or hide
        /// the delete item.
        /// </summary>
        private IMenu menu;
        private MenuInflater inflater;

        /// <summary>
        /// Cleared at the end of the first OnResume, so opening the search when the list is empty
        /// and opening the map when a weed has coordinates each happen only once.
        /// </summary>
        private bool isFirstTimeLoad = true;
        private bool isRemoveMap = true;

        public FieldWeedListFragment() : base()
        {

        }

        public FieldWeedListFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Requires that view is already inflated, because every FindViewById here reads from it.
        /// </summary>
        private void Init()
        {
            fieldReportDate = ((FieldReportActivity)Activity).fieldReportDate;

            llOptions = view.FindViewById<LinearLayout>(Resource.Id.ll_Options);
            ivAdd = view.FindViewById<ImageView>(Resource.Id.iv_Add);
            ivDelete = view.FindViewById<ImageView>(Resource.Id.iv_Delete);
            ivMap = view.FindViewById<ImageView>(Resource.Id.iv_map);
            // The map icon is drawn from a font glyph instead of a drawable resource.
            ivMap.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)Braverix.CoreUi.TabsFontIconSymbols.Map).ToString(), 30, Resource.Color.icon_background));

            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lv_data);
            // Multiple choice lets several rows be checked at once, and DeleteAllSelectedWeeds
            // then removes all of them together.
            listView.ChoiceMode = Android.Widget.ChoiceMode.Multiple;

            // Must run before the click handlers are attached below, because accessType decides
            // whether add and delete are wired up.
            VerifyAccessType();

            ViewModelBag.GetCurrentFarm();

            // With no report in the shared bag, a new view model is built from the bag's report id
            // and crop year, so the weed rows below still load by that id.
            if (ViewModelBag.CurrentFieldReport == null)
            {
                fieldReport = new FieldReportViewModel();
                fieldReport.Id = ViewModelBag.FieldReportId;
                fieldReport.CropYear = ViewModelBag.CropYear;
            }
            else
            {
                fieldReport = ViewModelBag.CurrentFieldReport;
            }

            fieldReport.Weeds = FieldReportWeedViewModel.GetAllByFieldReportId(fieldReport.Id);

            all = WeedViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1).ToList<ISearchable>();
            recent = WeedViewModel.GetRecent(14).ToList<ISearchable>();
            frequent = WeedViewModel.GetFrequent(1).ToList<ISearchable>();
            history = WeedViewModel.GetHistory(fieldReportDate).ToArray();

            selectedWeeds = fieldReport.Weeds.Select(x => x.WeedName).ToList();

            // Because isRemoveMap is true, this branch is taken in both orientations and the
            // inline add, delete and map bar stays hidden.
            if (Activity.Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
            {
                ((FieldReportActivity)Activity).Title = this.GetString(Resource.String.assWeeds);
                llOptions.Visibility = ViewStates.Gone;
            }
            else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape)
            {
                ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.strWeedList);
                llOptions.Visibility = ViewStates.Visible;
                ivDelete.Visibility = ViewStates.Gone;
            }

            // Without write access the add and delete icons get no handler, so tapping them does
            // nothing.
            if (accessType == AccessType.Write)
            {
                ivAdd.Click += ivAdd_Click;
                ivDelete.Click += ivDelete_Click;
            }

            ivMap.Click += (sender, e) =>
            {
                LoadMapScreen();
            };
        }

        /// <summary>
        /// Builds a new adapter over fieldReport.Weeds on every call; the adapter reports checkbox
        /// changes back through RecievedListItemCheckClick.
        /// </summary>
        private void Bind()
        {
            listView.Adapter = new FieldReportWeedAdapter(Activity, fieldReport.Weeds, RecievedListItemCheckClick,
                2, accessType);

            // On the first load of a report with no weeds, the search screen opens at once so the
            // user can start adding.
            if (fieldReport.Weeds.Count == 0 && isFirstTimeLoad)
            {
                SpawnSearch();
            }
        }

        private void ReBind()
        {
            Bind();
        }

        /// <summary>
        /// Reloads rows from the database so edits made on child screens show up; called before
        /// ReBind in OnResume.
        /// </summary>
        private void Refresh()
        {
            fieldReport.Weeds = FieldReportWeedViewModel.GetAllByFieldReportId(fieldReport.Id);
            selectedWeeds = fieldReport.Weeds.Select(x => x.WeedName).ToList();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            view = inflater.Inflate(Resource.Layout.FieldWeedListView, container, false);

            // When the fragment is recreated from saved state, Init is skipped and the activity is
            // asked to rebuild its fragments, so this instance returns the base view instead of
            // the inflated layout.
            if (savedInstanceState != null)
            {
                ((FieldReportActivity)Activity).weedList = false;
                ((FieldReportActivity)Activity).GenerateFragments(0);
                return base.OnCreateView(inflater, container, savedInstanceState);
            }
            else
            {
                Init();
                return view;
            }
        }

        /// <summary>
        /// Same restore handling as OnCreateView, so the activity resets its weed list flag and
        /// fragments as early as creation.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (savedInstanceState != null)
            {
                ((FieldReportActivity)Activity).weedList = false;
                ((FieldReportActivity)Activity).GenerateFragments(0);
            }
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Order matters: Refresh reloads the rows, ReBind attaches them and may open the search,
        /// and only then is the first-load map check made.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Refresh();
            ReBind();
            if (isFirstTimeLoad)
            {
                // A weed counts as located only when both latitude and longitude are set; the
                // first such row opens the map on the first resume.
                var firstLocationFound = fieldReport.Weeds.Find((x) => x.Latitutde != null && x.Longitude != null);
                if (firstLocationFound != null)
                {
                    LoadMapScreen();
                }
            }
            isFirstTimeLoad = false;
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Shows the activity's field map panel again once this list is gone.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            ((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Visible;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // Clearing first stops the activity's own menu items from staying next to this
            // fragment's items.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);

            this.menu = menu;
            this.inflater = inflater;

            if (Activity.Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
            {
                inflater.Inflate(Resource.Menu.FieldWeedListView, menu);
                // Menu positions are fixed by the layout: 0 is the weeds title icon, 1 is add and
                // 2 is delete.
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.weeds));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.add));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.delete));

                VerifyAccessType();
                // Alpha 100 greys out add and delete for users without write access;
                // OnOptionsItemSelected still checks access before acting.
                if (accessType != AccessType.Write)
                {
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(2).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(1).Icon.SetAlpha(255);
                    menu.GetItem(2).Icon.SetAlpha(255);
                }
                // Delete starts hidden and is shown by RecievedListItemCheckClick once at least
                // one row is checked.
                menu.GetItem(2).SetVisible(false);
            }
            else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape)
            {
                // In the landscape menu, positions 0 to 2 are map, back and add; all three are
                // disabled and dimmed because the inline options bar takes over, and delete is
                // removed.
                inflater.Inflate(Resource.Menu.FieldWeedListViewLandscape, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.map));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.backarrow));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.add));

                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.deleteFieldWeed);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            switch (item.ItemId)
            {
                case Resource.Id.addFieldWeed:
                    // When access is missing, the tapped item is disabled so later taps are
                    // ignored.
                    if (accessType == AccessType.Write)
                    {
                        //Add New Weed
                        SpawnSearch();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.deleteFieldWeed:
                    if (accessType == AccessType.Write)
                    {
                        DeleteAllSelectedWeeds();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;

                case Resource.Id.fieldMap:
                    LoadMapScreen();
                    return true;
                // The Up button clears the activity's weed list flag before popping this fragment
                // off the back stack.
                case Android.Resource.Id.Home:
                    ((FieldReportActivity)Activity).weedList = false;
                    Activity.SupportFragmentManager.PopBackStack();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            // Returns early while isRemoveMap is set, so the title, menu and options bar stay as
            // Init and OnCreateOptionsMenu set them.
            if(isRemoveMap)
            {
                return;
            }
            base.OnConfigurationChanged(newConfig);
            // Uses the menu and inflater saved in OnCreateOptionsMenu, so that method must have
            // run first.
            menu.Clear();

            if (Activity.Resources.Configuration.Orientation == Orientation.Portrait)
            {
                ((FieldReportActivity)Activity).Title = this.GetString(Resource.String.assWeeds);
                llOptions.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.FieldWeedListView, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.weeds));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.add));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.delete));

                VerifyAccessType();
                if (accessType != AccessType.Write)
                {
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(2).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(1).Icon.SetAlpha(255);
                    menu.GetItem(2).Icon.SetAlpha(255);
                }
                menu.GetItem(2).SetVisible(false);
            }
            else if(Activity.Resources.Configuration.Orientation == Orientation.Landscape)
            {
                ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.strWeedList);
                llOptions.Visibility = ViewStates.Visible;
                ivDelete.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.FieldWeedListViewLandscape, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.map));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.backarrow));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.add));

                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.deleteFieldWeed);
            }

        }

        /// <summary>
        /// A result code of -1 is Android's RESULT_OK, so cancelled child screens change nothing.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            //If we came back from select Weed screen
            if (requestCode == 1 && resultCode == -1)
            {
                bool isLoadMap=false;
                try
                {
                    if (data != null && data.Extras != null)
                    {
                        // The search screen can ask for the map to open instead; reading the extra
                        // is guarded and failures are only written to the console.
                        isLoadMap = data.Extras.GetBoolean(ScoutReportSearchActivity.LoadMap);
                    }
                }
                catch(Exception ex)
                {
                    System.Console.WriteLine("Exp {0}", ex);
                }
                // When the map is requested, the rows are not reloaded here; OnResume reloads them
                // on return anyway.
                if (isLoadMap)
                {
                    LoadMapScreen();
                    return;
                }
                fieldReport.Weeds = FieldReportWeedViewModel.GetAllByFieldReportId(fieldReport.Id);
                RefreshAdaptor();
                // Marks the report dirty so the hosting screen knows weeds were added or edited.
                fieldReport.ReportChanged = true;
            }
            else if (requestCode == 2 && resultCode == -1)
            {
                ((FieldReportActivity)Activity).OnBackPressed();
            }
        }

        public void OnBackPressed()
        {
            Activity.SupportFragmentManager.PopBackStack();
        }

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(FieldScoutReportDetailsActivity));
            // The row id from the adapter is sent as the comment id, and Type 1 marks it as a weed
            // comment; the result comes back under request code 1 and reloads the list.
            intent.PutExtra(FieldScoutReportDetailsActivity.CommentId, Convert.ToInt32(e.Id));
            intent.PutExtra(FieldScoutReportDetailsActivity.Type, 1);
            StartActivityForResult(intent, 1);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedCommentLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0,
                ViewModelBag.FieldReportId, Convert.ToInt32(e.Id)));
        }

        /// <summary>
        /// Scans the adapter rows and stops at the first checked one, so delete is shown if any row
        /// is checked and hidden only when none are.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {
            try
            {
                List<FieldReportWeedViewModel> items = ((FieldReportWeedAdapter)listView.Adapter).items;

                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].IsSelected)
                    {
                        // menu is set only after OnCreateOptionsMenu runs; an earlier call throws
                        // inside this try and is only logged.
                        if (Activity.Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                        {
                            menu.GetItem(2).SetVisible(true);
                        }
                        else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape)
                        {
                            ivDelete.Visibility = ViewStates.Visible;
                        }

                        return;
                    }
                }
                if (Activity.Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(2).SetVisible(false);
                }
                else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape)
                {
                    ivDelete.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Relies on the adapter's items being the same list as fieldReport.Weeds, since the flag
        /// is read from one and the row is deleted from the other at the same index.
        /// </summary>
        private void DeleteAllSelectedWeeds()
        {
            try
            {
                int deleted = 0;
                List<FieldReportWeedViewModel> items = ((FieldReportWeedAdapter)listView.Adapter).items;

                // Walks backwards so RemoveAt does not shift rows not yet visited: with three rows
                // and rows 0 and 2 checked, index 2 goes first, 1 is skipped, then 0 goes; walking
                // forwards would move row 2 to index 1 after removing row 0 and skip it.
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    if (items[i].IsSelected)
                    {
                        items[i].IsSelected = false;
                        // Clears the checked flag, deletes the row from storage, then drops it
                        // from the in-memory list.
                        fieldReport.Weeds[i].Delete();
                        fieldReport.Weeds.RemoveAt(i);
                        ++deleted;
                    }
                }

                // With nothing checked any more, the delete control is hidden again.
                if (Activity.Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(2).SetVisible(false);
                }
                else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape)
                {
                    ivDelete.Visibility = ViewStates.Gone;
                }

                selectedWeeds.Clear();
                selectedWeeds = fieldReport.Weeds.Select(x => x.WeedName).ToList();

                // The lookup lists are reloaded after a delete so they reflect the report's
                // current weeds.
                all = WeedViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1).ToList<ISearchable>();
                recent = WeedViewModel.GetRecent(14).ToList<ISearchable>();
                frequent = WeedViewModel.GetFrequent(1).ToList<ISearchable>();
                history = WeedViewModel.GetHistory(fieldReportDate).ToArray();

                RefreshAdaptor();
                fieldReport.ReportChanged = true;
                // The analytics event carries how many rows were removed.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedListDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0,
                    ViewModelBag.FieldReportId, deleted, true));
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void SpawnSearch()
        {
            Intent searchIntent = new Intent(Activity, typeof(ScoutReportSearchActivity));
            searchIntent.PutExtra(ScoutReportSearchActivity.CommentTypePass, 1);
            // The report date is passed as ticks so the search screen can use the same date; the
            // chosen weeds come back under request code 1.
            searchIntent.PutExtra(FieldScoutReportMapActivity.ReportDate, fieldReportDate.Ticks);
            StartActivityForResult(searchIntent, 1);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewWeedLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0,
                ViewModelBag.FieldReportId));
        }

        /// <summary>
        /// Expects a List of ISearchable; the as cast gives null for any other type, and the loop
        /// would then throw.
        /// </summary>
        public void ItemChosen(object items)
        {
            // Opens the database connection before the inserts below.
            Mitevex.Core.DataModel.Database.Instance.OpenConnection();

            List<ISearchable> l_items = items as List<ISearchable>;

            foreach (var obj in l_items)
            {
                // Light weed entries are matched by full type name and carry their own rating and
                // comment from the search; all other entries are cast to WeedViewModel.
                if (obj.GetType().FullName == "Mitevex.Core.ViewModel.WeedLightViewModel")
                {
                    WeedLightViewModel weed = (WeedLightViewModel)obj;
                    selectedWeeds.Add(weed.DisplayValue1);

                    FieldReportWeedViewModel insertWeed = new FieldReportWeedViewModel();
                    insertWeed.FrpId = ViewModelBag.FieldReportId;
                    insertWeed.WeedName = weed.Name;
                    insertWeed.WeedRating = weed.DisplayValue2;
                    insertWeed.WeedComment = weed.Comment;
                    // Row color is looked up by report id and rating; when nothing is found, a
                    // fixed hex color is used so the row always has a color.
                    insertWeed.Color = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, insertWeed.WeedRating);
                    if (string.IsNullOrEmpty(insertWeed.Color))
                    {
                        insertWeed.Color = "#1B5379";
                    }
                    insertWeed.Insert();
                }
                else
                {
                    WeedViewModel weed = (WeedViewModel)obj;
                    selectedWeeds.Add(weed.DisplayValue1);

                    FieldReportWeedViewModel insertWeed = new FieldReportWeedViewModel();
                    insertWeed.FrpId = ViewModelBag.FieldReportId;
                    insertWeed.WeedName = weed.Name;
                    // Full weed entries have no rating of their own, so they default to the
                    // localized Low rating and its color.
                    insertWeed.WeedRating = GetString(Resource.String.Low);
                    insertWeed.Color = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.Low));
                    if (string.IsNullOrEmpty(insertWeed.Color))
                    {
                        insertWeed.Color = "#1B5379";
                    }
                    insertWeed.Insert();
                }
            }

            // Reloads from the database so the new rows come back with their stored ids before the
            // adapter is refreshed.
            fieldReport.Weeds = FieldReportWeedViewModel.GetAllByFieldReportId(fieldReport.Id);

            RefreshAdaptor();
            fieldReport.ReportChanged = true;

            // The analytics event records the chosen ids joined with commas.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0,
                    ViewModelBag.FieldReportId, string.Join(",", l_items.Select(x => x.Id)), true));
        }

        /// <summary>
        /// Points the existing adapter at the current Weeds list and redraws it, without building a
        /// new adapter as Bind does.
        /// </summary>
        public void RefreshAdaptor()
        {
            ((FieldReportWeedAdapter)listView.Adapter).items = fieldReport.Weeds;
            ((FieldReportWeedAdapter)listView.Adapter).NotifyDataSetChanged();
        }

        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // The resulting access level controls every add and delete path in this fragment; the
            // fixed first argument is passed as it stands.
            accessType = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName
                , ViewModelBag.CropYear
                , ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);

            // Anything short of Write access puts the options layout into read-only mode.
            if (accessType != AccessType.Write)
            {
                view.FindViewById<LinearLayout>(Resource.Id.llOptions).SetViewForReadOnly();
            }
        }

        void ivDelete_Click(object sender, EventArgs e)
        {
            DeleteAllSelectedWeeds();
        }

        void ivAdd_Click(object sender, EventArgs e)
        {
            SpawnSearch();
        }

        private void LoadMapScreen()
        {
            Intent intent = new Intent(Activity, typeof(FieldScoutReportMapActivity));
            intent.PutExtra(FieldScoutReportDetailsActivity.Type, 1);
            intent.PutExtra(FieldScoutReportMapActivity.ReportDate, fieldReportDate.Ticks);
            // Request code 2 makes OnActivityResult call the activity's back handling when the map
            // screen returns OK.
            StartActivityForResult(intent, 2);
        }
    }
}
