/*
 * Shows the current farm's storage bins in a grouped, expandable list with text search, grouping
 * choice, crop filters, a barcode lookup and a mode for picking one bin. FindViews wires the
 * views, reads the intent extras and the storage module flags. GetData then loads bins on a
 * background task, and Bind builds a BinItemAdaptor from the searched bins and restores expansion
 * state. farmBins, grouping, _cropFilter and expandedGroups are shared by the loading, binding,
 * search and click handlers. In selection mode a tapped bin's id is returned to the caller;
 * otherwise the app opens the bin details or a storage evaluation.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Braverix.CoreUi;
using ZXing.Mobile;

namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// The activity handles orientation and screen size changes itself, so rotation keeps it alive;
    /// OnConfigurationChanged only recomputes the list indicator bounds.
    /// </summary>
    [Activity(Label = "@string/binListTitle", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class BinListActivity : MitevexSyncActivity
    {
        /// <summary>
        /// Full set of bins from the last load; the search and all adaptors derive their items from
        /// this list rather than reloading.
        /// </summary>
        List<FarmBinDetailViewModel> farmBins;
        /// <summary>
        /// Distinct, non-null location descriptions in first-seen order, rebuilt on every load by
        /// GenerateFarmBinLocations.
        /// </summary>
        List<string> locations;
        /// <summary>
        /// Groupable property key mapped to its display label; GroupSelected indexes this by the
        /// position picked in the label list, so both rely on the same enumeration order.
        /// </summary>
        Dictionary<string, string> groupings = new Dictionary<string, string>();
        Dictionary<string, string> sortings = new Dictionary<string, string>();
        /// <summary>
        /// Active grouping. Its key stays null until the first GetData picks the first entry, and a
        /// later choice survives reloads.
        /// </summary>
        KeyValuePair<string, string> grouping;
        KeyValuePair<string, string> sorting;
        /// <summary>
        /// True when the caller opened this screen to pick a bin, read from the "Selection" extra.
        /// </summary>
        bool IsSelection;
        /// <summary>
        /// Returned unchanged in the result intent when a bin is picked; it is replaced by the
        /// "Direction" extra in FindViews.
        /// </summary>
        string Direction = "Origin";
        /// <summary>
        /// Group and child of the last tapped bin, reselected by Bind after returning from the
        /// details screen.
        /// </summary>
        int groupPosition;
        int childPosition;
        /// <summary>
        /// Group count from the last full Bind, used to size the expansion snapshot taken on a
        /// child click.
        /// </summary>
        int groupCount;
        /// <summary>
        /// Expansion snapshot with one entry per group, 1 for expanded and 0 for collapsed,
        /// captured before opening bin details.
        /// </summary>
        List<int> expandedGroups;
        /// <summary>
        /// When non-zero, the adaptor is limited to this single bin id; 0 leaves the list
        /// unrestricted.
        /// </summary>
        int filterId;
        ExpandableListView listView;
        TextView txtTotalInventory;
        ImageButton txtGroup;
        ImageButton ibExpand;
        ImageButton ibCollapse;
        AuthorizationManager authorizationManager;
        /// <summary>
        /// Module access flags for the current farm. They choose the title, which storage types
        /// load, which groupings exist and which editor the add action opens.
        /// </summary>
        private bool isPotatoStorageAccess = false;
        private bool isGrainStorageAccess = false;
        FarmBinCropFilter _cropFilter = new FarmBinCropFilter();
        private bool isForStorageEvaluation = false;
        /// <summary>
        /// Report identifiers forwarded to the storage evaluation list; both default to
        /// int.MaxValue when the extra is absent.
        /// </summary>
        private int fieldReportViewId;
        private int reportTypeId;
        RelativeLayout rlHeader;
        private ImageView ivBackSpace;
        private ImageView ivSearch;
        private EditText etSearchText;
        private InputMethodManager imm;

        /// <summary>
        /// Storage type restriction for the loaded bins and the filter screen; null means bins of
        /// every type.
        /// </summary>
        private int? BinFilterTypeId = null;

        public BinListActivity() : base()
        {
            this.Threadit = true;
        }

        public override void FindViews()
        {
            // Inflates the shared generic list layout; every later FindViewById on view depends on
            // this running first.
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.GenericListHeaderLayout);

            // Runs early so a non-full access level turns the layout read-only before the handlers
            // are attached.
            this.VerifyAccessType();

            this.rlHeader = (RelativeLayout)this.view.FindViewById(Resource.Id.rlHeader);

            listView = ActivityHelper.HookUpExpandableListView(view, listView_ItemClick, null, Resource.Id.genericList);
            this.listView.GroupClick += listView_GroupClick;
            this.listView.ItemLongClick += listView_ItemLongClick;
            // The group button offers the grouping labels in dictionary order; GroupSelected maps
            // the picked position back to the entry.
            this.txtGroup = ActivityHelper.HookUpImageButton(view, (a, b) =>
            {
                ActivityHelper.SpawnGenericList(this, base.GetString(Resource.String.group), groupings.Values.ToArray(), GroupSelected, null);
            },
                Resource.Id.txtGroup);
            this.txtGroup.SetImageDrawable(
                BitmapUtils.GetCustomerImageDrawable(this, TabsFontIconSymbols.dropdown.ToString(),
                    24, Resource.Color.primary));
            txtTotalInventory = base.FindViewById<TextView>(Resource.Id.textViewTotal);
            txtGroup.Enabled = true;

            etSearchText = ActivityHelper.FindEditText(view, Resource.Id.etSearchText);
            // Every text change refilters the current adaptor through SearchTextChanged.
            etSearchText.TextChanged += SearchTextChanged;

            ivBackSpace = ActivityHelper.HookUpImageView(view, clear_search_text, Resource.Id.ivBackSpace);
            ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Close.ToString(), Resource.Color.blue, null, new Color(ContextCompat.GetColor(this, Resource.Color.blue)), 125));
            ivSearch = ActivityHelper.HookUpImageView(view, CloseKeyboard, Resource.Id.ivSearch);
            ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Search.ToString(), Resource.Color.blue, null, new Color(ContextCompat.GetColor(this, Resource.Color.blue)), 125));

            // Mode flags come from the launching intent; they decide the menu, the header
            // visibility and what a tap on a bin does.
            this.IsSelection = this.Intent.GetBooleanExtra("Selection", false);
            this.Direction = this.Intent.GetStringExtra("Direction");
            this.filterId = this.Intent.GetIntExtra("FilterId", 0);
            this.isForStorageEvaluation = this.Intent.GetBooleanExtra("ForEvaluation", false);
            this.fieldReportViewId = this.Intent.GetIntExtra("FieldReportViewId", int.MaxValue);
            this.reportTypeId = this.Intent.GetIntExtra("ReportTypeId", int.MaxValue);
            ibExpand = ActivityHelper.HookUpImageButton(view, ibExpand_pressed, Resource.Id.button_expandAll);
            ibCollapse = ActivityHelper.HookUpImageButton(view, ibCollapse_pressed, Resource.Id.button_collapseAll);
            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            swipeLayout.SetColorSchemeColors(Color.Red, Color.Green, Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;
            expandedGroups = new List<int>();
            // Access is checked per module for the current farm, with a missing company id passed
            // as 0.
            this.isPotatoStorageAccess = ModuleAccessView.CheckAccess("MDL-POTATO-STORAGE", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId ?? 0);
            this.isGrainStorageAccess = ModuleAccessView.CheckAccess("MDL-GRAIN-STORAGE", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId ?? 0);

            if (isPotatoStorageAccess)
            {
                this.Title = GetString(Resource.String.StorageEvaluationTitle);
            } else
            {
                this.Title = GetString(Resource.String.binListTitle);
            }

            this.rlHeader.Visibility = ViewStates.Visible;

            // Evaluation mode hides the search and grouping header.
            if (isForStorageEvaluation)
            {
                this.rlHeader.Visibility = ViewStates.Gone;
            }
            // The barcode scanner is initialised here so ScannerButtonPressed can use it later.
            MobileBarcodeScanner.Initialize(Application);
        }

        /// <summary>
        /// Shows the loading dialog and loads the data off the UI thread, then calls Bind and hides
        /// the dialog after the await. The await resumes on the UI thread, so Bind touches views
        /// safely.
        /// </summary>
        public override async void GetData()
        {
            this.pdLoading.Show();
            await Task.Run(() =>
            {
                // Reset on every load so a previous storage type restriction does not linger when
                // access changes.
                BinFilterTypeId = null;
                // Evaluation mode or access to both modules loads every storage type. Grain-only
                // access loads type 1 and potato-only access loads type 2, and with neither module
                // the list is empty.
                if (isForStorageEvaluation)
                {
                    this.farmBins = FarmBinDetailViewModel.GetAllByFarmIdAndStorageType(ViewModelBag.FarmMasterId);
                }
                else if (isPotatoStorageAccess && isGrainStorageAccess)
                {
                    this.farmBins = FarmBinDetailViewModel.GetAllByFarmIdAndStorageType(ViewModelBag.FarmMasterId);
                } else if (isGrainStorageAccess)
                {
                    this.farmBins = FarmBinDetailViewModel.GetAllByFarmIdAndStorageType(ViewModelBag.FarmMasterId, 1);
                    BinFilterTypeId = 1; //Grain Filter
                }
                else if (isPotatoStorageAccess)
                {
                    this.farmBins = FarmBinDetailViewModel.GetAllByFarmIdAndStorageType(ViewModelBag.FarmMasterId, 2);
                    BinFilterTypeId = 2; //Potato Filter
                } else
                {
                    this.farmBins = new List<FarmBinDetailViewModel>();
                }

                this.locations = new List<string>();
                this.GenerateFarmBinLocations();
                // Groupings are rebuilt on each load. The location storage grouping is offered
                // only with potato storage access.
                groupings = AdaptorHelper.GetGroupableProperties(typeof(FarmBinDetailViewModel));
                if (!isPotatoStorageAccess)
                {
                    groupings.Remove("LocationStorageName");
                }

                // Browsing mode clears the shared current bin; selection mode leaves it for the
                // caller.
                if (!IsSelection)
                    ViewModelBag.CurrentBin = null;

                // Only an unset grouping falls back to the first entry, so a user's earlier choice
                // is kept across refreshes.
                if (String.IsNullOrEmpty(this.grouping.Key))
                {
                    this.grouping = groupings.ElementAt(0);
                }

                // The crop filter merges the stored crop, description and variety selections with
                // the storage type and mode. The merged lists are written back to ViewModelBag so
                // they persist between screens.
                var cropfitlerData = _cropFilter.SetValues(ViewModelBag.selectedBinCrops, ViewModelBag.selectedCropDescriptions, ViewModelBag.selectedCropVarieties, BinFilterTypeId, IsSelection);
                ViewModelBag.selectedBinCrops = cropfitlerData[FilterType.BinCrop];
                ViewModelBag.selectedCropDescriptions = cropfitlerData[FilterType.CropDescription];
                ViewModelBag.selectedCropVarieties = cropfitlerData[FilterType.CropVariety];
            });
            this.Bind();
            this.pdLoading.Hide();
        }

        public override void Bind()
        {
            // menu is null until OnCreateOptionsMenu runs; SetFilterIcon ignores a null menu.
            SetFilterIcon(menu);
            if (this.farmBins != null)
            {
                // Without a crop filter, Bind also chooses the initial expand or collapse state
                // and restores saved expansion and selection. With a filter, every group is simply
                // expanded.
                if (!_cropFilter.FilterApplied)
                {
                    var adapter = new BinItemAdaptor(this, InvokeFieldSearch(), null, this.grouping.Key, this.sorting.Key, _cropFilter);
                    if (filterId != 0)
                        adapter.filteredIds = new int[] { filterId };
                    this.listView.SetAdapter(adapter);

                    txtTotalInventory.Text = GetTotalInventory(adapter);
                    ActivityHelper.ExpandExpandableListViewGroups(listView);
                    groupCount = adapter.GroupCount;
                    // With more than one group and more than 20 children reported by
                    // ChildrenCount(GroupCount), groups start collapsed and the expand button
                    // shows; otherwise they stay expanded and the collapse button shows.
                    if (adapter.GroupCount > 1 && adapter.ChildrenCount(adapter.GroupCount) > 20)
                    {
                        ActivityHelper.CollapseExpandableListViewGroups(listView);
                        this.ibExpand.Visibility = ViewStates.Visible;
                        this.ibCollapse.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        this.ibExpand.Visibility = ViewStates.Gone;
                        this.ibCollapse.Visibility = ViewStates.Visible;
                    }
                    if (expandedGroups != null)
                    {
                        if (expandedGroups.Count > 0)
                        {
                            // The restore runs only when the snapshot has at least as many entries
                            // as the adaptor has groups, so the index stays in range. For example,
                            // a snapshot [1,0,1] over 2 groups expands group 0 and collapses group
                            // 1.
                            if (expandedGroups.Count >= adapter.GroupCount)
                            {
                                for (var i = 0; i < adapter.GroupCount; i++)
                                {

                                    if (expandedGroups[i] == 1)
                                    {
                                        this.listView.ExpandGroup(i);
                                    }
                                    else
                                    {
                                        this.listView.CollapseGroup(i);
                                    }

                                }
                            }
                        }
                    }

                    // Re-selects the bin tapped before the details screen opened; both positions
                    // are 0 before any tap.
                    this.listView.SetSelectedChild(groupPosition, childPosition, true);
                }
                else
                {
                    var adapter = new BinItemAdaptor(this, InvokeFieldSearch(), null, this.grouping.Key, this.sorting.Key, _cropFilter);
                    if (filterId != 0)
                        adapter.filteredIds = new int[] { filterId };
                    this.listView.SetAdapter(adapter);
                    txtTotalInventory.Text = GetTotalInventory(adapter);
                    ActivityHelper.ExpandExpandableListViewGroups(listView);
                }

                var drawable = ContextCompat.GetDrawable(this, Resource.Drawable.ArrowDrawable);
                // The group indicator arrow and the expand and collapse icons are tinted only
                // outside the Mitevex theme.
                if (AppTheme.Instance.IsMitevexTheme)
                {
                    this.ibExpand.SetImageResource(Resource.Drawable.expander_open);
                    this.ibCollapse.SetImageResource(Resource.Drawable.expander_close);
                }
                else
                {
                    var _color = new Color(ContextCompat.GetColor(this, Resource.Color.nwsWhiteHeader));
                    drawable.SetColorFilter(_color, PorterDuff.Mode.SrcAtop);

                    var _color1 = new Color(ContextCompat.GetColor(this, Resource.Color.primary));
                    this.ibExpand.SetColorFilter(_color1, PorterDuff.Mode.SrcAtop);
                    this.ibCollapse.SetColorFilter(_color1, PorterDuff.Mode.SrcAtop);
                }
                listView.SetGroupIndicator(drawable);
                listView.Visibility = ViewStates.Visible;
                listView.Clickable = true;
            }
        }

        /// <summary>
        /// A swipe refresh reloads everything through GetData, which also rebinds the list.
        /// </summary>
        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Refresh()
        {
        }

        private void Save()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The input method manager is needed by the search handlers to show and hide the
            // keyboard.
            imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The add, transaction, scan and filter actions are inflated only when browsing.
            // Selection and evaluation modes just set a title and get no menu items.
            if (!this.IsSelection && !this.isForStorageEvaluation)
            {
                MenuInflater.Inflate(Resource.Menu.BinListMenu, menu);

                var scanIcon = BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Scanner);
                var transactionIcon = BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Transaction);
                var addIcon = BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Plus);


                menu.FindItem(Resource.Id.menu_add).SetIcon(addIcon);
                menu.FindItem(Resource.Id.menu_transaction).SetIcon(transactionIcon);
                menu.FindItem(Resource.Id.menu_scan).SetIcon(scanIcon);

                SetFilterIcon(menu);

                // Access is rechecked here; the add icon is dimmed to alpha 100 without full
                // access, and OnOptionsItemSelected then disables it.
                VerifyAccessType();
                if (this.accessType != AccessType.Full)
                {
                    menu.FindItem(Resource.Id.menu_add).Icon.SetAlpha(100);
                }
                else
                {
                    menu.FindItem(Resource.Id.menu_add).Icon.SetAlpha(255);
                }
                
            }
            else if (this.isForStorageEvaluation)
            {
                Title = GetString(Resource.String.StorageEvaluationTitle);
            }
            else
            {
                Title = GetString(Resource.String.farmBinListTitle);
            }
            // Kept so Bind can later update the filter icon when the crop filter changes.
            this.menu = menu;
            txtGroup.Enabled = true;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_add:
                    // With both modules a dialog lists grain first and potato second, matching the
                    // indices in add_Click. With a single module its editor opens directly after
                    // setting FarmBinId to 0.
                    if (this.accessType == AccessType.Full)
                    {
                        if (isPotatoStorageAccess && isGrainStorageAccess)
                        {
                            var builder = new AlertDialog.Builder(this);
                            ActivityHelper.SetBuilderItems(builder, new string[] { GetString(Resource.String.grain_ten_code), GetString(Resource.String.proContracts) }, add_Click);
                            builder.SetTitle(GetString(Resource.String.optAddStorage));
                            builder.SetPositiveButton(GetString(Resource.String.cancel), (a, b) => { return; });
                            ActivityHelper.SetFont(builder.Show());
                        }
                        else if (isGrainStorageAccess)
                        {
                            ViewModelBag.FarmBinId = 0;
                            this.StartActivity(typeof(BinEditActivity));
                        }
                        else if (isPotatoStorageAccess)
                        {
                            ViewModelBag.FarmBinId = 0;
                            this.StartActivity(typeof(PotatoStorageEditActivity));
                        }
                    }
                    else
                        item.SetEnabled(false);
                    return true;
                case Resource.Id.menu_transaction:
                    var intent = new Intent(this, typeof(BinTransactionListActivity));
                    this.StartActivity(intent);
                    return true;
                case Resource.Id.menu_scan:
                    // Only requests the camera permission; scanning starts from onAllowPermission
                    // when the camera permission is reported.
                    PermissionHelper.hasPermission(this, PermissionHelper.PermissionCamera);
                    return true;
                case Resource.Id.menu_filter:
                    CropFilterClicked();
                    return true;
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Indicator bounds depend on screen width, which changes on rotation because the
            // activity is not recreated.
            ActivityHelper.SetExpandableListViewIndicatorBounds(this, listView);
        }

        public override void OnBackPressed()
        {
            // After the base back handling, the shared bin filter selections are reset.
            base.OnBackPressed();
            ViewModelBag.ResetBinFilter();
        }

        /// <summary>
        /// Which is the dialog item index: 0 opens the grain bin editor and 1 the potato storage
        /// editor, each with FarmBinId set to 0.
        /// </summary>
        private void add_Click(object sender, DialogClickEventArgs args)
        {
            switch (args.Which)
            {
                case 0:
                    ViewModelBag.FarmBinId = 0;
                    this.StartActivity(typeof(BinEditActivity));
                    break;
                case 1:
                    ViewModelBag.FarmBinId = 0;
                    this.StartActivity(typeof(PotatoStorageEditActivity));
                    break;
            }
        }

        /// <summary>
        /// Scans one barcode and passes its text on; a null result is ignored.
        /// </summary>
        private async void ScannerButtonPressed()
        {
            var scanner = new MobileBarcodeScanner();

            var result = await scanner.Scan();

            if (result != null)
            {
                GoToBinDetails(result.Text);
            }
        }

        /// <summary>
        /// Text that fails the address check is ignored without a message. Otherwise the parsed id,
        /// which is 0 on any parse failure, is looked up, and only an existing bin opens its
        /// details; a failed lookup shows a toast.
        /// </summary>
        private void GoToBinDetails(string link)
        {
            if (ValidateBinScannerUrl(link))
            {
                var id = GetBinIdFromUrl(link);
                if (FarmBinDetails.GetById(id) != null)
                {
                    ViewModelBag.FarmBinId = id;
                    this.StartActivity(typeof(BinDetailsActivity));
                }
                else
                {
                    Toast.MakeText(this, GetString(Resource.String.missingBin), ToastLength.Long).Show();
                }
            }
        }

        /// <summary>
        /// Accepts the text only when it contains the expected portal host name as a substring.
        /// </summary>
        private bool ValidateBinScannerUrl(string url)
        {
            if (url.Contains("www.storage-portal.example"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the part after the first '=' and splits it at '-' into a company part and a bin
        /// part. For example "…=12-345" gives company 12 and bin 345, and returns 345 only when 12
        /// equals FarmMasterId. Any missing separator, non-numeric part or company mismatch returns
        /// 0.
        /// </summary>
        private int GetBinIdFromUrl(string url)
        {
            if (url.Contains("="))
            {
                var urlId = url.Split('=');
                if (urlId[1].Contains("-"))
                {
                    var bin_id = urlId[1].Split('-')[1];
                    var cmp = urlId[1].Split('-')[0];
                    int cmpId;
                    if (int.TryParse(cmp, out cmpId))
                    {
                        if (cmpId == ViewModelBag.FarmMasterId)
                        {
                            int binId;
                            if (int.TryParse(bin_id, out binId))
                            {
                                return binId;
                            }
                            return 0;
                        }
                        return 0;
                    }
                    return 0;
                }
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// The child click event's Id is taken as the bin id. In selection mode it goes back with
        /// Direction as an Ok result and the activity finishes.
        /// </summary>
        private void listView_ItemClick(object sender, Android.Widget.ExpandableListView.ChildClickEventArgs e)
        {
            if (this.IsSelection)
            {
                var intent = new Intent(this, typeof(BinListActivity));
                intent.PutExtra("Direction", Direction);
                intent.PutExtra("Id", Convert.ToInt32(e.Id));
                SetResult(Result.Ok, intent);
                Finish();
            }
            else
            {
                ViewModelBag.FarmBinId = Convert.ToInt32(e.Id);
                if (this.isForStorageEvaluation)
                {
                    // Evaluation mode forwards both report ids with the chosen bin in FarmBinId.
                    Intent intent = new Intent(this, typeof(FarmReport.StorageEvaluationListActivity));
                    intent.PutExtra("ReportTypeId", this.reportTypeId);
                    intent.PutExtra("FieldReportViewId", this.fieldReportViewId);
                    StartActivity(intent);
                } else
                {
                    // Records the tapped position and each group's expansion before leaving, so
                    // Bind can restore the list when it runs again.
                    this.groupPosition = e.GroupPosition;
                    this.childPosition = e.ChildPosition;
                    expandedGroups.Clear();
                    for (int i = 0; i < groupCount; i++)
                    {
                        if (listView.IsGroupExpanded(i))
                        {
                            expandedGroups.Add(1);
                        }
                        else
                        {
                            expandedGroups.Add(0);
                        }
                    }
                    this.StartActivity(typeof(BinDetailsActivity));
                }   
            }
        }

        /// <summary>
        /// In browsing mode a long press opens the editor for the bin id taken from the pressed row
        /// view's Id; an Id of 0 is ignored.
        /// </summary>
        private void listView_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            if (!this.IsSelection)
            {
                var id = e.View.Id;
                if (id != 0)
                {
                    ViewModelBag.FarmBinId = id;
                    this.StartActivity(typeof(BinEditActivity));
                }
            }
        }

        /// <summary>
        /// Opens the shared filter screen with the storage filter tags and the crop, description
        /// and variety filter types. The storage type is sent only when the list is restricted to
        /// one.
        /// </summary>
        private void CropFilterClicked()
        {
            var intent = new Intent(this, typeof(FilterActivity));
            intent.PutStringArrayListExtra("FilterItemList", Constants.StorageFilterStringTags.ToList());
            var filters = new List<string>();
            filters.Add(FilterType.Crop.ToString());
            filters.Add(FilterType.CropDescription.ToString());
            filters.Add(FilterType.CropVariety.ToString());
            intent.PutStringArrayListExtra("FilterTypeItemList", filters);
            intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.StorageInventory.ToString());
            if (BinFilterTypeId != null)
            {
                intent.PutExtra("BinFilterTypeId", BinFilterTypeId.Value);
            }
            StartActivity(intent);
        }

        /// <summary>
        /// A new adaptor is built for the chosen grouping from the current search results, and all
        /// groups are expanded; saved expansion state is not reapplied here.
        /// </summary>
        private void GroupSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                this.grouping = this.groupings.ElementAt(e.Position);
                var adapter = new BinItemAdaptor(this, InvokeFieldSearch(), null, this.grouping.Key, this.sorting.Key, _cropFilter);
                this.listView.SetAdapter(adapter);
                txtTotalInventory.Text = GetTotalInventory(adapter);
                ActivityHelper.ExpandExpandableListViewGroups(listView);
            }
        }

        /// <summary>
        /// Skips null descriptions and duplicates using an ordinal, case-sensitive Contains.
        /// </summary>
        private void GenerateFarmBinLocations()
        {
            if (this.farmBins != null)
            {
                foreach (var bin in this.farmBins)
                {
                    if (!locations.Contains(bin.LocationDescription) && bin.LocationDescription != null)
                    {
                        this.locations.Add(bin.LocationDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Checks Field resource access for the current account, crop year, farm and company, with
        /// a null company id passed as 0; anything below full access makes the parent layout
        /// read-only.
        /// </summary>
        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            this.accessType = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Field,
                ViewModelBag.AccountAccessName,
                ViewModelBag.CropYear,
                ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            if (this.accessType != AccessType.Full)
            {
                ActivityHelper.SetViewForReadOnly(this.FindViewById<LinearLayout>(Resource.Id.layParent));
            }
        }

        /// <summary>
        /// Returns " - - -" unless every group carries a total and all units match the first
        /// group's unit, ignoring case. Each group total is rounded before summing; for example
        /// 1200.4 bu and 799.6 BU give 1200 + 800 = "2,000 bu", with the separator from the current
        /// culture. An adaptor with no groups gives "".
        /// </summary>
        public string GetTotalInventory(BinItemAdaptor adapter)
        {
            decimal total = 0;
            if (adapter.ItemGroups.Count > 0)
            {
                for (int i = 0; i < adapter.ItemGroups.Count; i++)
                {
                    if (!adapter.ItemGroups[i].isTotal)
                    {
                        return " - - -";
                    }
                    else if (adapter.ItemGroups[0].Unit.ToLower() != adapter.ItemGroups[i].Unit.ToLower())
                    {
                        return " - - -";
                    }
                    total += Math.Round(adapter.ItemGroups[i].Total);
                }
                return string.Format("{0:n0}", Math.Round(total)) + " " + adapter.ItemGroups[0].Unit;
            }
            return "";
        }

        /// <summary>
        /// The expand and collapse buttons always show the opposite of the action just performed.
        /// </summary>
        private void ibExpand_pressed(object sender, EventArgs e)
        {
            ActivityHelper.ExpandExpandableListViewGroups(listView);
            this.ibExpand.Visibility = ViewStates.Gone;
            this.ibCollapse.Visibility = ViewStates.Visible;
        }

        private void ibCollapse_pressed(object sender, EventArgs e)
        {
            ActivityHelper.CollapseExpandableListViewGroups(listView);
            this.ibCollapse.Visibility = ViewStates.Gone;
            this.ibExpand.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Empty text hides the keyboard and the clear button and restores the search icon; any
        /// text shows the clear button and a clear-search icon. Both cases refilter the list.
        /// </summary>
        private void SearchTextChanged(object sender, Android.Text.TextChangedEventArgs args)
        {
            if (String.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Search.ToString(), Resource.Color.blue, null, new Color(ContextCompat.GetColor(this, Resource.Color.blue)), 125));
            }
            else
            {
                ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ClearSearch.ToString(), Resource.Color.blue, null, new Color(ContextCompat.GetColor(this, Resource.Color.blue)), 125));
            }
            InvokeSearchFilter();
        }

        /// <summary>
        /// Clearing the text fires SearchTextChanged, which refilters and hides the keyboard; the
        /// forced show afterwards reopens it for new input.
        /// </summary>
        private void clear_search_text()
        {
            etSearchText.Text = "";
            imm.ShowSoftInput(etSearchText, ShowFlags.Forced);
        }

        /// <summary>
        /// Does nothing on empty text. Otherwise it hides the keyboard and clears the text, which
        /// restores the full list through SearchTextChanged.
        /// </summary>
        private void CloseKeyboard()
        {
            if (!String.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                etSearchText.Text = "";
            }
        }

        /// <summary>
        /// Toggles the tapped group and switches the expand and collapse buttons to match that
        /// single change.
        /// </summary>
        private void listView_GroupClick(object sender, Android.Widget.ExpandableListView.GroupClickEventArgs e)
        {
            if (listView.IsGroupExpanded(e.GroupPosition))
            {
                listView.CollapseGroup(e.GroupPosition);
                this.ibExpand.Visibility = ViewStates.Visible;
                this.ibCollapse.Visibility = ViewStates.Gone;
            }
            else
            {
                listView.ExpandGroup(e.GroupPosition);
                this.ibExpand.Visibility = ViewStates.Gone;
                this.ibCollapse.Visibility = ViewStates.Visible;
            }
        }

        private void SetFilterIcon(IMenu menu)
        {
            if (menu != null)
            {
                // FindItem is null-checked because the filter item exists only when the browsing
                // menu was inflated; the icon shows whether a crop filter is applied.
                menu.FindItem(Resource.Id.menu_filter)?.SetIcon(_cropFilter.FilterApplied ?
                    BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.FilterSet)
                    : BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Filter));
            }

        }
        private void InvokeSearchFilter()
        {
            // Reuses the adaptor set by Bind, so the grouping and crop filter stay the same and
            // only the items change. Bind must have run first, because the cast result is used
            // directly.
            var adaptor = listView.ExpandableListAdapter as BinItemAdaptor;
            adaptor.ResetItems(InvokeFieldSearch());
            this.txtTotalInventory.Text = GetTotalInventory(adaptor);
            // Uses the same more-than-one-group and 20-children rule as Bind to collapse or expand
            // all groups after filtering.
            if (adaptor.GroupCount > 1 && adaptor.ChildrenCount(adaptor.GroupCount) > 20)
            {
                ibCollapse_pressed(null, null);
            }
            else
            {
                ibExpand_pressed(null, null);
            }
        }

        /// <summary>
        /// Empty search text returns all loaded bins. Otherwise the trimmed text is matched
        /// case-insensitively as a substring of Code or Description, skipping nulls; for example
        /// "a1 " matches code "A12".
        /// </summary>
        public FarmBinDetailViewModel[] InvokeFieldSearch()
        {
            string searchStr = etSearchText.Text;
            List<FarmBinDetailViewModel> farmBinDetail = new List<FarmBinDetailViewModel>();
            if (String.IsNullOrEmpty(searchStr))
            {
                farmBinDetail = this.farmBins;
            }
            else
            {
                searchStr = searchStr.Trim();
                farmBinDetail = this.farmBins.Where(x => (x.Code != null && x.Code.ToLower().Contains(searchStr.ToLower())) || (x.Description != null && x.Description.ToLower().Contains(searchStr.ToLower()))).ToList();
            }
            return farmBinDetail.ToArray();
        }

        public override void onAllowPermission(string permissions)
        {
            // Only a granted camera permission starts the barcode scan.
            if (permissions.Equals(Android.Manifest.Permission.Camera))
            {
                ScannerButtonPressed();
            }
            
               
        }
    }
}
