/*
 * Shows and edits the nematode entries of one field report as a checkable list inside the report's
 * host activity. Init wires the views, reads access rights and loads the report and its nematodes
 * from the shared ViewModelBag state, and OnResume reloads the rows and rebinds the adapter on
 * every resume. Adding goes through ScoutReportSearchActivity, opening a row goes to
 * FieldScoutReportDetailsActivity and the map goes to FieldScoutReportMapActivity, all started for
 * a result. OnActivityResult and ItemChosen then reload the rows from the database and set
 * ReportChanged. Menus and the side option bar depend on orientation and on the isRemoveMap flag,
 * and are rebuilt by hand when the configuration changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using Braverix.CoreUi;
using Orientation = Android.Content.Res.Orientation;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/nematodeListTitle", ParentActivity = typeof(FieldReportActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldNematodeListFragment : AndroidX.Fragment.App.Fragment, IFieldReport
    {
        /// <summary>
        /// Report being edited; its Nematodes list is replaced by a fresh database read after each
        /// change and is also what the adapter is pointed at by RefreshAdaptor.
        /// </summary>
        FieldReportViewModel fieldReport;
        /// <summary>
        /// Candidate nematodes loaded in Init for the current farm's company and field crop, along
        /// with the recent and frequent lists below.
        /// </summary>
        List<ISearchable> all;
        List<ISearchable> recent;
        List<ISearchable> frequent;
        /// <summary>
        /// Identifications of the nematodes already on the report, rebuilt from
        /// fieldReport.Nematodes whenever that list is reloaded.
        /// </summary>
        List<string> selectedNematodes;
        ListView listView;

        public bool withFieldReport;
        public bool onlyNematodeList;
        /// <summary>
        /// True until the end of the first OnResume; it gates opening the search screen on an empty
        /// report and opening the map automatically.
        /// </summary>
        bool isFirstTimeLoad = true;
        AuthorizationManager authorizationManager;
        AccessType accessType;
        LinearLayout llOptions;
        ImageView ivAdd, ivDelete, ivMap;
        View view;
        /// <summary>
        /// Menu and inflater kept from OnCreateOptionsMenu so OnConfigurationChanged and the check
        /// handler can change menu items later; they stay null until the menu has been created.
        /// </summary>
        IMenu menu;
        MenuInflater inflater;
        LocationManager locationManager;
        /// <summary>
        /// While true, the portrait layout, title and menu are used whatever the orientation, and
        /// OnConfigurationChanged does nothing.
        /// </summary>
        bool isRemoveMap = true;

        public FieldNematodeListFragment()
        {
        }

        /// <summary>
        /// Constructor used by the Xamarin runtime when it wraps an existing Java object.
        /// </summary>
        public FieldNematodeListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Needs view to be inflated first, because every control and VerifyAccessType look up
        /// children of it.
        /// </summary>
        void Init()
        {
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.llOptions);
            ivAdd = view.FindViewById<ImageView>(Resource.Id.ivAdd);
            ivDelete = view.FindViewById<ImageView>(Resource.Id.ivDelete);
            ivMap = view.FindViewById<ImageView>(Resource.Id.ivMap);
            ivMap.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this.Activity, "\xe910", 30, Resource.Color.PrimaryColor));
            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.listView);
            listView.ChoiceMode = ChoiceMode.Multiple;
            // Access must be known before the click handlers below are wired, since add and delete
            // are hooked only for Edit access.
            VerifyAccessType();

            var farm = ViewModelBag.GetCurrentFarm();

            // With no report in the shared bag, a new view model is built from the bag's report id
            // and crop year, so the rows below are still read by that id.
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
            fieldReport.Nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(fieldReport.Id);
            // A null company id becomes -1, and the field's actual crop is used when set,
            // otherwise the intended crop.
            all = NematodeViewModel.GetAll(
                                        ViewModelBag.CurrentFarm.CmpId ?? -1,
                                        ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId,
                                        ViewModelBag.CurrentFarm.HasRestrictedPestsAccess
                                        ).ToList<ISearchable>();

            recent = NematodeViewModel.GetRecent(2, true, true, true).ToList<ISearchable>();
            frequent = NematodeViewModel.GetFrequent(2, true, true, true).ToList<ISearchable>();

            selectedNematodes = fieldReport.Nematodes.Select(x => x.Identification).ToList();

            // Portrait, or isRemoveMap, hides the side options bar and uses the nematode list
            // title; landscape shows the bar with the delete icon hidden until a row is checked.
            if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
            {
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.nematodeListTitle);
                llOptions.Visibility = ViewStates.Gone;
            }
            else if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                (((FieldReportActivity)Activity)).Title = Context.GetString(Resource.String.scoutingDetailsLabel);
                llOptions.Visibility = ViewStates.Visible;
                ivDelete.Visibility = ViewStates.Gone;
            }

            if (accessType == AccessType.Edit)
            {
                ivAdd.Click += ivAdd_Click;
                ivDelete.Click += ivDelete_Click;
            }

            // The map button is wired whatever the access type, so read-only users can still open
            // the map.
            ivMap.Click += (sender, e) =>
            {
                LoadMapScreen();
            };
        }

        /// <summary>
        /// Creates a new adapter over the current rows with RecievedListItemCheckClick as the
        /// checkbox callback.
        /// </summary>
        void Bind()
        {
            listView.Adapter = new FieldReportNematodesAdapter(Activity, fieldReport.Nematodes, RecievedListItemCheckClick, 2, accessType);
            // On the first load of a report with no nematodes, the search screen opens at once so
            // the user can add some; later resumes never do this because OnResume clears
            // isFirstTimeLoad.
            if (fieldReport.Nematodes.Count == 0 && isFirstTimeLoad)
            {
                SpawnSearch();
            }
        }

        void ReBind()
        {
            Bind();
        }

        /// <summary>
        /// Reloads rows from the database so edits made in other activities show up; OnResume calls
        /// this before ReBind.
        /// </summary>
        void Refresh()
        {
            fieldReport.Nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(fieldReport.Id);
            selectedNematodes = fieldReport.Nematodes.Select(x => x.Identification).ToList();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Lets this fragment add its own items to the activity's options menu.
            HasOptionsMenu = true;
            // When the fragment is being restored from saved state it does not inflate or run
            // Init; it tells the host activity to rebuild its fragments from index 0 and returns
            // the base view instead.
            if (savedInstanceState != null)
            {
                ((FieldReportActivity)Activity).nematodeList = false;
                ((FieldReportActivity)Activity).GenerateFragments(0);
                return base.OnCreateView(inflater, container, savedInstanceState);
            }
            view = inflater.Inflate(Resource.Layout.fieldNematodeListFragment, container, false);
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
        }

        /// <summary>
        /// Each resume reloads the rows and rebinds the list. On the first resume only, the map
        /// opens when at least one nematode row has both latitude and longitude.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Refresh();
            ReBind();
            if (isFirstTimeLoad)
            {
                if (fieldReport.Nematodes.Find(x => x.Latitutde.HasValue && x.Longitude.HasValue) != null)
                {
                    LoadMapScreen();
                }
            }
            // Cleared after Bind so that Bind's empty-report search launch happens on the first
            // resume only.
            isFirstTimeLoad = false;
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Shows the host activity's field map panel again when this fragment goes away.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            ((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Visible;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // Clearing first drops any items the activity or an earlier fragment inflated, so only
            // this fragment's menu is shown.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;
            // The portrait menu uses items 0, 1 and 2 as add, edit and delete; delete starts
            // hidden and RecievedListItemCheckClick shows it once any row is checked.
            if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
            {
                inflater.Inflate(Resource.Menu.mainScouting, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.requisition_add));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.edit_pencil));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.delete_trash));
                menu.GetItem(2).SetVisible(false);

                VerifyAccessType();
                // Without Edit access the edit and delete icons are dimmed to alpha 100 of 255;
                // OnOptionsItemSelected still checks access on each tap.
                if (accessType != AccessType.Edit)
                {
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(2).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(1).Icon.SetAlpha(255);
                    menu.GetItem(2).Icon.SetAlpha(255);
                }
            }
            else if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                inflater.Inflate(Resource.Menu.scoutingDetails, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.directions));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.info_logo));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.edit_pencil));
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
                menu.RemoveItem(Resource.Id.menu_save);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Add and delete-all run only with Edit access; otherwise the tapped item is
                // disabled and the tap is still reported as handled.
                case Resource.Id.menu_add:
                    if (accessType == AccessType.Edit)
                    {
                        SpawnSearch();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.menu_delete_all:
                    if (accessType == AccessType.Edit)
                    {
                        DeleteAllSelectedNematodes();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }

                    return true;
                case Resource.Id.menu_showAllFields:
                    LoadMapScreen();
                    return true;
                // Up navigation clears the activity's nematodeList flag before popping this
                // fragment off the back stack.
                case Android.Resource.Id.Home:
                    ((FieldReportActivity)Activity).nematodeList = false;
                    Activity.SupportFragmentManager.PopBackStack();
                    return true;

            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Runs on rotation without recreating the fragment and repeats the orientation rules of
        /// Init and OnCreateOptionsMenu on the stored menu, so it relies on OnCreateOptionsMenu
        /// having run first.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            if (isRemoveMap)
            {
                return;
            }
            base.OnConfigurationChanged(newConfig);
            menu.Clear();
            if (Resources.Configuration.Orientation == Orientation.Portrait)
            {
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.nematodeListTitle);
                llOptions.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.mainScouting, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.requisition_add));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.edit_pencil));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.delete_trash));
                VerifyAccessType();
                if (accessType != AccessType.Edit)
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
            else if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.scoutingDetailsLabel);
                llOptions.Visibility = ViewStates.Visible;
                ivDelete.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.scoutingDetails, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.directions));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.info_logo));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.edit_pencil));
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
                menu.RemoveItem(Resource.Id.menu_save);
            }
        }

        /// <summary>
        /// Request code 1 comes back from the search and details screens and code 2 from the map
        /// screen; results other than Ok are ignored.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 1 && resultCode == (int)Result.Ok)
            {
                bool loadMap = false;
                try
                {
                    // The search screen can ask for the map instead of a list refresh by setting
                    // the LoadMap extra; a missing or unreadable extra leaves loadMap false.
                    if (data != null && data.Extras != null)
                    {
                        loadMap = data.Extras.GetBoolean(ScoutReportSearchActivity.LoadMap);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Exp {0}", e);
                }
                if (loadMap)
                {
                    LoadMapScreen();
                }
                else
                {
                    // After an add or edit the rows are read again from the database, and the
                    // report is flagged as changed.
                    fieldReport.Nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(fieldReport.Id);
                    RefreshAdaptor();

                    fieldReport.ReportChanged = true;
                }
            }
            else if (requestCode == 2 && resultCode == (int)Result.Ok)
            {
                ((FieldReportActivity)Activity).OnBackPressed();
            }
        }

        public void OnBackPressed()
        {
            Activity.SupportFragmentManager.PopBackStack();
        }

        /// <summary>
        /// The row id from the adapter is passed as the comment id with type 3, and the details
        /// screen is started with request code 1 so its result triggers a reload.
        /// </summary>
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent i = new Intent(Activity, typeof(FieldScoutReportDetailsActivity));
            i.PutExtra(FieldScoutReportDetailsActivity.CommentId, Convert.ToInt32(e.Id));
            i.PutExtra(FieldScoutReportDetailsActivity.Type, 3);
            StartActivityForResult(i, 1);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeCommentLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, Convert.ToInt32(e.Id)));
        }

        /// <summary>
        /// Checkbox callback from the adapter. The delete control is shown as soon as one checked
        /// item is found and hidden when none are; in portrait that is menu item 2, in landscape
        /// the ivDelete icon.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {
            try
            {
                // The scan stops at the first selected item, so for rows [unchecked, checked,
                // checked] it returns at index 1.
                List<FieldReportNematodeViewModel> items = ((FieldReportNematodesAdapter)listView.Adapter).items;
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].IsSelected)
                    {
                        if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                        {
                            menu.GetItem(2).SetVisible(true);
                        }
                        else if (Resources.Configuration.Orientation == Orientation.Landscape)
                        {
                            ivDelete.Visibility = ViewStates.Visible;
                        }
                        return;
                    }
                }
                if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(2).SetVisible(false);
                }
                else if (Resources.Configuration.Orientation == Orientation.Landscape)
                {
                    ivDelete.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Deletes every checked row from the database and from the report list, hides the delete
        /// control, refreshes the list and flags the report as changed.
        /// </summary>
        void DeleteAllSelectedNematodes()
        {
            try
            {
                int deletions = 0;
                List<FieldReportNematodeViewModel> items = ((FieldReportNematodesAdapter)listView.Adapter).items;
                // Runs from the end so RemoveAt does not shift rows not yet visited; with rows 0
                // to 3 and rows 1 and 3 checked, 3 is removed first and row 1 still sits at index
                // 1.
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    if (items[i].IsSelected)
                    {
                        items[i].IsSelected = false;
                        // The same index i is used on the adapter's items and on
                        // fieldReport.Nematodes, so both lists must hold the same rows in the same
                        // order.
                        fieldReport.Nematodes[i].Delete();
                        fieldReport.Nematodes.RemoveAt(i);
                        deletions++;
                    }
                }
                if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(2).SetVisible(false);
                }
                else if (Resources.Configuration.Orientation == Orientation.Landscape)
                {
                    ivDelete.Visibility = ViewStates.Gone;
                }
                RefreshAdaptor();

                fieldReport.ReportChanged = true;
                // The analytics event carries the number of rows deleted in this pass.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeListDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, deletions, true));
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Opens the search screen in nematode mode (comment type 3) with request code 1, so an Ok
        /// result reloads the list through OnActivityResult.
        /// </summary>
        void SpawnSearch()
        {
            Intent i = new Intent(Activity, typeof(ScoutReportSearchActivity));
            i.PutExtra(ScoutReportSearchActivity.CommentTypePass, 3);
            StartActivityForResult(i, 1);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewNematodeLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
        }

        /// <summary>
        /// Receives the picks from the search screen as a List of ISearchable whose elements are
        /// NematodeViewModel, and inserts one report row per pick with the default severity.
        /// </summary>
        public void ItemChosen(object items)
        {
            // Opens the shared database connection before the colour lookup and inserts below.
            Database.Instance.OpenConnection();

            List<ISearchable> searchables = items as List<ISearchable>;
            foreach (NematodeViewModel item in searchables)
            {
                selectedNematodes.Add(item.DisplayValue1);
                FieldReportNematodeViewModel frn = new FieldReportNematodeViewModel();
                frn.FrpId = ViewModelBag.FieldReportId;
                frn.Identification = item.Name;
                frn.Severity = GetString(Resource.String.severityDefaultValue);
                // The colour is looked up for the default severity on this report; when none is
                // found a fixed fallback colour is used so the row always has one.
                frn.Color = FieldReportNematode.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.severityDefaultValue));
                if (string.IsNullOrEmpty(frn.Color))
                {
                    frn.Color = "#1B5379";
                }
                frn.Insert();
            }
            // Rows are read back after the inserts so the list shows them with their stored ids.
            fieldReport.Nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(fieldReport.Id);
            RefreshAdaptor();

            fieldReport.ReportChanged = true;
            // The analytics event lists the chosen nematode ids joined with commas.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, String.Join(",", searchables.Select(x => x.Id)), true));
        }

        /// <summary>
        /// Points the current adapter at the report's current list and redraws; the adapter must
        /// already exist, so Bind has to have run.
        /// </summary>
        public void RefreshAdaptor()
        {
            ((FieldReportNematodesAdapter)listView.Adapter).items = fieldReport.Nematodes;
            ((FieldReportNematodesAdapter)listView.Adapter).NotifyDataSetChanged();
        }

        /// <summary>
        /// Recomputes access for the current account, crop year, farm, company and field each time
        /// it is called. Without Edit access the add and delete bar is switched to read-only.
        /// </summary>
        void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // A null company id is passed as 0 here, whereas Init passes -1 to the nematode query.
            accessType = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
            if (accessType != AccessType.Edit)
            {
                View layout = view.FindViewById<LinearLayout>(Resource.Id.llAddAndDelete);
                ActivityHelper.SetViewForReadOnly((ViewGroup)layout);
            }
        }

        void ivDelete_Click(object sender, EventArgs e)
        {
            DeleteAllSelectedNematodes();
        }

        void ivAdd_Click(object sender, EventArgs e)
        {
            SpawnSearch();
        }

        /// <summary>
        /// Map results use request code 2, so an Ok result from the map closes the report screen in
        /// OnActivityResult.
        /// </summary>
        void LoadMapScreen()
        {
            Intent i = new Intent(Activity, typeof(FieldScoutReportMapActivity));
            i.PutExtra(FieldScoutReportDetailsActivity.Type, 3);
            StartActivityForResult(i, 2);
        }
    }

}
