/*
 * Shows one storage bin: its title, capacity, current inventory, free space and fill percentage,
 * plus two switchable panels. One panel is a groupable, date-filterable list of inventory
 * transactions; the other is a list of applications. The lifecycle order is FindViews, then
 * GetData, then Bind. FindViews wires the views and sets button state from the access level.
 * GetData loads the bin for ViewModelBag.FarmBinId and restores a saved filter from shared
 * preferences. Bind rebuilds both adaptors and all figures. Other screens are reached by writing
 * ids and context into the static ViewModelBag first, and every delete or reset ends by calling
 * GetData and Bind again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Mitevex.Sync;

namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// Rotation and screen-size changes are declared as handled here, so Android keeps this
    /// instance and its fields (such as isGrouped) instead of recreating the activity.
    /// </summary>
    [Activity(Label = "@string/binDetailTitle", ParentActivity = typeof(BinListActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class BinDetailsActivity
        : MitevexSyncActivity
        , View.IOnClickListener
        , OnItemClickListener<FarmBinTransactionViewModel>
    {
        #region Instance Variables

        /// <summary>
        /// The filters FilterActivity offers on this screen (string resource names): a date range
        /// over the bin's log.
        /// </summary>
        static readonly Dictionary<string, string> BinFilterStringTags = new Dictionary<string, string>
        {
            { "Date", "date" }
        };

        /// <summary>
        /// The bin loaded by GetData. It is replaced with a fresh instance on every GetData call,
        /// so any reference held from an earlier load is stale after a refresh, delete or reset.
        /// </summary>
        private FarmBinDetailViewModel bin;
        private BinTransactionRecyclerAdaptor binTransactionAdaptor;
        private BinApplicationsAdaptor binApplicationAdaptor;
        private LinearLayout llBtnTransactions;
        private LinearLayout llBtnApplications;
        private LinearLayout llTransactions;
        private LinearLayout llApplications;
        private LinearLayout llNoApplications;
        private LinearLayout llNoTransactions;
        private LinearLayout llButtons;
        private ListView lvBinApplications;
        private RecyclerView recyclerBinTransactions;
        private ImageButton ibDelete;
        private ImageButton ibRemove;
        private ImageButton ibAdd;
        private ImageButton ibAddApplication;
        private ImageButton ibDeleteApplication;
        private ImageButton ibCollapseExpand;
        private ImageButton ibSortList;
        private ImageButton ibFilterList;
        private TextView txtBinTitle;
        private TextView txtCurrentInv;
        private TextView txtSpaceAvail;
        private TextView txtBinCapacity;
        private TextView txtProgress;
        private TextView txtApplicationsTitle;
        private TextView txtTransactionTitle;
        private TextView txtBinCapacityUnit;
        private TextView txtCurrentInvUnit;
        private TextView txtSpaceAvailUnit;
        private RadialProgressBar rpbProgress;
        /// <summary>
        /// Created anew on each VerifyAccessType call, which runs from both FindViews and
        /// OnCreateOptionsMenu.
        /// </summary>
        private AuthorizationManager authorizationManager;

        /// <summary>
        /// Set from the module check in FindViews. It gates the application add/delete buttons and
        /// is passed to BinApplicationsAdaptor on every Bind.
        /// </summary>
        private bool isPotatoInventoryAccess = false;

        /// <summary>
        /// Starts grouped. SortList_pressed flips it, and Bind passes it to each new transaction
        /// adaptor; SetSortIcon also reads it to show or hide the expand/collapse button.
        /// </summary>
        bool isGrouped = true;

        #endregion
        #region Overrides

        public BinDetailsActivity() : base()
        {
        }

        /// <summary>
        /// Constructor used by the Xamarin runtime when it wraps an existing Java peer; it only
        /// forwards to the base.
        /// </summary>
        public BinDetailsActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // The layout has to be inflated before VerifyAccessType, which looks up
            // main_activity_layout inside it. The access level it sets must be known before the
            // buttons below are wired.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.BinDetails);
            VerifyAccessType();
            recyclerBinTransactions = view.FindViewById<RecyclerView>(Resource.Id.recyclerBinTransactions);
            lvBinApplications = ActivityHelper.HookUpListView(view, delegate (object sender, AdapterView.ItemClickEventArgs e) { lvBinApplications_ItemClick(sender, e); }, null, Resource.Id.lvBinApplications);
            // The company id falls back to 0 when the current farm has none.
            isPotatoInventoryAccess = Core.DataModel.ModuleAccessView.CheckAccess("MDL-POTATO-STORAGE-INVENTORY", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            ibCollapseExpand = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { ibExpandCollapse_pressed(sender, e); }, Resource.Id.ibCollapseExpand);
            ibSortList = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { SortList_pressed(sender, e); }, Resource.Id.ibSortList);
            ibFilterList = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { FilterList_Pressed(sender, e); }, Resource.Id.ibFilterList);

            // Only read-write users get click handlers on the inventory and application buttons.
            // Read-only users get the same buttons at reduced alpha (100 against 255), with no
            // handlers attached.
            if (accessType == AccessType.ReadWrite)
            {
                ibAdd = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { add_Inventory(sender, e); }, Resource.Id.ibAdd);


                ibRemove = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { del_Inventory(sender, e); }, Resource.Id.ibRemove);
                // ibDelete and ibDeleteApplication share delete_pressed, which works out from the
                // visible panel which list to act on.
                ibDelete = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { delete_pressed(sender, e); }, Resource.Id.ibDelete);

                ibAddApplication = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { add_Application(sender, e); }, Resource.Id.ibAddApplication);
                ibDeleteApplication = ActivityHelper.HookUpImageButton(view, delegate (object sender, EventArgs e) { delete_pressed(sender, e); }, Resource.Id.ibDeleteApplication);

                ibAdd.ImageAlpha = 255;
                ibRemove.ImageAlpha = 255;
                ibDelete.ImageAlpha = 255;
                ibAddApplication.ImageAlpha = 255;
                ibDeleteApplication.ImageAlpha = 255;
            }
            else
            {
                ibAdd = FindViewById<ImageButton>(Resource.Id.ibAdd);
                ibRemove = FindViewById<ImageButton>(Resource.Id.ibRemove);
                ibDelete = FindViewById<ImageButton>(Resource.Id.ibDelete);
                ibAddApplication = FindViewById<ImageButton>(Resource.Id.ibAddApplication);
                ibDeleteApplication = FindViewById<ImageButton>(Resource.Id.ibDeleteApplication);

                ibAdd.ImageAlpha = 100;
                ibRemove.ImageAlpha = 100;
                ibDelete.ImageAlpha = 100;
                ibAddApplication.ImageAlpha = 100;
                ibDeleteApplication.ImageAlpha = 100;
            }

            // Without the module access, the application buttons are dimmed and disabled even for
            // read-write users. This step overrides the alpha set above.
            if (!isPotatoInventoryAccess)
            {
                ibAddApplication.ImageAlpha = 100;
                ibDeleteApplication.ImageAlpha = 100;

                ibAddApplication.Enabled = false;
                ibDeleteApplication.Enabled = false;
            }

            // Both delete buttons start hidden and only appear once TransactionItemChecked or
            // ApplicationItemChecked sees a selection.
            MakeDeleteInvisible();
            MakeDeleteApplicationInvisible();

            llBtnTransactions = FindViewById<LinearLayout>(Resource.Id.llBtnTransactions);
            llBtnApplications = FindViewById<LinearLayout>(Resource.Id.llBtnApplications);
            llButtons = FindViewById<LinearLayout>(Resource.Id.llButtons);

            llTransactions = FindViewById<LinearLayout>(Resource.Id.llTransactions);
            llApplications = FindViewById<LinearLayout>(Resource.Id.llApplications);

            llNoApplications = FindViewById<LinearLayout>(Resource.Id.llNoApplications);
            llNoTransactions = FindViewById<LinearLayout>(Resource.Id.llNoTransactions);

            txtApplicationsTitle = FindViewById<TextView>(Resource.Id.txtApplicationsTitle);
            txtTransactionTitle = FindViewById<TextView>(Resource.Id.txtTransactionTitle);

            txtBinTitle = FindViewById<TextView>(Resource.Id.txtBinTitle);
            txtCurrentInv = FindViewById<TextView>(Resource.Id.txtCurrentInv);
            txtSpaceAvail = FindViewById<TextView>(Resource.Id.txtSpaceAvail);
            txtBinCapacity = FindViewById<TextView>(Resource.Id.txtBinCapacity);

            txtBinCapacityUnit = FindViewById<TextView>(Resource.Id.txtBinCapacityUnit);
            txtCurrentInvUnit = FindViewById<TextView>(Resource.Id.txtCurrentInvUnit);
            txtSpaceAvailUnit = FindViewById<TextView>(Resource.Id.txtSpaceAvailUnit);

            rpbProgress = FindViewById<RadialProgressBar>(Resource.Id.rpbProgress);
            txtProgress = FindViewById<TextView>(Resource.Id.txtProgress);

            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeRefreshContainer);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red,
                Android.Graphics.Color.Green,
                Android.Graphics.Color.Blue);

            // Pull-to-refresh goes through the base class's handler; GetRefreshableData here just
            // repeats GetData.
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            // Non-Mitevex themes tint the action buttons with mitevexBlue. The Mitevex theme keeps
            // the drawables' own colours.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                Color mitevexColor = new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBlue));
                ibDelete.SetColorFilter(mitevexColor, PorterDuff.Mode.SrcAtop);
                ibAdd.SetColorFilter(mitevexColor, PorterDuff.Mode.SrcAtop);
                ibRemove.SetColorFilter(mitevexColor, PorterDuff.Mode.SrcAtop);
                ibAddApplication.SetColorFilter(mitevexColor, PorterDuff.Mode.SrcAtop);
                ibDeleteApplication.SetColorFilter(mitevexColor, PorterDuff.Mode.SrcAtop);
            }

            // Opens on the transactions panel. The options menu is not created yet at this point,
            // which is why TransactionsLayoutClicked null-checks menu.
            TransactionsLayoutClicked();
            llBtnTransactions.Click += (s, e) =>
            {
                TransactionsLayoutClicked();
            };

            llBtnApplications.Click += (s, e) =>
            {
                ApplicationsLayoutClicked();
            };
        }

        public override void GetData()
        {
            bin = new FarmBinDetailViewModel();
            bin.Get(ViewModelBag.FarmBinId);
            // Published so other screens can read the current bin from ViewModelBag.
            ViewModelBag.CurrentBin = bin;

            bin.GetAllTransactionsLight();
            // Applications are loaded for the crop year in ViewModelBag only.
            bin.GetAllApplicationsLight(ViewModelBag.CropYear);

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("BinDetailsFilter", FileCreationMode.Private);

            // Saved filter preferences belong to one farm master id. If a different farm is
            // active, or nothing was saved (GetInt returns 0), ActivityHelper.ClearBinPreferences
            // is called before the filter is read.
            if (ViewModelBag.FarmMasterId != preferences.GetInt("farmMasterId", 0))
            {
                ActivityHelper.ClearBinPreferences();
            }

            string json = preferences.GetString("selectedBindDetailFilter", String.Empty);
            // Reset to null first so that a filter from an earlier load does not survive when
            // nothing is stored. An empty stored string means no filter.
            ViewModelBag.selectedBinDetailsFilter = null;
            if (!json.Equals(string.Empty))
            {
                ViewModelBag.selectedBinDetailsFilter = JsonConvert.DeserializeObject<FilterInfo>(json);
            }
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            // Title examples: Code "B1" with Description "North" gives "B1: North"; Code "B1" with
            // no description gives "B1"; an empty Code gives just the description.
            string title = bin.Code;
            if (!string.IsNullOrEmpty(bin.Description)) { title += ": " + bin.Description; }
            if (string.IsNullOrEmpty(bin.Code)) { title = bin.Description; }

            txtBinTitle.Text = title;
            txtTransactionTitle.Text = GetString(Resource.String.transactions).ToUpper();
            txtApplicationsTitle.Text = GetString(Resource.String.applications).ToUpper();

            string capacityUnits = bin.CapacityUnits;

            // The adaptor gets a new array from ApplyFilter, so only transactions inside the saved
            // date range are listed. Because it is rebuilt on every Bind, checked rows and
            // expanded groups from the previous adaptor are not kept.
            binTransactionAdaptor = new BinTransactionRecyclerAdaptor(this, ApplyFilter().ToArray(), delegate (List<int> selectedItems) { TransactionItemChecked(selectedItems); }, accessType, isGrouped);
            binTransactionAdaptor.OnItemClickListener = this;
            recyclerBinTransactions = view.FindViewById<RecyclerView>(Resource.Id.recyclerBinTransactions);
            LinearLayoutManager layoutManager = new LinearLayoutManager(this);
            recyclerBinTransactions.SetLayoutManager(layoutManager);
            TypedArray typedArray = ObtainStyledAttributes(null, Resource.Styleable.CustomTheme);
            // The divider colour comes from the theme's CustomTheme_dividerColor attribute, and
            // the decoration insets the divider by 10 on each side.
            Android.Graphics.Color color = typedArray.GetColor(Resource.Styleable.CustomTheme_dividerColor, Resource.Color.defaultDividerColor);
            InsetDividerItemDecoration inset = new InsetDividerItemDecoration(10, 10, color);
            recyclerBinTransactions.AddItemDecoration(inset);
            // Tells the adaptor which view in a group header plays the expand/collapse animation.
            binTransactionAdaptor.CustomHeaderAnimationViewId = Resource.Id.cardBinApplicationHeader;
            binTransactionAdaptor.SetHeaderClickableViewAnimationDefaultDuration();
            recyclerBinTransactions.SetAdapter(binTransactionAdaptor);

            Drawable wrappedDrawble = ContextCompat.GetDrawable(this, Resource.Drawable.arrow);

            // Under non-Mitevex themes the expand/collapse button is tinted. Under the Mitevex
            // theme it gets the chevron_space image instead.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                Color mitevexColor = new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBlue));
                ibCollapseExpand.SetColorFilter(mitevexColor, PorterDuff.Mode.SrcAtop);
                Color accentColor = new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.accentColour));
                wrappedDrawble.SetColorFilter(accentColor, PorterDuff.Mode.SrcAtop);
            }
            else
            {
                ibCollapseExpand.SetImageResource(Resource.Drawable.chevron_space);
            }

            // The empty-transactions message is driven by the transaction count. The treatments
            // list visibility is set again below from the treatment count.
            if (bin.Transactions.Count == 0)
            {
                llNoTransactions.Visibility = ViewStates.Visible;
                lvBinApplications.Visibility = ViewStates.Gone;
            }
            else
            {
                llNoTransactions.Visibility = ViewStates.Gone;
                lvBinApplications.Visibility = ViewStates.Visible;
            }

            // The checkbox callback ignores which box changed. ApplicationItemChecked rescans all
            // items for any selection.
            binApplicationAdaptor = new BinApplicationsAdaptor(this, bin.Applications.ToArray(), delegate(CheckBox box) { ApplicationItemChecked(box); }, isPotatoInventoryAccess);
            lvBinApplications.Adapter = binApplicationAdaptor;

            if (bin.Applications.Count == 0)
            {
                llNoApplications.Visibility = ViewStates.Visible;
                lvBinApplications.Visibility = ViewStates.Gone;
            }
            else
            {
                llNoApplications.Visibility = ViewStates.Gone;
                lvBinApplications.Visibility = ViewStates.Visible;
            }

            // Whole-number format with group separators, so 1234.5 shows as "1,235" in a culture
            // using commas. Tonnes-style units (MT, T, Troughs, matched case-insensitively) keep
            // up to three decimals and at least one integer digit, so 1234.5 shows as "1,234.5".
            // Because the whole-number format has only # placeholders, a zero value formats as an
            // empty string under it.
            var stringFormat = "###,###,###";
            if (bin.CapacityUnits.Equals("MT", StringComparison.OrdinalIgnoreCase) || bin.CapacityUnits.Equals("T", StringComparison.OrdinalIgnoreCase) || bin.CapacityUnits.Equals("Troughs", StringComparison.OrdinalIgnoreCase))
            {
                stringFormat = "###,###,##0.###";
            }

            // A bushel bin with a BushelToTonne factor of 0 has no conversion. In that case
            // current inventory and free space show the rbc string with blank unit labels, and
            // only the capacity is shown as a number.
            if (bin.CapacityUnits.Equals(GetString(Resource.String.bushelsV2), StringComparison.OrdinalIgnoreCase) && bin.BushelToTonne == 0)
            {
                ActivityHelper.BindTextView(txtCurrentInv, GetString(Resource.String.rbc));
                ActivityHelper.BindTextView(txtSpaceAvail, GetString(Resource.String.rbc));
                ActivityHelper.BindTextView(txtBinCapacity, (bin.TotalCapacity ?? 0).ToString(stringFormat));
                ActivityHelper.BindTextView(txtCurrentInvUnit, "");
                ActivityHelper.BindTextView(txtSpaceAvailUnit, "");
            }
            else
            {
                ActivityHelper.BindTextView(txtCurrentInvUnit, capacityUnits);
                ActivityHelper.BindTextView(txtSpaceAvailUnit, capacityUnits);
                txtBinCapacity.Text = (bin.TotalCapacity ?? 0).ToString(stringFormat);
                txtCurrentInv.Text = bin.ConvertedCurrentInv.ToString(stringFormat);
                // Free space is capacity minus the converted inventory, with a missing capacity
                // read as 0. For example, capacity 5000 and converted inventory 1200 give 3800.
                txtSpaceAvail.Text = ((bin.TotalCapacity ?? 0) - bin.ConvertedCurrentInv).ToString(stringFormat);
            }

            ActivityHelper.BindTextView(txtBinCapacityUnit, bin.CapacityUnits);

            // The radial bar and the label both show bin.PercentageFull as supplied by the view
            // model.
            rpbProgress.Progress = bin.PercentageFull;
            ActivityHelper.BindTextView(txtProgress, bin.PercentageFull.ToString() + "%");

            // The llButtons row is made visible only for potato storage bins.
            if (bin.FbsId == (int)StorageType.Potato)
            {
                llButtons.Visibility = ViewStates.Visible;
            }

            // Icons are refreshed last so they reflect the isGrouped state and the filter just
            // used for the adaptor.
            SetSortIcon();
            SetFilterIcon();
        }

        public override void ReBind()
        {
            // Invalidating the menu makes Android rebuild it through OnCreateOptionsMenu. That
            // refreshes the location alpha and the document icon against the re-bound bin.
            InvalidateOptionsMenu();
            Bind();
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// A bin counts as located only when both latitude and longitude are present and non-zero.
        /// Latitude 0 with longitude 10, for example, returns false.
        /// </summary>
        bool BinLocationValidation()
        {
            if (bin.GPSLat.HasValue && bin.GPSLat.Value != 0)
            {
                if (bin.GPSLong.HasValue && bin.GPSLong.Value != 0)
                {
                    return true;
                }
            }
            return false;
        }

        void Save()
        {
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.binDetailActions, menu);
            // Kept in a field because TransactionsLayoutClicked, ApplicationsLayoutClicked,
            // SetDocumentIcon and OnClick all reach menu items through it.
            this.menu = menu;
            VerifyAccessType();
            menu.FindItem(Resource.Id.action_add_edit).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ICON_PENCIL));
            menu.FindItem(Resource.Id.action_reset).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ICON_RESET));
            menu.FindItem(Resource.Id.action_delete).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ICON_TRASH));
            IMenuItem location = menu.FindItem(Resource.Id.action_location);
            location.SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ICON_LOCATION));
            // The location item stays tappable when coordinates are missing; it is only dimmed,
            // and NavigateToMapSelected shows a message instead of the map.
            if (!BinLocationValidation())
            {
                location.Icon.SetAlpha(130);
            }

            // The delete action is hidden in this menu; row deletion goes through the on-screen
            // delete buttons.
            menu.FindItem(Resource.Id.action_delete).SetVisible(false);

            if (accessType != AccessType.ReadWrite)
            {
                menu.FindItem(Resource.Id.action_reset).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.action_delete).Icon.SetAlpha(100);
            }
            else
            {
                menu.FindItem(Resource.Id.action_reset).Icon.SetAlpha(255);
                menu.FindItem(Resource.Id.action_delete).Icon.SetAlpha(255);
            }

            // Must run after menu is assigned above, because SetDocumentIcon looks items up
            // through the field.
            SetDocumentIcon();

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Reset runs only for read-write users. Anyone else finds the item disabled after
                // the first tap.
                case Resource.Id.action_reset:
                    if (accessType == AccessType.ReadWrite)
                    {
                        ResetBin();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    MakeDeleteInvisible();
                    MakeDeleteApplicationInvisible();
                    return true;
                case Resource.Id.action_add_edit:
                    // Potato storage and other bins have separate edit screens.
                    if (bin.FbsId == (int)StorageType.Potato)
                    {
                        StartActivity(typeof (PotatoStorageEditActivity));
                    }
                    else
                    {
                        StartActivity(typeof(BinEditActivity));
                    }
                    MakeDeleteInvisible();
                    MakeDeleteApplicationInvisible();
                    return true;
                case Resource.Id.action_delete:
                    return true;
                case Resource.Id.action_documents:
                    // The documents screen gets the bin id as the "binId" extra and is started
                    // with request code 0.
                    var intent = new Intent(this, typeof(StorageDocumentsActivity));
                    intent.PutExtra("binId", bin.Id);
                    StartActivityForResult(intent, 0);
                    return true;
                case Android.Resource.Id.Home:
                    // Up navigation goes through OnBackPressed, so it applies the same
                    // filter-preference cleanup as the back key.
                    OnBackPressed();
                    return true;
                case Resource.Id.action_location:
                    NavigateToMapSelected();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // Saved filter preferences are cleared unless a filter is set and its IsTruOrFalse
            // flag is true.
            if (ViewModelBag.selectedBinDetailsFilter == null || (ViewModelBag.selectedBinDetailsFilter != null && !ViewModelBag.selectedBinDetailsFilter.IsTruOrFalse))
            {
                ActivityHelper.ClearBinPreferences();
            }
            base.OnBackPressed();
        }

        void NavigateToMapSelected()
        {
            if (BinLocationValidation())
            {
                // en-US formatting forces a '.' decimal separator, so 52.5 stays "52.5" rather
                // than "52,5" and the coordinate pair in the geo URI is not split wrongly.
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
                // The geo:0,0?q=lat,long form asks a maps app to search for and pin the given
                // coordinates.
                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("geo:0,0?q=" + bin.GPSLat.Value.ToString(culture) + "," + bin.GPSLong.Value.ToString(culture)));
                this.StartActivity(intent);
            }
            else
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                // The message is formatted with the bin's DisplayValue1. The OK button only
                // dismisses the dialog.
                builder.SetMessage(string.Format(GetString(Resource.String.binNoGpsLocation), bin.DisplayValue1));
                builder.SetPositiveButton(GetString(Resource.String.ok), delegate (object sender, DialogClickEventArgs e)
                {
                });
                AlertDialog dg = builder.Show();
                ActivityHelper.SetFont(dg);
            }
        }

        /// <summary>
        /// Shows the transactions panel and swaps the toggle backgrounds so this button looks
        /// selected. The reset action is visible only while this panel is showing.
        /// </summary>
        void TransactionsLayoutClicked()
        {
            llTransactions.Visibility = ViewStates.Visible;
            llApplications.Visibility = ViewStates.Gone;

            if (menu != null)
            {
                menu.FindItem(Resource.Id.action_reset).SetVisible(true);
            }

            if (AppTheme.Instance.IsMitevexTheme)
            {
                llBtnTransactions.SetBackgroundResource(Resource.Drawable.button_background_mitevex);
                llBtnApplications.SetBackgroundResource(Resource.Drawable.toggle_left_mitevex);
            }
            else
            {
                llBtnTransactions.SetBackgroundResource(Resource.Drawable.button_background_v2);
                llBtnApplications.SetBackgroundResource(Resource.Drawable.toggle_left_v2);
            }
        }

        /// <summary>
        /// Mirror of TransactionsLayoutClicked: shows the applications panel and hides the reset
        /// action.
        /// </summary>
        void ApplicationsLayoutClicked()
        {
            llTransactions.Visibility = ViewStates.Gone;
            llApplications.Visibility = ViewStates.Visible;

            if (menu != null)
            {
                menu.FindItem(Resource.Id.action_reset).SetVisible(false);
            }

            if (AppTheme.Instance.IsMitevexTheme)
            {
                llBtnTransactions.SetBackgroundResource(Resource.Drawable.toggle_left_mitevex);
                llBtnApplications.SetBackgroundResource(Resource.Drawable.button_background_mitevex);
            }
            else
            {
                llBtnTransactions.SetBackgroundResource(Resource.Drawable.toggle_left_v2);
                llBtnApplications.SetBackgroundResource(Resource.Drawable.button_background_v2);
            }
        }

        /// <summary>
        /// Null-checked because ibDelete may not be assigned yet when callers run.
        /// </summary>
        private void MakeDeleteInvisible()
        {
            if (ibDelete != null)
            {
                ibDelete.Visibility = ViewStates.Invisible;
            }
        }

        private void MakeDeleteApplicationInvisible()
        {
            if (ibDeleteApplication != null)
            {
                ibDeleteApplication.Visibility = ViewStates.Invisible;
            }
        }

        private void TransactionItemChecked(List<int> selectedItems)
        {
            // selectedItems comes from the transaction adaptor's callback, so the button shows
            // while at least one row is checked.
            ibDelete.Visibility = selectedItems.Count > 0 ? ViewStates.Visible : ViewStates.Invisible;
        }

        private void ApplicationItemChecked(CheckBox box)
        {
            // The box argument is not used; visibility follows whether any application item in the
            // adaptor is marked selected.
            ibDeleteApplication.Visibility = (binApplicationAdaptor.items.Any(x => x.IsSelected)) ? ViewStates.Visible : ViewStates.Invisible;
        }

        void lvBinApplications_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The list row id supplied by the adapter becomes the application id that
            // BinApplicationDetailsActivity reads from ViewModelBag.
            ViewModelBag.FarmBinApplicationId = System.Convert.ToInt32(e.Id);

            StartActivity(typeof(BinApplicationDetailsActivity));
            MakeDeleteApplicationInvisible();
        }

        void add_Inventory(object sender, EventArgs e)
        {
            // Prepares ViewModelBag for a new transaction into this bin: no current transaction,
            // id 0, empty source, and the bin as destination. The "Add" extra is true.
            Intent intent = new Intent(this, typeof(GenericTransactionActivity));

            ViewModelBag.CurrentTransaction = null;
            ViewModelBag.TransactionContext = TransactionContextType.Bin;
            ViewModelBag.FarmBinTransactionId = 0;

            ViewModelBag.TransactionFromType = "";
            ViewModelBag.TransactionFromId = 0;

            ViewModelBag.TransactionToType = "Bin";
            ViewModelBag.TransactionToId = bin.Id;

            intent.PutExtra("Add", true);

            this.StartActivity(intent);

            MakeDeleteInvisible();
        }

        void add_Application(object sender, EventArgs e)
        {
            // Finds the date of the most recent RESET transaction, or null if the bin has never
            // been reset.
            var lastResetDateTime = bin.Transactions.Where(t => t.FromType == "RESET").OrderByDescending(x => x.Date).FirstOrDefault()?.Date;
            // Applications may only be added when a non-reset transaction is dated at or after the
            // last reset, or exists at all when there was no reset. For example, a reset on the
            // 10th with a load on the 12th allows it, but a reset on the 10th with loads only on
            // the 5th shows the toast.
            if (bin.Transactions.Any(t => (
                        lastResetDateTime != null
                            ? t.Date >= lastResetDateTime
                            : true) && t.FromType != "RESET"
                ))
            {
                // An id of 0 tells BinApplicationDetailsActivity to create a new application.
                ViewModelBag.FarmBinApplicationId = 0;

                StartActivity(typeof(BinApplicationDetailsActivity));
                MakeDeleteApplicationInvisible();
            }
            else
            {
                Toast.MakeText(this, this.GetString(Resource.String.addingApplicationIsDisabledTxt), ToastLength.Short).Show();
            }
        }

        void del_Inventory(object sender, EventArgs e)
        {
            // Counterpart of add_Inventory: the bin is the source and the destination is left
            // empty, with the "Add" extra set to false.
            Intent intent = new Intent(this, typeof(GenericTransactionActivity));

            ViewModelBag.CurrentTransaction = null;
            ViewModelBag.TransactionContext = TransactionContextType.Bin;
            ViewModelBag.FarmBinTransactionId = 0;

            ViewModelBag.TransactionFromType = "Bin";
            ViewModelBag.TransactionFromId = bin.Id;

            ViewModelBag.TransactionToType = "";
            ViewModelBag.TransactionToId = 0;

            intent.PutExtra("Add", false);

            this.StartActivity(intent);

            MakeDeleteInvisible();
        }

        private void ibExpandCollapse_pressed(object sender, EventArgs e)
        {
            // Toggles all groups. The button rotation records the state: 0 after expanding all,
            // 180 after collapsing all.
            BinTransactionRecyclerAdaptor adaptor = (BinTransactionRecyclerAdaptor)recyclerBinTransactions.GetAdapter();

            if (!adaptor.IsAllExpanded)
            {
                adaptor.ExpandAll();
                ibCollapseExpand.Rotation = 0;
            }
            else
            {
                adaptor.CollapseAll();
                ibCollapseExpand.Rotation = 180;
            }
        }

        void delete_pressed(object sender, EventArgs e)
        {
            // The visible panel decides which selection is checked and which removal runs after
            // confirmation.
            BinTransactionRecyclerAdaptor adaptor = (BinTransactionRecyclerAdaptor)recyclerBinTransactions.GetAdapter();
            
            if (llTransactions.Visibility == ViewStates.Visible)
            {
                // The transaction adaptor's SelectedItems list is the id list passed for
                // verification; RemoveTransactionItems reads the same list again afterwards.
                ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, adaptor.SelectedItems, () =>
                {
                    RemoveTransactionItems();
                }, null);
            }
            else
            {
                // Application ids come from the items marked IsSelected in the adaptor.
                ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, binApplicationAdaptor.items.Where(x => x.IsSelected).Select(x => x.Id).ToList(), () =>
                {
                    RemoveApplicationItems();
                }, null);
            }
        }

        void RemoveTransactionItems()
        {
            List<int> removedItems = new List<int>();

            // Each selected id must exist in bin.Transactions, because First throws when nothing
            // matches.
            foreach (int id in ((BinTransactionRecyclerAdaptor)recyclerBinTransactions.GetAdapter()).SelectedItems)
            {
                FarmBinTransactionViewModel transaction = bin.Transactions.First(x => x.Id == id);
                this.bin.Transactions.Remove(transaction);
                // Each transaction is removed from the in-memory list and deleted on its own. The
                // collected ids are then passed together to DeleteAllTransactions.
                transaction.DeleteBinTransaction(false);
                removedItems.Add(transaction.Id);
            }

            PermanentCropBinTransactionViewModel.DeleteAllTransactions(removedItems);

            // Reloads and rebinds so the figures, list and hidden delete button match the stored
            // data.
            GetData();
            Bind();
        }

        void RemoveApplicationItems()
        {
            // Runs from the last child down, so removing from bin.Applications by index does not
            // shift the indices still to be visited. Each child index plus the first visible
            // position is used as the index into bin.Applications.
            for (int i = lvBinApplications.ChildCount - 1; i >= 0; i--)
            {
                // The checked state is read from the row's cbApplicationInclude checkbox, not from
                // the adaptor items.
                if (lvBinApplications.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbApplicationInclude).Checked)
                {
                    FarmBinApplicationDetailLightViewModel app = bin.Applications[lvBinApplications.FirstVisiblePosition + i];
                    bin.Applications.Remove(app);
                    app.Delete();

                    // The checkbox is cleared on the row view itself, because the row view stays
                    // in the list and Bind rebuilds the list afterwards.
                    lvBinApplications.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbApplicationInclude).Checked = false;
                }
            }

            GetData();
            Bind();
        }

        void ResetBin()
        {
            // Asks for confirmation. Reset calls reset, and Cancel calls close, which does
            // nothing.
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetMessage(GetString(Resource.String.resetBinConfirmation));
            builder.SetPositiveButton(GetString(Resource.String.reset), reset);
            builder.SetNegativeButton(GetString(Resource.String.cancel), close);
            AlertDialog dg = builder.Show();
            ActivityHelper.SetFont(dg);
        }

        void reset(object sender, DialogClickEventArgs e)
        {
            // The figures are shown as empty straight away, before the reset transaction is
            // stored.
            txtCurrentInv.Text = "0";
            txtSpaceAvail.Text = bin.TotalCapacity.ToString();
            txtBinCapacity.Text = bin.TotalCapacity.ToString();
            txtProgress.Text = "0%";
            rpbProgress.Progress = 0;

            // A reset is stored as an ordinary transaction into this bin with FromType "RESET" and
            // the current time. add_Application looks for the latest such entry.
            var resetTransaction = new FarmBinTransactionViewModel()
            {
                ToId = this.bin.Id,
                FromId = null,
                ToText = "Reset",
                FromText = "Reset",
                ToType = "Bin",
                FromType = "RESET",
                Date = DateTime.Now,
                FrmId = ViewModelBag.FarmMasterId
            };

            resetTransaction.Insert();

            // Reloading replaces the provisional figures above with the values computed from the
            // stored transactions.
            GetData();
            Bind();
        }

        void CalculateTransactionTotals()
        {
            // Missing inventory is read as 0 and a missing capacity as a divisor of 1.
            bin.PercentageFull = System.Convert.ToInt32((bin.CurrentInventory ?? 0) / (bin.TotalCapacity ?? 1) * 100);
        }

        void close(object sender, DialogClickEventArgs e)
        {
        }

        void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // The farm's CmpId falls back to 0. A non-read-write result puts the whole main layout
            // into read-only mode.
            accessType = authorizationManager.CheckAccountAndResourceAccess(2, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0);

            if (accessType != AccessType.ReadWrite)
            {
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.main_activity_layout));
            }
        }

        /// <summary>
        /// Click target of the custom document action view set in SetDocumentIcon. It routes the
        /// click through OnOptionsItemSelected so the documents screen opens the same way as from
        /// the menu.
        /// </summary>
        public void OnClick(View v)
        {
            this.OnOptionsItemSelected(this.menu.FindItem(Resource.Id.action_documents));
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (requestCode)
            {
                // When a result comes back with request code 2006, the document badge is refreshed
                // on the UI thread.
                case 2006:
                    RunOnUiThread(() =>
                    {
                        SetDocumentIcon();
                    });
                    break;
                // Result of the filter screen started by FilterList_Pressed with code 2010. The
                // preferences are wiped, then the current farm master id and the ViewModelBag
                // filter are saved as JSON, so GetData restores the filter only for this farm.
                case 2010:
                    ISharedPreferencesEditor preferencesEditor = Android.App.Application.Context.GetSharedPreferences("BinDetailsFilter", FileCreationMode.Private).Edit();
                    preferencesEditor.Clear().Commit();
                    preferencesEditor.PutInt("farmMasterId", ViewModelBag.FarmMasterId);
                    preferencesEditor.PutString("selectedBindDetailFilter", JsonConvert.SerializeObject(ViewModelBag.selectedBinDetailsFilter));
                    preferencesEditor.Commit();
                    break;
            }
        }

        private void SetDocumentIcon()
        {
            // Documents apply to potato storage bins only; for any other bin the item is hidden.
            if (bin.FbsId == (int)StorageType.Potato)
            {
                IStorageDocumentsDbService service = ServiceLocator.Resolve<IStorageDocumentsDbService>();
                bool hasDocs = service.HasStorageDocuments(ViewModelBag.FarmMasterId, bin.Id);

                var documentIcon = menu.FindItem(Resource.Id.action_documents);
                documentIcon.SetActionView(null); // clear ActionView so SetIcon can change the icon

                var docIcon = BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ICON_ATTACH);

                // With documents present, a custom action view shows the attachment icon plus a
                // status badge. The badge is a tick when there are new documents and a sync mark
                // otherwise, with drawables chosen by theme.
                if(hasDocs)
                {
                    documentIcon.SetActionView(Resource.Layout.actionbar_actionview_icon);
                    var actionView = documentIcon.ActionView;
                    ImageView docBtnImageView = actionView.FindViewById<ImageView>(Resource.Id.ibAttachmentIcon);
                    docBtnImageView.SetImageDrawable(docIcon);
                    actionView.SetOnClickListener(this);

                    ImageView tick = actionView.FindViewById<ImageView>(Resource.Id.ibStatusIcon);

                    if (service.HasNewStorageDocuments(ViewModelBag.FarmMasterId, bin.Id))
                    {
                        if (AppTheme.Instance.IsMitevexTheme)
                        {
                            tick.SetImageResource(Resource.Drawable.green_tick_badge_mitevex);
                        }
                        else
                        {
                            tick.SetImageResource(Resource.Drawable.green_tick_badge_v2);
                        }
                    } else
                    {
                        if (AppTheme.Instance.IsMitevexTheme)
                        {
                            tick.SetImageResource(Resource.Drawable.sync_green_mitevex);
                        }
                        else
                        {
                            tick.SetImageResource(Resource.Drawable.sync_green_v2);
                        }
                    }
                } else
                {
                    // With no documents, the plain icon is set, which works because the action
                    // view was cleared above.
                    documentIcon.SetIcon(docIcon);
                }
            } else
            {
                menu.FindItem(Resource.Id.action_documents).SetVisible(false);
            }
        }

        void SortList_pressed(object arg1, EventArgs arg2)
        {
            // Bind rebuilds the adaptor with the new grouping and calls SetSortIcon to update the
            // button.
            isGrouped = !isGrouped;
            Bind();
        }

        void SetSortIcon()
        {
            if (isGrouped)
            {
                // Expand/collapse only makes sense for grouped rows, so the button is hidden in
                // flat mode. The sort glyph also switches between the two states.
                ibCollapseExpand.Visibility = ViewStates.Visible;
                ibSortList.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\uE9A8", Resource.Color.mitevexBlue, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBlue)), valueInPixels_Outter: 125));
            }
            else
            {
                ibCollapseExpand.Visibility = ViewStates.Gone;
                ibSortList.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\uE9FF", Resource.Color.mitevexBlue, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBlue)), valueInPixels_Outter: 125));
            }
        }

        void FilterList_Pressed(object arg1, EventArgs arg2)
        {
            Intent filterListActivity = new Intent(this, typeof(FilterActivity));
            // Passes the filter tag values (only "date"), the filter type and the screen name.
            // Request code 2010 is the one OnActivityResult handles to persist the chosen filter.
            filterListActivity.PutStringArrayListExtra("FilterItemList", BinFilterStringTags.Values.ToList());
            List<string> filterTypes = new List<string>();
            filterTypes.Add(Core.FilterType.BinDetailFilter.ToString());
            filterListActivity.PutStringArrayListExtra("FilterTypeItemList", filterTypes);
            filterListActivity.PutExtra("FilterScreen", ActivityHelper.FilterScreen.BinDetailFilter.ToString());
            StartActivityForResult(filterListActivity, 2010);
        }

        void SetFilterIcon()
        {
            // The filter button shows one glyph when a filter is active and another when none is
            // set.
            if (ViewModelBag.selectedBinDetailsFilter != null)
            {
                ibFilterList.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\uEA02", Resource.Color.mitevexBlue, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBlue)), valueInPixels_Outter: 125));
            }
            else
            {
                ibFilterList.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\uE71C", Resource.Color.mitevexBlue, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBlue)), valueInPixels_Outter: 125));
            }
        }

        List<FarmBinTransactionViewModel> ApplyFilter()
        {
            List<FarmBinTransactionViewModel> innerList = bin.Transactions.ToList();
            if (ViewModelBag.selectedBinDetailsFilter != null)
            {
                // A missing start or end leaves that side open, and both bounds are inclusive. For
                // example, a start of 1 March with no end keeps every transaction dated on or
                // after 1 March.
                var startDate = ViewModelBag.selectedBinDetailsFilter.StartDateTime ?? DateTime.MinValue;
                var endDate = ViewModelBag.selectedBinDetailsFilter.EndDateTime ?? DateTime.MaxValue;

                return innerList.Where(x => x.Date >= startDate && x.Date <= endDate).Select(x => x).ToList().ToList();
            }
            else
            {
                return innerList;
            }
        }

        public void OnClick(View view, FarmBinTransactionViewModel selectedObject)
        {
            // Opens an existing transaction: both its id and the object itself go into
            // ViewModelBag for GenericTransactionActivity.
            ViewModelBag.FarmBinTransactionId = selectedObject.Id;
            ViewModelBag.CurrentTransaction = selectedObject;

            StartActivity(typeof(GenericTransactionActivity));

            MakeDeleteInvisible();
        }

        /// <summary>
        /// Called when a single group header is toggled. It keeps the expand/collapse button's
        /// rotation in step with the adaptor's IsAllExpanded state.
        /// </summary>
        public void OnHeaderStateChanged()
        {
            BinTransactionRecyclerAdaptor adaptor = (BinTransactionRecyclerAdaptor)recyclerBinTransactions.GetAdapter();

            if (adaptor.IsAllExpanded)
            {
                ibCollapseExpand.Rotation = 0;
            }
            else
            {
                ibCollapseExpand.Rotation = 180;
            }
        }

        #endregion
    }
}
