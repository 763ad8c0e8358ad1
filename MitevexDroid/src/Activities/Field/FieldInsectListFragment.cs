using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using AndroidX.Fragment.App;
using Mitevex.Droid.Util;
using Android.Content.Res;
using Braverix.CoreUi;
using Orientation = Android.Content.Res.Orientation;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(ParentActivity = typeof(FieldReportActivity),
                ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden,
                Label = "@string/assInsects")]
    public class FieldInsectListFragment : AndroidX.Fragment.App.Fragment, IFieldReport
    {
        #region Private variable

        private FieldReportViewModel fieldReport;

        private List<ISearchable> all;
        private List<ISearchable> recent;
        private List<ISearchable> frequent;

        private List<string> selectedInsects;

        private ListView listView;
        public bool withFieldReport = false;
        public bool onlyInsectList;
        private AuthorizationManager authorizationManager;
        private AccessType accessType;

        LinearLayout llOptions;
        ImageView ivAdd, ivDelete, ivMap;

        private View view;
        private IMenu menu;
        private MenuInflater inflater;
        private bool isFirstTimeLoad = true;
        private bool isRemoveMap = true;

        #endregion

        #region ctor

        public FieldInsectListFragment() : base()
        {
        }

        public FieldInsectListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region helper method for view initialization, populating and interactivity

        private void Init()
        {
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.llOptions);
            ivAdd = view.FindViewById<ImageView>(Resource.Id.imgAdd);
            ivDelete = view.FindViewById<ImageView>(Resource.Id.imgDelete);
            ivMap = view.FindViewById<ImageView>(Resource.Id.imgMap);
            ivMap.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, '\uE910'.ToString(), 30, Resource.Color.white));
            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lstFieldReports);
            listView.ChoiceMode = ChoiceMode.Multiple;

            //If Field is not active disable add, delete controls using FieldReportActivity access type
            // The current farm is loaded first because the calls below read CmpId, CfOrgId and
            // HasRestrictedPestsAccess from it.
            ViewModelBag.GetCurrentFarm();
            VerifyAccessType();
            //if The FieldReport is new Create a new FieldReport Model
            if (ViewModelBag.CurrentFieldReport == null)
            {
                fieldReport = new FieldReportViewModel();
                fieldReport.Id = ViewModelBag.FieldReportId;
                fieldReport.CropYear = ViewModelBag.CropYear;
            }
            else  //Otherwise load the ongoing the FieldReport in to the model
            {
                fieldReport = ViewModelBag.CurrentFieldReport;
            }
            // Insects are always reloaded from the store by report id, even when an in-progress
            // report is reused, so the list matches what has been saved.
            fieldReport.Insects = FieldReportInsectViewModel.GetAllByFieldReportId(fieldReport.Id);


            // A missing company id is passed as -1. The actual crop is used when set; otherwise
            // the intended crop is used.
            all = InsectViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
            recent = InsectViewModel.GetRecent((int)EnumInsectType.ThreeWithFrequencice).ToList();
            frequent = InsectViewModel.GetFrequent((int)EnumInsectType.ThreeWithFrequencice).ToList();

            selectedInsects = fieldReport.Insects.Select(x => x.Identification).ToList();
            // Page Load and Page Orientation Change (Portrait -> Landscape)
            if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
            {
                //Hide other option when it loaded into non map 
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.assInsects);
                llOptions.Visibility = ViewStates.Gone;
            }
            else if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                //Show other option when it loaded into non map 
                ((FieldReportActivity)Activity).Title = this.Context.GetString(Resource.String.insectMap);
                llOptions.Visibility = ViewStates.Visible;
                // Remove delete option from this section
                ivDelete.Visibility = ViewStates.Gone;
            }

            // Add and delete handlers are wired only with edit access. The map handler is wired
            // for every user.
            if (accessType == AccessType.Edit)
            {
                ivAdd.Click += ivAdd_Click;
                ivDelete.Click += ivDelete_Click;
            }
            ivMap.Click += (sender, e) =>
            {
                //Open map view
                LoadMapScreen();
            };
        }

        private void Bind()
        {
            listView.Adapter = new FieldReportInsectsAdapter(this.Activity, fieldReport.Insects, RecievedListItemCheckClick, (int)EnumInsectType.ThreeWithFrequencice, accessType);
            // Search starts by itself only on the first load of an empty list; once
            // isFirstTimeLoad is false, an empty list after deletes stays on this screen.
            if (fieldReport.Insects.Count == 0 && isFirstTimeLoad)
            {
                SpawnSearch();
            }
        }

        //Re-initialize ,populating listview Adaptor 
        private void ReBind()
        {
            Bind();
        }

        //Pull Data From core plugin
        private void Refresh()
        {
            fieldReport.Insects = FieldReportInsectViewModel.GetAllByFieldReportId(fieldReport.Id);
            selectedInsects = fieldReport.Insects.Select(x => x.Identification).ToList();
        }

        #endregion

        #region Fragment and Activity Events handlers

        /// <summary>
        /// OnCreateView inflates the fragment and initializes the layout (for when it first comes to view - within 
        /// OnCreateView and when orientation changes - within Lifecycle events). The Init method initializes all the object(s) 
        /// within this layout(s). For e.g Use setContentView to initialize all view elements within layout xml file.Bind method populates 
        /// data into UI widgets within this layout masterfile earlier initialized.
        /// </summary>
        /// <param name="inflater"></param>
        /// <param name="container"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Needed so that OnCreateOptionsMenu is called for this fragment.
            HasOptionsMenu = true;

            // When the fragment is restored from saved state, it asks the host activity to rebuild
            // its fragments and returns the base view. In that case view, listView and the menu
            // fields stay unset, so handlers that use them would fail on this instance.
            if (savedInstanceState != null)
            {
                ((FieldReportActivity)Activity).insectList = false;
                ((FieldReportActivity)Activity).GenerateFragments();
                return base.OnCreateView(inflater, container, savedInstanceState);
            }
            //Initial cycle happens here
            view = inflater.Inflate(Resource.Layout.FieldReportInsectList, container, false);
            Init();
            return view;
        }
        /// <summary>
        /// Fragment load
        /// </summary>
        /// <param name="savedInstanceState"></param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// Interaction with user starts here, before fragment viewed in the screen
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
        }
        /// <summary>
        /// After starting, when the fragment is active and user interacting 
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Refresh();
            ReBind();

            if (isFirstTimeLoad)
            {
                // Runs only on the first resume: if any recorded insect has both coordinates, the
                // map opens at once in place of the list.
                if (fieldReport.Insects.Find(x => (x.Latitutde != null && x.Longitude != null)) != null)
                {
                    LoadMapScreen();
                }
            }
            // Cleared after the first resume so that later resumes, such as a return from search
            // or details, neither reopen the map nor start search again.
            isFirstTimeLoad = false;
        }

        /// <summary>
        /// OnPause is where you deal with the user pausing active interaction with the fragment.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// OnDestroy is where you destroy the fragment.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            // After going back from fragment, set the layout visible for field map screen
            ((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Visible;
        }

        //Handle fragment menu Inflation
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // The menu is cleared first so the activity's items do not stay next to this
            // fragment's items.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;

            //Page Load and Page Orientation Change (Portrait -> Landscape)
            if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
            {
                //Inflate other options when page loads this section
                inflater.Inflate(Resource.Menu.field_insect_select_search, menu);
                // The GetItem indexes depend on the item order in field_insect_select_search: 0 is
                // search, 1 is delete, 2 is map. Reordering the resource breaks them.
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Search_2, null,
                    null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Delete_126, null,
                    null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.PinMap_3, null,
                    null));

                // Access is checked again here because the menu can be built after Init. Without
                // edit access the items are only dimmed to alpha 100, not disabled;
                // OnOptionsItemSelected does the blocking.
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
                //Always, delete menu needs to hide on page load - Portrait
                menu.GetItem(1).SetVisible(false);
                return;
            }

            //Page Load and Page Orientation Change (Landscape -> Portrait)
            if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                //Inflate other options when page loads this section
                inflater.Inflate(Resource.Menu.field_insect_back_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.CommentsShow_6, null,
                    null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ListMarkers_3, null,
                    null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Delete_126, null,
                    null));

                //Only open should be accpted other options should be disabled
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);

                //Making the Opacity low for disabled icons
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                //Always, delete menu needs to hide on page load - Landscape
                menu.RemoveItem(Resource.Id.mnuDeleteScoutReport);
            }
        }

        //All menu item event handlers goes here
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.mnuSearch:
                    // Open screen for adding new insects
                    if (accessType == AccessType.Edit)
                    {
                        SpawnSearch();
                    }
                    else
                    {
                        // A user without edit rights gets no action; the item is disabled so that
                        // later taps do nothing.
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.mnuDelete:
                    // Delete selected list of insects from lst
                    if (accessType == AccessType.Edit)
                    {
                        DeleteAllSelectedInsects();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.mnuMap:
                    //Open map view
                    LoadMapScreen();
                    return true;
                case Android.Resource.Id.Home:
                    ((FieldReportActivity)Activity).insectList = false;
                    Activity.SupportFragmentManager.PopBackStack();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        //Disable the orientation change when Insect map is already loaded
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            // While isRemoveMap is true the handler returns before calling base or rebuilding the
            // menu, so none of the code below runs.
            if (isRemoveMap)
            {
                return;
            }
            base.OnConfigurationChanged(newConfig);
            // The menu is cleared here because it is rebuilt by hand rather than through
            // OnCreateOptionsMenu; the menu and inflater fields saved earlier must already be set.
            menu.Clear();

            //OnConfigurationChanged is the event raised when the device orientation changed.
            //This topic is problematic with fragments. Need to handle the state of the fragment carefully. Repopulte the UI again.
            if (Resources.Configuration.Orientation == Orientation.Portrait)
            {
                //Hide other option when it loaded into non map 
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.assInsects);
                llOptions.Visibility = ViewStates.Gone;

                //Set Full option menu when page loads into non map screen
                inflater.Inflate(Resource.Menu.field_insect_select_search, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Search_2, null,
                    null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Delete_126, null,
                    null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.PinMap_3, null,
                    null));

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
                //Always, delete menu needs to hide portrait mode
                menu.GetItem(1).SetVisible(false);

            }
            if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                //Hide other option when it loaded into non map 
                ((FieldReportActivity)Activity).Title = this.Context.GetString(Resource.String.insectMap);
                llOptions.Visibility = ViewStates.Visible;
                //Remove delete option from this section
                ivDelete.Visibility = ViewStates.Gone;

                //Set Back option menu when page is loaded into Map screen
                inflater.Inflate(Resource.Menu.field_insect_back_menu, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.CommentsShow_6, null,
                    null));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ListMarkers_3, null,
                    null));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Delete_126, null,
                    null));

                //Only open should be accpted other options should be disabled
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);

                //Making the Opacity low for disabled icons
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                //Always, delete menu needs to hide in our fragment.
                menu.RemoveItem(Resource.Id.mnuDeleteScoutReport);
            }
        }

        //Search activity ends
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // 1 is the request code expected from search. The add and details launches use
            // EnumActionRequest.RequestSearch, so that value must equal 1 for this branch to run.
            if (requestCode == 1 && resultCode == (int)Result.Ok)
            {
                bool isLoadMap = false;
                try
                {
                    if (data != null && data.Extras != null)
                    {
                        // The search screen can ask for the map to open next; a missing bundle or
                        // a failed read leaves isLoadMap false, so the list is refreshed instead.
                        isLoadMap = data.Extras.GetBoolean(ScoutReportSearchActivity.LoadMap);
                    }
                }
                catch (Exception Exp)
                {
                    Console.WriteLine(@"Exp {0}", Exp);
                }

                if (isLoadMap)
                {
                    //Requirement changed: after new created insect, load into the map
                    LoadMapScreen();
                }
                else
                {
                    //Refresh from database and ReBind the list
                    fieldReport.Insects = FieldReportInsectViewModel.GetAllByFieldReportId(fieldReport.Id);
                    RefreshAdaptor();
                    // Marks the report as changed so that the owning report knows the insects were
                    // edited.
                    fieldReport.ReportChanged = true;
                }
            }
            //OnBackPressed invoked by maps section by clicking back arrow
            else if (requestCode == 2 && resultCode == (int)Result.Ok)
            {
                ((FieldReportActivity)Activity).OnBackPressed();
            }
        }

        //OnBackpress from FieldReportActivity, overriding with out calling the base method, Should be handled here. Bug#3933
        public void OnBackPressed()
        {
            // Pops this fragment without going through the activity's base back handling.
            Activity.SupportFragmentManager.PopBackStack();
        }

        #endregion

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent detailsIntent = new Intent(this.Activity, typeof(FieldScoutReportDetailsActivity));
            // The adapter's item id is used as the comment id, so the adapter must return the
            // record id from GetItemId, not the row position.
            detailsIntent.PutExtra(FieldScoutReportDetailsActivity.CommentId, Convert.ToInt32(e.Id));
            detailsIntent.PutExtra(FieldScoutReportDetailsActivity.Type, (int)CommentType.Insect);
            StartActivityForResult(detailsIntent, (int)EnumActionRequest.RequestSearch);
            //analytics event - comment
            FAService.GetGASInstance().Track_App_Event(
                AnalyticsManager.FieldScoutInsectCommentLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, Convert.ToInt32(e.Id)));
        }

        //RecieveList Item Check Click
        public void RecievedListItemCheckClick(CheckBox box)
        {
            try
            {
                // get selected items  
                var lst = ((FieldReportInsectsAdapter)listView.Adapter).items;
                for (int i = 0; i < lst.Count; i++)
                {
                    if (lst[i].IsSelected)
                    {
                        //At least one item check, show the option
                        if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                        {
                            menu.GetItem(1).SetVisible(true);
                        }
                        else if (Resources.Configuration.Orientation == Orientation.Landscape)
                        {
                            ivDelete.Visibility = ViewStates.Visible;
                        }

                        return;
                    }
                }

                // didnt return in above loop , then lst doesnt has any item checked, So hide the option
                if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(1).SetVisible(false);
                }
                else if (Resources.Configuration.Orientation == Orientation.Landscape)
                {
                    ivDelete.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                // Log this exception  
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        //Delete Message
        private void DeleteAllSelectedInsects()
        {
            try
            {
                //Analytics-Xamarin
                int countInsectSelected = 0;
                // get selected items  
                var lst = ((FieldReportInsectsAdapter)listView.Adapter).items;
                // Walks the list backwards so that RemoveAt(i) never shifts the index of an item
                // still to be visited; a forward loop would skip the item after each removal.
                for (int i = lst.Count - 1; i >= 0; i--)
                {
                    if (lst[i].IsSelected)
                    {
                        //Make IsSelected false
                        lst[i].IsSelected = false;

                        //Delete from list and DB
                        fieldReport.Insects[i].Delete();
                        fieldReport.Insects.RemoveAt(i);

                        //Analytics-Xamarin
                        countInsectSelected += 1;
                    }
                }

                //Hide menu delete option when none of the check box not selected.
                if (Resources.Configuration.Orientation == Orientation.Portrait || isRemoveMap)
                {
                    menu.GetItem(1).SetVisible(false);
                }
                else if (Resources.Configuration.Orientation == Orientation.Landscape)
                {
                    ivDelete.Visibility = ViewStates.Gone;
                }

                RefreshAdaptor();
                fieldReport.ReportChanged = true;

                //analytics event - comment
                FAService.GetGASInstance().Track_App_Event(
                    AnalyticsManager.FieldScouInsectListDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, countInsectSelected, true));
            }
            catch (Exception ex)
            {
                // Log this exception  
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void SpawnSearch()
        {
            Intent detailsIntent = new Intent(this.Activity, typeof(ScoutReportSearchActivity));
            detailsIntent.PutExtra(ScoutReportSearchActivity.CommentTypePass, (int)CommentType.Insect);
            StartActivityForResult(detailsIntent, (int)EnumActionRequest.RequestSearch);
            //analytics event - Launched
            FAService.GetGASInstance().Track_App_Event(
                AnalyticsManager.FieldScoutNewInsectLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId));
        }

        public void ItemChosen(object items)
        {
            //      All items from Insect search is coming from recent or frequent database (sqlite) 
            //      Using curent database context to load all the selected items
            Core.DataModel.Database.Instance.OpenConnection();


            var result = items as List<ISearchable>;
            // The cast to InsectViewModel throws if the list holds another ISearchable. A null
            // items value, or a list that is not List<ISearchable>, makes result null and fails
            // the loop.
            foreach (InsectViewModel item in result)
            {
                selectedInsects.Add(item.DisplayValue1);
                var rpt = new FieldReportInsectViewModel();
                rpt.FrpId = ViewModelBag.FieldReportId;
                rpt.Identification = item.Name;
                // New insects always start at severity level 4. The color is taken from the level
                // already used in this report, with a fixed fallback when none is found.
                rpt.Level = GetString(Resource.String.severitylevel4);
                rpt.Color = Mitevex.Core.DataModel.FieldReportInsect.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.severitylevel4));
                if (String.IsNullOrEmpty(rpt.Color))
                {
                    //take insect level 5 as default
                    rpt.Color = "#1B5379";
                }
                // Each insect is inserted on its own, so a failure partway leaves the earlier rows
                // saved.
                rpt.Insert();
            }


            //Refresh from database and ReBind the list
            fieldReport.Insects = FieldReportInsectViewModel.GetAllByFieldReportId(fieldReport.Id);
            RefreshAdaptor();
            fieldReport.ReportChanged = true;

            //analytics event - Save
            FAService.GetGASInstance().Track_App_Event(
                AnalyticsManager.FieldScoutInsectSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, string.Join(",", result.Select(x => x.Id)), true));
        }

        /// <summary>
        /// The adapter is pointed at the same list instance as fieldReport.Insects; the
        /// position-based delete relies on this.
        /// </summary>
        public void RefreshAdaptor()
        {
            ((FieldReportInsectsAdapter)listView.Adapter).items = fieldReport.Insects;
            ((FieldReportInsectsAdapter)listView.Adapter).NotifyDataSetChanged();
        }

        private void VerifyAccessType()
        {
            // The access check runs again on each call so the current ViewModelBag context is
            // used; a missing company id is passed as 0.
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess((int)AccessResources.FieldScouting,
                ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
            if (accessType != AccessType.Edit)
            {
                // Without edit access the whole main layout is switched to read-only.
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llMain));
            }
        }
        private void ivDelete_Click(object sender, EventArgs e)
        {
            // Delete selected list of insects from lst
            DeleteAllSelectedInsects();
        }

        private void ivAdd_Click(object sender, EventArgs e)
        {
            // Open screen for adding new insects
            SpawnSearch();
        }

        /// <summary>
        /// The map is started for a result so that its OK return can trigger back navigation in
        /// OnActivityResult.
        /// </summary>
        private void LoadMapScreen()
        {
            Intent detailsIntent = new Intent(this.Activity, typeof(FieldScoutReportMapActivity));
            detailsIntent.PutExtra(FieldScoutReportDetailsActivity.Type, (int)CommentType.Insect);
            StartActivityForResult(detailsIntent, (int)EnumActionRequest.RequestMap);
        }
    }
}
