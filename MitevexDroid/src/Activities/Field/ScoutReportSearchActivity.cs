/*
 * Lets the user search and pick insects, weeds, nematodes or diseases for the current field
 * report, showing them in tabs (All, Frequent, Recent, plus History for weeds) with a live text
 * filter. FindViews reads the caller's intent and builds the views, GetData fills the tab lists
 * from the view models, and Bind or ReBind copy the current tab's list into Items and build a
 * fresh adaptor over it. In multi-select mode the checked items are written as new rows of the
 * current field report through ItemChosen. In single-select mode the tapped item goes back to the
 * caller as JSON. Three switches, saved in shared preferences per account and organization, are
 * passed to the Recent and Frequent queries.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Views;
using Android.Text;
using System.Linq;
using Mitevex.Core.ViewModel;
using Newtonsoft.Json;
using Mitevex.Droid.Activities.Adaptors;
using Android.Util;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Controls;
using AndroidX.AppCompat.Widget;
using Braverix.CoreUi;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "ScoutReportSearchActivity")]
    public class ScoutReportSearchActivity : MitevexActivity, View.IOnClickListener
    {
        /// <summary>
        /// Result extra key: when true, tells the caller to open the map instead of taking a
        /// selection.
        /// </summary>
        public static string LoadMap = "LoadMap";
        /// <summary>
        /// Intent extra and preference key names. MultiSelect and CommentTypePass are read from the
        /// incoming intent, SelectedItem carries the single-select result, and the three All* keys
        /// store the switch states in shared preferences.
        /// </summary>
        public static string MultiSelect = "MultiSelect";
        public static string SelectedItem = "SelectedItem";
        public static string CommentTypePass = "Comment_Type";
        public static string AllScout = "AllScout";
        public static string AllGrower = "AllGrower";
        public static string AllCrops = "AllCrops";

        /// <summary>
        /// Source lists for the tabs, all refilled by GetData. history is filled only for weeds,
        /// which is also the only comment type that gets a History tab button.
        /// </summary>
        private List<ISearchable> all = null;
        private List<ISearchable> recent = null;
        private List<ISearchable> frequent = null;

        private ISearchable[] history = null;

        private EditText etSearchText;
        private bool IsMultiSelect = true;
        public Dictionary<string, Action> Buttons;
        /// <summary>
        /// The array the adaptor is built from. Bind, ReBind, GetData and SetItemsWithFilter
        /// replace it, and only SetAdaptor hands it to the list view.
        /// </summary>
        public ISearchable[] Items;

        public IEnumerable<ISearchable> SelectedItems;
        public List<ISearchable> FilteredList;
        public int itemIndex = 0;

        private RelativeLayout rlListView, rlBalanceLayout;
        private TextView txtTabName, txtBalance;
        private ListView listView;
        private LinearLayout llFilterButtons;
        private HorizontalScrollView svFilterButtons;
        private Button btnDone;
        private ImageView ivSearch, ivBackSpace;

        private ChoiceMode mode;
        GenericMultiSearchAdaptor adaptor = null;
        InputMethodManager imm;
        DateTime date;

        WeedViewModel weed;

        CommentType currentCommentType;

        LinearLayout filterLayout;
        ImageButton showHideButton;
        SwitchCompat allScoutsSwitch;
        SwitchCompat allGrowersSwitch;
        SwitchCompat allCropsSwitch;

        Tab CurrentTab;

        RelativeLayout rlfilterHeader;

        public int ButtonTextSize { get; set; }
        private RelativeLayout scoutFilterRL;
        private RelativeLayout growerFilterRL;

        /// <summary>
        /// Maps a tab to its label. Any value outside the four cases falls back to the All label.
        /// </summary>
        private string GetDisplayString(Tab tab)
        {
            switch (tab)
            {
                case Tab.All:
                    return GetString(Resource.String.All);
                case Tab.Frequent:
                    return GetString(Resource.String.Frequent);
                case Tab.History:
                    return GetString(Resource.String.History);
                case Tab.Recent:
                    return GetString(Resource.String.Recent);
                default:
                    return GetString(Resource.String.All);
            }
        }

        /// <summary>
        /// Name of the shared preferences file that holds the switch states, so each account and
        /// organization pair keeps its own settings. For example, account 12 and organization 3
        /// give "ScoutPestSearchFilterSetting123".
        /// </summary>
        private string FilterPreferenceKey
        {
            get
            {
                return "ScoutPestSearchFilterSetting" + ViewModelBag.AccountId.ToString() + ViewModelBag.OrganizationId.ToString();
            }
        }

        /// <summary>
        /// Reads the intent, inflates the layout and wires every control. GetData later reads the
        /// three switches looked up here, so this has to run before it. Any exception is written to
        /// the console and the rest of the setup is skipped.
        /// </summary>
        public override void FindViews()
        {
            try
            {
                // Missing extras default to insect comments, multi-select mode and the current
                // time as the report date.
                currentCommentType = (CommentType)Intent.GetIntExtra(CommentTypePass, (int)CommentType.Insect);
                IsMultiSelect = Intent.GetBooleanExtra(MultiSelect, true);
                var ad = Intent.GetLongExtra(FieldScoutReportMapActivity.ReportDate, DateTime.Now.Ticks);
                date = new DateTime(ad);
                view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ScoutingSearch);
                Title = GetString(Resource.String.SearchTitle);

                rlListView = view.FindViewById<RelativeLayout>(Resource.Id.rlSearchListView);
                rlBalanceLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlBalanceLayout);
                txtTabName = view.FindViewById<TextView>(Resource.Id.txtTabName);
                txtBalance = view.FindViewById<TextView>(Resource.Id.txtBalance);

                etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.search, "");
                etSearchText.TextChanged += InputSearchOnTextChanged;

                listView = ActivityHelper.HookUpListView(view, null, null, Resource.Id.lvSearchResults);
                listView.ChoiceMode = IsMultiSelect ? ChoiceMode.Multiple : ChoiceMode.Single;

                weed = new WeedViewModel();

                llFilterButtons = (LinearLayout)view.FindViewById(Resource.Id.llFilterButtons);
                svFilterButtons = (HorizontalScrollView)view.FindViewById(Resource.Id.svFilterButtons);
                // Screen width minus 3.3 percent: on a 1080 px wide screen this is 1080 - 35.64 =
                // 1044.36, cast to 1044.
                llFilterButtons.SetMinimumWidth((int)(Resources.DisplayMetrics.WidthPixels - (Resources.DisplayMetrics.WidthPixels * 0.033)));

                var buttonList = new List<Tab>();
                buttonList.Add(Tab.All);
                buttonList.Add(Tab.Frequent);
                buttonList.Add(Tab.Recent);
                // Only weeds have a History source (GetData fills history only for that type), so
                // only they get the fourth tab.
                if (currentCommentType == CommentType.Weed)
                {
                    buttonList.Add(Tab.History);
                }
                if (buttonList != null)
                {
                    if (ActivityHelper.CurrentTheme.Equals(Mitevex.Droid.Util.ActivityHelper.Theme.MitevexTheme))
                    {
                        svFilterButtons.SetBackgroundResource(Resource.Layout.CustomBorderNormal);
                        llFilterButtons.SetBackgroundResource(Resource.Layout.CustomBorderNormal);
                    }
                    else
                    {
                        svFilterButtons.SetBackgroundResource(Resource.Layout.CustomBorderDark);
                        llFilterButtons.SetBackgroundResource(Resource.Layout.CustomBorderDark);
                    }
                    foreach (var item in buttonList)
                    {
                        // One auto-sizing button per tab, each weighted 1 so they share the row
                        // equally. The tab's enum value is stored in Tag, and the click handler
                        // and HightlightSelectedButton read it back.
                        Button newButton = new MITEVEXAutoSizeButton(this);
                        LinearLayout.LayoutParams lps = new LinearLayout.LayoutParams
                        (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1);
                        newButton.Text = GetDisplayString(item);
                        newButton.Tag = (int)item;
                        var textColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.colorButtonText, this);
                        var backgroundColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.colorButtonFace, this);
                        // A colour of 0 means the attribute gave no value, so the button keeps its
                        // default.
                        if (textColor != 0)
                        {
                            newButton.SetTextColor(new Color(textColor));
                        }
                        if (backgroundColor != 0)
                        {
                            newButton.SetBackgroundColor(new Color((backgroundColor)));
                        }
                        newButton.SetSingleLine(true);
                        // The border resource set here replaces the background colour applied just
                        // above.
                        if (ActivityHelper.CurrentTheme.Equals(Mitevex.Droid.Util.ActivityHelper.Theme.MitevexTheme))
                        {
                            newButton.SetBackgroundResource(Resource.Layout.CustomBorderNormal);
                        }
                        else
                        {
                            newButton.SetBackgroundResource(Resource.Layout.CustomBorderDark);
                        }
                        newButton.LayoutParameters = lps;

                        // Uses ButtonTextSize when a caller set a positive value, otherwise 18.
                        if (ButtonTextSize > 0)
                        {
                            newButton.TextSize = ButtonTextSize;
                        }
                        else
                        {
                            newButton.TextSize = 18;
                        }

                        llFilterButtons.AddView(newButton);
                        // A tab tap reloads all data from the view models (GetData) before ReBind
                        // picks the list for the new tab. The three switches are therefore re-read
                        // on every tab change.
                        newButton.Click += (a, c) =>
                        {
                            CurrentTab = (Tab)(int)newButton.Tag;

                            HightlightSelectedButton();
                            newButton.LayoutParameters = lps;
                            GetData();
                            // Only an open filter panel is affected: it collapses on All or
                            // History, where the switches do not apply. A closed panel is never
                            // opened here.
                            if(filterLayout.Visibility == ViewStates.Visible)
                            {
                                filterLayout.Visibility = (ShouldHideAdditionalFilters) ? ViewStates.Gone : ViewStates.Visible;
                            }
                            // Keeps the chevron in step with the panel: up when collapsed, down
                            // when expanded.
                            showHideButton.Background = (filterLayout.Visibility == ViewStates.Gone) ? GetDrawable(Resource.Drawable.chevronup) : GetDrawable(Resource.Drawable.chevrondown);
                            ReBind();
                            return;
                        };
                        // Density is cast to int before multiplying, so a density of 2.625 gives 2
                        // * 48 = 96 px.
                        newButton.SetMinHeight((int)Resources.DisplayMetrics.Density * 48);
                        newButton.Gravity = GravityFlags.Center;
                    }
                }
                else
                {
                    llFilterButtons.Visibility = ViewStates.Gone;
                }

                btnDone = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(done_Click), Resource.Id.btnDone);
                // The Done button only makes sense when several items can be checked, so it is
                // hidden in single-select mode.
                btnDone.Visibility = (IsMultiSelect) ? ViewStates.Visible : ViewStates.Gone;

                ivSearch = view.FindViewById<ImageView>(Resource.Id.ivGoButton);
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.Search).ToString(), Resource.Color.colorActionBarText, null, new Color(GetColor(Resource.Color.colorActionBarText)), 125));
                ivBackSpace = ActivityHelper.HookUpImageView(view, new Action(ClearSearchText), Resource.Id.ivCancel);
                ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)59675).ToString(), Resource.Color.colorActionBarText, null, new Color(GetColor(Resource.Color.colorActionBarText)), 125));

                filterLayout = view.FindViewById<LinearLayout>(Resource.Id.filterLayout);
                showHideButton = view.FindViewById<ImageButton>(Resource.Id.imageButtonShowHide);

                allScoutsSwitch = view.FindViewById<SwitchCompat>(Resource.Id.allScoutsSwitch);
                allGrowersSwitch = view.FindViewById<SwitchCompat>(Resource.Id.allGrowersSwitch);
                allCropsSwitch = view.FindViewById<SwitchCompat>(Resource.Id.allCropsSwitch);

                allScoutsSwitch.SetOnClickListener(this);
                allGrowersSwitch.SetOnClickListener(this);
                allCropsSwitch.SetOnClickListener(this);

                scoutFilterRL = view.FindViewById<RelativeLayout>(Resource.Id.allScoutFilterRl);
                growerFilterRL = view.FindViewById<RelativeLayout>(Resource.Id.allGrowerFilterRl);

                var sharedPrefs = Android.App.Application.Context.GetSharedPreferences(FilterPreferenceKey, Android.Content.FileCreationMode.Private);
                
                // A missing preference counts as true, so on first use all three switches start
                // on.
                allScoutsSwitch.Checked = sharedPrefs.GetBoolean(AllScout, true);
                allGrowersSwitch.Checked = sharedPrefs.GetBoolean(AllGrower, true);
                allCropsSwitch.Checked = sharedPrefs.GetBoolean(AllCrops, true);

                rlfilterHeader = view.FindViewById<RelativeLayout>(Resource.Id.rlfilterHeader);

                // Shared toggle for the filter panel, used by both the chevron button and the
                // whole header row.
                var hideAction = new Action(() =>
                {
                    if (filterLayout.Visibility == ViewStates.Gone)
                    {
                        showHideButton.Background = GetDrawable(Resource.Drawable.chevrondown);
                        filterLayout.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        filterLayout.Visibility = ViewStates.Gone;
                        showHideButton.Background = GetDrawable(Resource.Drawable.chevronup);
                    }
                });

                showHideButton.Click += (o, e) =>
                {
                    hideAction();
                };

                rlfilterHeader.Click += (o, e) =>
                {
                    hideAction();
                };


                imm = (InputMethodManager)GetSystemService(Context.InputMethodService);

                // In both modes the search icon runs CloseKeyboard. Only single-select mode also
                // finishes on a row tap.
                if (IsMultiSelect)
                {
                    ivSearch.Click += new EventHandler(this.CloseKeyboard);
                }
                else
                {
                    listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(this.listView_ItemClick);
                    ivSearch.Click += new EventHandler(this.CloseKeyboard);
                }

                // Only BrireBex users can widen to all scouts or all growers. For everyone else
                // those rows are hidden, but the saved values are still read and passed to the
                // queries.
                if (!ViewModelBag.IsBrireBex())
                {
                    scoutFilterRL.Visibility = ViewStates.Gone;
                    growerFilterRL.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exp {0}", ex);
            }
        }

        /// <summary>
        /// The scout, grower and crop switches only feed the Recent and Frequent queries, so the
        /// filter header is hidden for All and History.
        /// </summary>
        private bool ShouldHideAdditionalFilters
        {
            get
            {
                return CurrentTab == Tab.All || CurrentTab == Tab.History;
            }
        }

        /// <summary>
        /// First resets every button in the row to the unselected border for the current theme.
        /// Then it gives the clicked border to the button whose Tag matches CurrentTab. If no tag
        /// matches, no button is highlighted.
        /// </summary>
        private void HightlightSelectedButton()
        {
            Android.Views.View longestView = null;
            for (int c = 0; c < llFilterButtons.ChildCount; c++)
            {
                var view = llFilterButtons.GetChildAt(c);
                if (view is Button)
                {
                    // button selection color magic 
                    if (ActivityHelper.CurrentTheme.Equals(Mitevex.Droid.Util.ActivityHelper.Theme.MitevexTheme))
                    {
                        view.SetBackgroundResource(Resource.Layout.CustomBorderNormal);
                    }
                    else
                    {
                        view.SetBackgroundResource(Resource.Layout.CustomBorderDark);
                    }

                    if ((int)view.Tag == (int)CurrentTab)
                    {
                        longestView = view;
                    }
                }
            }
            if (longestView != null)
            {
                if (ActivityHelper.CurrentTheme.Equals(Mitevex.Droid.Util.ActivityHelper.Theme.MitevexTheme))
                {
                    longestView.SetBackgroundResource(Resource.Layout.CustomBorderClicked);
                }
                else
                {
                    longestView.SetBackgroundResource(Resource.Layout.CustomBorderClickedDark);
                }
            }
        }

        /// <summary>
        /// Saves the adaptor's own selection list, not the list view's checked positions. With
        /// nothing selected it cancels without writing anything. Finish only queues the close, so
        /// hiding the keyboard afterwards still works.
        /// </summary>
        private void done_Click(object sender, EventArgs e)
        {
            List<ISearchable> selectedItems = adaptor.selectedItems;
            if (selectedItems.Count > 0)
            {
                ItemChosen(selectedItems);
                FinishActivity(Result.Ok);
            }
            else
            {
                FinishActivity(Result.Canceled);
            }
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
        }

        private void FinishActivity(Result result)
        {
            SetResult(result);
            Finish();
        }

        /// <summary>
        /// Single-select result. e.Position indexes matchItems, the adaptor's filtered list, so the
        /// returned item is the one the user saw at that row even while a search is active.
        /// ItemChosen is not called here; the caller gets the JSON under the SelectedItem key.
        /// </summary>
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Bundle conData = new Bundle();
            var item = adaptor.matchItems[e.Position];
            var settings = new JsonSerializerSettings();
            string jsonString = JsonConvert.SerializeObject(item, settings);
            conData.PutString(SelectedItem, jsonString);
            Intent result = new Intent();
            result.PutExtras(conData);
            SetResult(Result.Ok, result);
            Finish();
        }

        /// <summary>
        /// Runs on every keystroke. Before SetAdaptor has run there is nothing to filter, so it
        /// returns early. The icon switches between search and remove depending on whether any text
        /// is present.
        /// </summary>
        private void InputSearchOnTextChanged(object sender, TextChangedEventArgs args)
        {
            if (adaptor == null)
            {
                return;
            }
            // An empty box hides the keyboard and the backspace icon.
            if (string.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.Search).ToString(), Resource.Color.colorActionBarText, null, new Color(GetColor(Resource.Color.colorActionBarText)), 125));
            }
            else
            {
                ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.LauncherRemove).ToString(), Resource.Color.colorActionBarText, null, new Color(GetColor(Resource.Color.colorActionBarText)), 125));
            }
            // FilterText is set before InvokeFilter so the adaptor has the current text when the
            // filter runs.
            adaptor.FilterText = etSearchText.Text;
            adaptor.Filter.InvokeFilter(etSearchText.Text);
        }

        /// <summary>
        /// Setting the text to empty fires InputSearchOnTextChanged, which hides the keyboard.
        /// ShowSoftInput then brings it back so the user can type again.
        /// </summary>
        private void ClearSearchText()
        {
            etSearchText.Text = "";
            imm.ShowSoftInput(etSearchText, ShowFlags.Implicit);
        }

        /// <summary>
        /// Removes, for each excluded name, the first item whose DisplayValue1 equals it, changing
        /// the caller's list in place. Duplicate entries with the same name lose only one copy per
        /// name. A null exclusion list, or excludeItems set to false, leaves the list unchanged.
        /// Items becomes an array copy of the result.
        /// </summary>
        public void SetItemsWithFilter(List<ISearchable> items, IEnumerable<string> itemsToExclude, bool excludeItems = true)
        {
            if ((itemsToExclude != null) && (excludeItems))
            {

                foreach (var i in itemsToExclude)
                {
                    ISearchable target = items.FirstOrDefault(x => x.DisplayValue1 == i);
                    if (target != null)
                    {
                        items.Remove(target);
                    }
                }
            }
            Items = items.ToArray();
        }

        private void CloseKeyboard(object sender, EventArgs e)
        {
            //this function will blanket cover search button when search text is not empty.
            if (!String.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                etSearchText.Text = "";
            }
            else
            {
                // With an empty search box the icon acts as a save button, collecting the checked
                // rows.
                ivSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// CheckedItemPositions can keep entries for rows that were unchecked, stored as false, so
        /// each entry's value is tested before its position is used. Positions index the adaptor's
        /// filtered matchItems. The activity finishes without calling SetResult here.
        /// </summary>
        private void ivSearch_Click(object sender, EventArgs e)
        {
            List<ISearchable> list = new List<ISearchable>();

            SparseBooleanArray checkedItemPositions = listView.CheckedItemPositions;
            if (checkedItemPositions == null)
            {
                Finish();
            }
            for (int i = 0; i < checkedItemPositions.Size(); i++)
            {
                int key = checkedItemPositions.KeyAt(i);
                if (checkedItemPositions.Get(key))
                {
                    ISearchable item = adaptor.matchItems[checkedItemPositions.KeyAt(i)];
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
            }
            ItemChosen(list);
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Finish();
        }

        /// <summary>
        /// Removes only the first entry in FilteredList whose DisplayValue1 equals the name. No
        /// match leaves the list unchanged.
        /// </summary>
        public void RemoveItem(string name)
        {
            ISearchable target = FilteredList.FirstOrDefault(x => x.DisplayValue1 == name);
            if (target != null)
            {
                FilteredList.Remove(target);
            }
        }

        public void RemoveItems(List<string> names)
        {
            foreach (var item in names)
            {
                RemoveItem(item);
            }
        }

        /// <summary>
        /// Reloads every tab source for the current comment type, passing the three switch states
        /// to the Recent and Frequent queries. SelectedItems is taken from the entries already on
        /// the current field report. Items is reset to the All list, and the caller's Bind or
        /// ReBind then chooses the tab.
        /// </summary>
        public override void GetData()
        {
            bool allGrowers = allGrowersSwitch.Checked;
            bool allScouts = allScoutsSwitch.Checked;
            bool allCrops = allCropsSwitch.Checked;

            var report = ViewModelBag.CurrentFieldReport;
            var currentStringList = new List<string>();
            SelectedItems = new List<ISearchable>();


            if (currentCommentType == CommentType.Nematode)
            {
                // The All list is scoped by the farm's CmpId (-1 when it has none), by the field's
                // actual crop or, if that is null, its intended crop, and by the farm's
                // restricted-pests flag. Weeds use only CmpId.
                this.all = NematodeViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
                this.recent = NematodeViewModel.GetRecent(14, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                this.frequent = NematodeViewModel.GetFrequent(1, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                SelectedItems = report.Nematodes.ToList();
            }
            else if (currentCommentType == CommentType.Weed)
            {
                this.all = WeedLightViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1).ToList<ISearchable>();
                this.recent = WeedLightViewModel.GetRecent(14, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                this.frequent = WeedLightViewModel.GetFrequent(1, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                // Weed history is looked up for the report date read from the intent in FindViews.
                this.history = WeedLightViewModel.GetHistory(date).ToArray();
                SelectedItems = report.Weeds.ToList();
            }
            else if (currentCommentType == CommentType.Insect)
            {
                this.all = InsectViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
                this.recent = InsectViewModel.GetRecent(14, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                this.frequent = InsectViewModel.GetFrequent(1, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                SelectedItems = report.Insects.ToList();
            }
            else if (currentCommentType == CommentType.Disesase)
            {
                this.all = DiseaseViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
                this.recent = DiseaseViewModel.GetRecent(14, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                this.frequent = DiseaseViewModel.GetFrequent(1, allScouts, allGrowers, allCrops).ToList<ISearchable>();
                SelectedItems = report.Diseases.ToList();
            }

            var selectedItemNames = SelectedItems.Select(x => x.DisplayValue1).ToList();

            Items = all.ToArray();
        }
        public override void GetRefreshableData()
        {
        }


        /// <summary>
        /// Opens the database connection, then inserts one new field report row per chosen item
        /// into the report in ViewModelBag.FieldReportId. Each item is cast to the view model type
        /// of the current comment type, so items of another type would throw InvalidCastException.
        /// Any other comment type inserts nothing.
        /// </summary>
        public void ItemChosen(List<ISearchable> Items)
        {
            Database.Instance.OpenConnection();

            switch (currentCommentType)
            {

                case CommentType.Weed:
                    foreach (WeedLightViewModel item in Items)
                    {
                        var weed = new FieldReportWeedViewModel();
                        weed.FrpId = ViewModelBag.FieldReportId;
                        weed.WeedName = item.Name;
                        // New rows start at the TenValue string resource. Their colour is looked
                        // up by report id and that same value.
                        weed.WeedRating = GetString(Resource.String.TenValue);
                        weed.Color = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.TenValue));

                        // If no colour is found for that value on this report, a fixed default
                        // colour string is used.
                        if (String.IsNullOrEmpty(weed.Color))
                            weed.Color = "#1B5379";

                        weed.Insert();
                    }
                    break;
                case CommentType.Nematode:
                    foreach (NematodeViewModel item in Items)
                    {
                        var weed = new FieldReportNematodeViewModel();

                        weed.FrpId = ViewModelBag.FieldReportId;
                        weed.Identification = item.Name;
                        weed.Severity = GetString(Resource.String.TenValue);
                        weed.Color = FieldReportNematode.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.TenValue));

                        if (String.IsNullOrEmpty(weed.Color))
                            weed.Color = "#1B5379";

                        weed.Insert();
                    }
                    break;
                case CommentType.Insect:
                    foreach (InsectViewModel item in Items)
                    {
                        var weed = new FieldReportInsectViewModel();

                        weed.FrpId = ViewModelBag.FieldReportId;
                        weed.Identification = item.Name;
                        weed.Level = GetString(Resource.String.TenValue);
                        weed.Color = FieldReportInsect.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.TenValue));

                        if (String.IsNullOrEmpty(weed.Color))
                            weed.Color = "#1B5379";

                        weed.Insert();
                    }
                    break;
                case CommentType.Disesase:
                    foreach (DiseaseViewModel item in Items)
                    {
                        var weed = new FieldReportDiseaseViewModel();

                        weed.FrpId = ViewModelBag.FieldReportId;
                        weed.Identification = item.Name;
                        weed.Severity = GetString(Resource.String.TenValue);
                        weed.Color = FieldReportDisease.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, GetString(Resource.String.TenValue));

                        if (String.IsNullOrEmpty(weed.Color))
                            weed.Color = "#1B5379";

                        weed.Insert();
                    }
                    break;
                default:
                    break;

            }


        }

        /// <summary>
        /// First bind: opens on Frequent when it has entries. Otherwise it shows the All list but
        /// leaves CurrentTab as it was, and the highlight and filter header follow that value.
        /// </summary>
        public override void Bind()
        {
            if (frequent.Any())
            {
                CurrentTab = Tab.Frequent;
                Items = frequent.ToArray();
            }
            else
            {
                Items = all.ToArray();
            }
            HightlightSelectedButton();
            rlfilterHeader.Visibility = ShouldHideAdditionalFilters ? ViewStates.Gone : ViewStates.Visible;
            SetAdaptor();
        }

        /// <summary>
        /// A new adaptor is built on every bind. The current search box text is not passed to it,
        /// so an active filter is not reapplied to the new list.
        /// </summary>
        private void SetAdaptor()
        {
            adaptor = new GenericMultiSearchAdaptor(this, Items, IsMultiSelect ? ChoiceMode.Multiple : ChoiceMode.Single, !IsMultiSelect, false, false);
            listView.Adapter = adaptor;
        }

        /// <summary>
        /// Copies the source list for the current tab into Items. History is only reachable on the
        /// weed screen, where GetData filled it.
        /// </summary>
        public override void ReBind()
        {
            switch (CurrentTab)
            {
                case Tab.All:
                    Items = all.ToArray();
                    break;
                case Tab.Recent:
                    Items = recent.ToArray();
                    break;
                case Tab.Frequent:
                    Items = frequent.ToArray();
                    break;
                case Tab.History:
                    Items = history.ToArray();
                    break;
            };
            rlfilterHeader.Visibility = (ShouldHideAdditionalFilters) ? ViewStates.Gone : ViewStates.Visible;
            SetAdaptor();
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// In single-select mode both action items are hidden, because a row tap already returns
        /// the result. In multi-select mode action_search shows a map icon and action_back shows a
        /// save icon.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.actionbar_off_search_menu, menu);
            if (!IsMultiSelect)
            {
                menu.FindItem(Resource.Id.action_search).SetVisible(false);
                menu.FindItem(Resource.Id.action_back).SetVisible(false);
            }
            else
            {
                menu.FindItem(Resource.Id.action_search).SetIcon(Droid.Util.BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Map));
                menu.FindItem(Resource.Id.action_back).SetIcon(Droid.Util.BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
            }

            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow cancels without saving anything.
                case Android.Resource.Id.Home:
                    FinishActivity(Result.Canceled);
                    return true;
                // The action_back item shows the save icon in multi-select mode: it saves the
                // checked items as the Done button does.
                case (Resource.Id.action_back):
                    done_Click(item, EventArgs.Empty);
                    return true;
                // Returns Ok with LoadMap set, telling the caller to switch to the map instead of
                // taking a selection.
                case Resource.Id.action_search:
                    Bundle mapBundle = new Bundle();
                    mapBundle.PutBoolean(LoadMap, true);
                    Intent mapIntent = new Intent();
                    mapIntent.PutExtras(mapBundle);
                    SetResult(Result.Ok, mapIntent);
                    Finish();
                    return true;

                default:
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Handles the three filter switches. It saves only the switch that was clicked; any view
        /// that is not the scout or grower switch is treated as the crops switch. Commit writes to
        /// storage before GetData and ReBind reload the lists with the new flags.
        /// </summary>
        public void OnClick(Android.Views.View v)
        {
            var sharedPrefs = Android.App.Application.Context.GetSharedPreferences(FilterPreferenceKey, Android.Content.FileCreationMode.Private);
            var edit = sharedPrefs.Edit();

            if (v.Id == Resource.Id.allScoutsSwitch)
            {
                edit.PutBoolean(AllScout, allScoutsSwitch.Checked);
            }
            else if (v.Id == Resource.Id.allGrowersSwitch)
            {
                edit.PutBoolean(AllGrower, allGrowersSwitch.Checked);
            }
            else
            {
                edit.PutBoolean(AllCrops, allCropsSwitch.Checked);
            }
            edit.Commit();

            GetData();
            ReBind();
        }
    }
}
