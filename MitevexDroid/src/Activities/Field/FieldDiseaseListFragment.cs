/*
 * Shows the diseases recorded on the current field report as a multi-select list, and lets users
 * with edit access add diseases through a search screen or delete the ticked ones. Init builds the
 * view state and loads the report from ViewModelBag. Each OnResume then reloads the diseases from
 * the database and rebinds a fresh adapter. Results from the search and details screens (request
 * code 1) reload the list or open the map, and a result from the map (request code 2) closes the
 * whole report. The menu and inflater saved in OnCreateOptionsMenu are later reused to show or
 * hide the delete action as checkboxes change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Fragment hosted by FieldReportActivity, which it casts Activity to throughout. While
    /// isRemoveMap is true, every orientation check below takes the portrait branch.
    /// </summary>
    [Activity(Label = "@string/diseaseListTitle", ParentActivity = typeof(FieldReportActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldDiseaseListFragment : AndroidX.Fragment.App.Fragment, IFieldReport
    {
        /// <summary>
        /// Report whose Diseases list is the same list the adapter shows, so deletes by index stay
        /// in step with the rows on screen.
        /// </summary>
        private FieldReportViewModel fieldReport;
        private List<ISearchable> all;
        private List<ISearchable> recent;
        private List<ISearchable> frequent;

        /// <summary>
        /// Identification values of the report's diseases, rebuilt on every Refresh and appended to
        /// by ItemChosen.
        /// </summary>
        private List<string> selectedDiseases;
        private ListView listView;

        private AuthorizationManager authorizationManager;
        public bool withFieldReport;
        AccessType accessType;

        private LinearLayout llOptions;
        private ImageView ivAdd, ivDelete, ivMap;
        public bool onlyDiseaseList = false;
        /// <summary>
        /// True until the end of the first OnResume, so the auto-open of the search or map screen
        /// happens at most once per instance.
        /// </summary>
        private bool isFirstTimeLoad = true;
        private View view;
        /// <summary>
        /// Captured in OnCreateOptionsMenu; later checkbox, delete and configuration handlers index
        /// into it, so they depend on the options menu having been created first.
        /// </summary>
        IMenu menu;
        MenuInflater inflater;
        /// <summary>
        /// Starts true and forces the single-menu layout; it also makes OnConfigurationChanged
        /// return early.
        /// </summary>
        bool isRemoveMap = true;

        public FieldDiseaseListFragment() : base() { }

        public FieldDiseaseListFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Must run after view is inflated, because every lookup here and in VerifyAccessType reads
        /// from it.
        /// </summary>
        private void Init()
        {
            //Setup View
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.ll_Options);
            ivAdd = view.FindViewById<ImageView>(Resource.Id.iv_Add);
            ivDelete = view.FindViewById<ImageView>(Resource.Id.iv_Delete);
            ivMap = view.FindViewById<ImageView>(Resource.Id.iv_Map);
            ivMap.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this.Activity, ((char)Braverix.CoreUi.TabsFontIconSymbols.PendingConnectionExclamation).ToString(), 30, Resource.Color.braverix_green));

            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.listView_1);
            // Multiple choice lets several rows be ticked at once for a bulk delete.
            listView.ChoiceMode = ChoiceMode.Multiple;

            VerifyAccessType();

            // Uses the report cached in ViewModelBag when there is one. Otherwise it builds an
            // empty one from the stored report id and crop year, so the disease query below still
            // has an id.
            var currentFarm = ViewModelBag.GetCurrentFarm();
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
            fieldReport.Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(fieldReport.Id);
            // The company id falls back to -1 when the farm has none, and the crop is the field's
            // actual crop, or its intended crop when no actual crop is set.
            all = DiseaseViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
            recent = DiseaseViewModel.GetRecent(2, true, true, true).ToList<ISearchable>();
            frequent = DiseaseViewModel.GetFrequent(2, true, true, true).ToList<ISearchable>();
            selectedDiseases = fieldReport.Diseases.Select(x => x.Identification).ToList();

            // Portrait layout hides the inline landscape toolbar (ll_Options) and relies on action
            // bar items instead.
            if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait || isRemoveMap)
            {
                ((FieldReportActivity)this.Activity).Title = GetString(Resource.String.diseaseListTitle);
                this.llOptions.Visibility = ViewStates.Gone;
            }
            else if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                ((FieldReportActivity)this.Activity).Title = this.Context.GetString(Resource.String.diseaseListLandscapeTitle);
                this.llOptions.Visibility = ViewStates.Visible;
                // In landscape the inline delete icon starts hidden; RecievedListItemCheckClick
                // shows it once a row is ticked.
                this.ivDelete.Visibility = ViewStates.Gone;
            }

            // Add and delete handlers are only wired for edit access, so in read-only mode the
            // icons do nothing. The map icon is wired for everyone.
            if (accessType == AccessType.Edit)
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
        /// A new adapter is built on each call with RecievedListItemCheckClick as its checkbox
        /// callback. If the report has no diseases on the first load, the search screen opens
        /// straight away.
        /// </summary>
        private void Bind()
        {
            listView.Adapter = new Adaptors.FieldReportDiseaseAdapter(Activity, fieldReport.Diseases, RecievedListItemCheckClick, 2, accessType);
            if (fieldReport.Diseases.Count==0 && isFirstTimeLoad)
            {
                SpawnSearch();
            }
        }

        private void ReBind()
        {
            Bind();
        }

        /// <summary>
        /// Reloads the diseases from the database, so edits made on other screens show up when this
        /// fragment resumes.
        /// </summary>
        private void Refresh()
        {
            fieldReport.Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(fieldReport.Id);
            selectedDiseases = fieldReport.Diseases.Select(x => x.Identification).ToList();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            // On recreation from saved state, no layout is inflated and Init is skipped. The host
            // activity clears its diseaseList flag and regenerates its fragments instead.
            if (savedInstanceState != null)
            {
                ((FieldReportActivity)Activity).diseaseList = false;
                ((FieldReportActivity)Activity).GenerateFragments();
                return base.OnCreateView(inflater, container, savedInstanceState);
            }
            view = inflater.Inflate(Resource.Layout.FieldDiseaseList, container, false);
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

        public override void OnResume()
        {
            base.OnResume();
            // Refresh must come before ReBind so the new adapter receives the freshly loaded list.
            Refresh();
            ReBind();
            if (isFirstTimeLoad)
            {
                // On the first load, the map screen opens automatically if any disease has both a
                // latitude and a longitude.
                var locatedDisease = fieldReport.Diseases.Find(x => x.Latitutde.HasValue && x.Longitude.HasValue);
                if (locatedDisease != null)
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

        public override void OnDestroy()
        {
            // Makes the host activity's field map panel visible again when this fragment goes
            // away.
            base.OnDestroy();
            ((FieldReportActivity)this.Activity).llFieldMap.Visibility = ViewStates.Visible;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // Clearing first stops the activity's own items from piling up with this fragment's
            // items.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            
            this.menu = menu;
            this.inflater = inflater;
            VerifyAccessType();
            if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait || isRemoveMap)
            {
                inflater.Inflate(Resource.Menu.diseaselist_menu, menu);
                // Menu items are addressed by position, so this code depends on the item order in
                // diseaselist_menu: 0 is add, 1 is delete, 2 is map.
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.PestsAdd, null, null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Delete, null, null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.GlobeFarm, null, null));
                // Without edit access, the delete and map icons are dimmed to alpha 100 out of
                // 255. OnOptionsItemSelected separately refuses the actions.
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
                // Item 1 stays hidden until a checkbox is ticked. RecievedListItemCheckClick and
                // DeleteAllSelectedDiseases then toggle it.
                menu.GetItem(1).SetVisible(false);
            }
            else if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                inflater.Inflate(Resource.Menu.diseaselist_landscape_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.MoreHorizontal, null, null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.GlobeGrid, null, null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Delete, null, null));
                // In the landscape menu all three items start disabled and dimmed, and the
                // frequent item is removed.
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
                menu.RemoveItem(Resource.Id.menu_frequent);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_new:
                    // With read-only access, tapping add or delete disables the item instead of
                    // acting; the tap is still reported as handled.
                    if (accessType == AccessType.Edit)
                        SpawnSearch();
                    else
                        item.SetEnabled(false);
                    return true;
                case Resource.Id.menu_deleteAll:
                    if (accessType == AccessType.Edit)
                        DeleteAllSelectedDiseases();
                    else
                        item.SetEnabled(false);
                    return true;
                case Resource.Id.menu_map:
                    LoadMapScreen();
                    return true;
                // Up navigation clears the host's diseaseList flag before popping this fragment
                // off the back stack.
                case Android.Resource.Id.Home:
                    {
                        ((FieldReportActivity)this.Activity).diseaseList = false;
                        this.Activity.SupportFragmentManager.PopBackStack();
                        return true;
                    }
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            // Returns before the base call while isRemoveMap is true, so rotation leaves the
            // current menu and title untouched.
            if(isRemoveMap)
                return;
            base.OnConfigurationChanged(newConfig);
            menu.Clear();
            // Rebuilds the menu to match the new orientation, mirroring the setup in Init and
            // OnCreateOptionsMenu, and re-checks access before setting the alphas.
            if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait || isRemoveMap)
            {
                ((FieldReportActivity)this.Activity).Title = GetString(Resource.String.diseaseListTitle);
                this.llOptions.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.diseaselist_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.PestsAdd, null, null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Delete, null, null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.GlobeFarm, null, null));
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
                menu.GetItem(1).SetVisible(false);
            }
            else if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                ((FieldReportActivity)this.Activity).Title = this.Context.GetString(Resource.String.diseaseListLandscapeTitle);
                this.llOptions.Visibility = ViewStates.Visible;
                this.ivDelete.Visibility = ViewStates.Gone;
                inflater.Inflate(Resource.Menu.diseaselist_landscape_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.MoreHorizontal, null, null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.GlobeGrid, null, null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Delete, null, null));
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
                menu.RemoveItem(Resource.Id.menu_frequent);
            }
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Request code 1 comes from both the search screen and the details screen. An OK
            // result either opens the map, when the LoadMap extra is true, or reloads the list.
            if (requestCode == 1 && resultCode == (int)Result.Ok)
            {
                bool isTOLoadMap = false;
                try
                {
                    if(data != null && data.Extras != null)
                    {
                        isTOLoadMap = data.Extras.GetBoolean(ScoutReportSearchActivity.LoadMap);
                    }
                }catch(Exception e){
                    Console.WriteLine("Exp {0}", e);
                }

                if (isTOLoadMap)
                {
                    LoadMapScreen();
                }
                else
                {

                    fieldReport.Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(fieldReport.Id);
                    RefreshAdaptor();
                    // Marks the report as changed after the reload so the change is recorded on
                    // the shared view model.
                    fieldReport.ReportChanged = true;
                }
            }

            else if (requestCode == 2 && resultCode == (int)Result.Ok)
            {
                ((FieldReportActivity)this.Activity).OnBackPressed();
            }
        }
        public void OnBackPressed()
        {
            this.Activity.SupportFragmentManager.PopBackStack();             
        }

        /// <summary>
        /// Points the existing adapter at the current Diseases list and redraws it. Bind must have
        /// set an adapter first, or the cast fails.
        /// </summary>
        public void RefreshAdaptor()
        {
            ((Adaptors.FieldReportDiseaseAdapter)listView.Adapter).items = fieldReport.Diseases;
            ((Adaptors.FieldReportDiseaseAdapter)listView.Adapter).NotifyDataSetChanged();
        }

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent x = new Intent(Activity, typeof(FieldScoutReportDetailsActivity));
            // The row id is passed as CommentId, with the same Type value of 2 that the adapter
            // and the map screen receive.
            x.PutExtra(FieldScoutReportDetailsActivity.CommentId, Convert.ToInt32(e.Id));
            x.PutExtra(FieldScoutReportDetailsActivity.Type, 2);
            StartActivityForResult(x, 1);
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseCommentLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, Convert.ToInt32(e.Id)));

        }

        //****Added so as to provide an alternate way to activate the delete button especially in landscape
        public void RecievedListItemCheckClick(CheckBox box)
        {
            try
            {
                List<FieldReportDiseaseViewModel> states = ((Adaptors.FieldReportDiseaseAdapter)listView.Adapter).items;
                for (int i = 0; i < states.Count; i++)
                {
                    if (states[i].IsSelected)
                    {
                        if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait || isRemoveMap)
                        {
                            menu.GetItem(1).SetVisible(true);
                        }
                        else if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                        {
                            this.ivDelete.Visibility = ViewStates.Visible;
                        }

                        // Returning on the first selected row skips the hide step below. For
                        // example, with rows [false, true, false], i = 1 shows delete and returns.
                        return;
                    }
                }
                if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(1).SetVisible(false);
                }
                else if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    this.ivDelete.Visibility = ViewStates.Gone;
                }
                return;
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void DeleteAllSelectedDiseases()
        {
            try
            {
                int count = 0;
                List<FieldReportDiseaseViewModel> states = ((Adaptors.FieldReportDiseaseAdapter)listView.Adapter).items;
                // Walks backwards so RemoveAt does not shift rows not yet visited. For example,
                // with five rows and rows 1 and 3 selected, i = 3 is removed first, leaving four
                // rows. Then i = 1 is removed, leaving three rows, and count = 2.
                for (int i = states.Count - 1; i >= 0; i--)
                {
                    if (states[i].IsSelected)
                    {
                        // Set to false since the view still holds a reference after changed.
                        states[i].IsSelected = false;
                        // Indexes fieldReport.Diseases with the adapter's index. This relies on
                        // the adapter items and Diseases being the same list, as Bind and
                        // RefreshAdaptor set them.
                        fieldReport.Diseases[i].Delete();
                        fieldReport.Diseases.RemoveAt(i);
                        count++;
                    }
                }


                // After deletion nothing is selected, so the delete action is hidden again.
                if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(1).SetVisible(false);
                }
                else if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    this.ivDelete.Visibility = ViewStates.Gone;
                }

                this.RefreshAdaptor();
                // count, the number of rows deleted, goes to the analytics event.
                fieldReport.ReportChanged = true;
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScouDiseaseListDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, count, true));

            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void SpawnSearch()
        {
            // Opens the search screen for disease comments with request code 1, so its result is
            // handled in OnActivityResult.
            Intent x = new Intent(Activity, typeof(ScoutReportSearchActivity));
            x.PutExtra(ScoutReportSearchActivity.CommentTypePass, (int)CommentType.Disesase);
            StartActivityForResult(x, 1);
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewDiseaseLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));

        }

        /// <summary>
        /// items must be a List&lt;ISearchable&gt; whose elements are all DiseaseViewModel.
        /// Otherwise x is null, or the foreach cast throws.
        /// </summary>
        public void ItemChosen(object items)
        {
            Database.Instance.OpenConnection();
            List<ISearchable> x = items as List<ISearchable>;
            foreach (DiseaseViewModel d in x)
            {
                selectedDiseases.Add(d.DisplayValue1);
                FieldReportDiseaseViewModel fieldReportDisease = new FieldReportDiseaseViewModel();
                fieldReportDisease.FrpId = ViewModelBag.FieldReportId;
                fieldReportDisease.Identification = d.Name;
                // New entries start with the localized "none" severity. Their color is looked up
                // for that severity on this report, with #1B5379 used when the lookup returns null
                // or empty.
                fieldReportDisease.Severity = GetString(Resource.String.none);
                fieldReportDisease.Color = FieldReportDisease.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.none));
                if (string.IsNullOrEmpty(fieldReportDisease.Color))
                {
                    fieldReportDisease.Color = "#1B5379";
                }
                fieldReportDisease.Insert();
            }
            // Reloads from the database rather than appending locally, so the list gets the stored
            // ids of the inserted rows.
            fieldReport.Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(fieldReport.Id);
            RefreshAdaptor();
            fieldReport.ReportChanged = true;
            // The chosen ids are sent as one comma-joined string, for example ids 4 and 9 become
            // "4,9".
            string ids = string.Join(",", x.Select(t => t.Id));
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, ids,true));

        }

        /// <summary>
        /// Recomputes accessType on each call, from the account, crop year, farm, company and field
        /// stored in ViewModelBag. Without edit access the ll_Reporting section is set read-only.
        /// </summary>
        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);

            if (accessType != AccessType.Edit)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.ll_Reporting));
            }
        }

        private void ivDelete_Click(object sender, EventArgs e)
        {
            this.DeleteAllSelectedDiseases();
        }

        private void ivAdd_Click(object sender, EventArgs e)
        {
            this.SpawnSearch();
        }
        /// <summary>
        /// Uses request code 2, so an OK result from the map closes the report through the host's
        /// back handling in OnActivityResult.
        /// </summary>
        private void LoadMapScreen()
        {
            Intent intent = new Intent(this.Activity, typeof(FieldScoutReportMapActivity));
            intent.PutExtra(FieldScoutReportDetailsActivity.Type, 2);
            StartActivityForResult(intent, 2);
        }
    }
}
