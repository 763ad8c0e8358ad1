/*
 * Shows a farm's bin transactions between an optional start date and end date in an expandable
 * list, one page at a time, and opens a transaction's detail screen when a row is tapped. GetData
 * fills in a default two-week range, loads the first page through GetRefreshableData and wires the
 * date and paging handlers once. Bind and RefreshAdaptor then build a BinTransactionGroupAdaptor
 * from the page stored under pageIndex in binTransactions. Changing a date runs RefreshView, which
 * empties the page cache and starts again at page zero and offset zero, while Next fetches a page
 * only when it is not already cached. ControlNavItems reads the total count for the same date
 * bounds and sets the page label and the enabled state of Previous and Next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.SwipeRefreshLayout.Widget;
using Google.Android.Material.BottomNavigation;
using Braverix.CoreUi;
using static Android.Widget.ToastLength;

namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// Listing Orientation and ScreenSize in ConfigurationChanges means Android does not recreate
    /// the activity on rotation. It calls OnConfigurationChanged instead, so the loaded pages,
    /// dates and paging fields survive.
    /// </summary>
    [Android.App.Activity(Label = "@string/binTransactionList", ParentActivity = typeof(BinListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class BinTransactionListActivity : MitevexSyncActivity
    {
        private ExpandableListView listView;
        private BinTransactionGroupAdaptor adaptor;
        /// <summary>
        /// Position of the last tapped child, saved in listView_ChildClick and reselected by Bind.
        /// </summary>
        private int groupPosition;
        private int childPosition;
        /// <summary>
        /// Number of groups in the current adaptor, set by ExpandOrCollapseListview and used by
        /// listView_ChildClick to size its snapshot of expanded groups.
        /// </summary>
        private int groupCount;
        /// <summary>
        /// One entry per group, 1 for expanded and 0 for collapsed, captured just before a
        /// transaction is opened and reapplied by ExpandOrCollapseListview.
        /// </summary>
        private List<int> expandedGroups;
        private ImageButton ibExpand;
        private ImageButton ibCollapse;
        private ImageView ivStartDate;
        private ImageView ivEndDate;
        private ImageView ivPreviousItem;
        private ImageView ivNextItem;
        private TextView txtStartDateDay;
        private TextView txtStartDateMonth;
        private TextView txtStartDateWeekDay;
        private TextView txtEndDateDay;
        private TextView txtEndDateMonth;
        private TextView txtEndDateWeekDay;
        private TextView txtTotalPages;
        private RelativeLayout rlStartDate;
        private RelativeLayout rlEndDate;
        private RelativeLayout rlNavControl;
        private RelativeLayout rlPreviousItemView;
        private RelativeLayout rlNextItemView;
        private RelativeLayout rlTotalPages;
        /// <summary>
        /// True when the user pressed Clear in the start date dialog. This stops GetData from
        /// putting the default date back and makes Bind show the calendar icon in place of the date
        /// block.
        /// </summary>
        private bool startDateClearClicked;
        private bool endDateClearClicked;
        /// <summary>
        /// A null date means that side of the range is unbounded: queries send DateTime.MinValue or
        /// DateTime.MaxValue in its place.
        /// </summary>
        private DateTime? startDate;
        private DateTime? endDate;
        /// <summary>
        /// Zero-based index of the page on screen and the key into binTransactions.
        /// </summary>
        private int pageIndex;
        /// <summary>
        /// Offset passed to the query. It grows by 100 only when Next fetches a page not yet
        /// cached, so moving back and then forward again leaves it unchanged.
        /// </summary>
        private int offset;
        /// <summary>
        /// Count returned by ControlNavItems for the current date bounds, shown after the slash in
        /// the page label.
        /// </summary>
        private int totalTransactions;
        /// <summary>
        /// Guards against attaching the click handlers again on a later GetData call. Without it,
        /// one tap on Next would run every attached copy and skip pages.
        /// </summary>
        private bool navHandlersAdded;
        /// <summary>
        /// Cache of loaded pages keyed by page index. RefreshView clears it whenever the date range
        /// changes.
        /// </summary>
        Dictionary<int, List<FarmBinTransactionViewModel>> binTransactions = new Dictionary<int, List<FarmBinTransactionViewModel>>();

        public BinTransactionListActivity() : base()
        {
            Threadit = false;
        }

        public BinTransactionListActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #region methods

        public override void FindViews()
        {
            // Inflates the layout before any lookup below, since every FindViewById call searches
            // this view.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.bin_transaction_list);
            listView = ActivityHelper.HookUpExpandableListView(view, listView_ChildClick, null, Resource.Id.array_listview);
            listView.GroupClick += listView_GroupClick;
            ibExpand = ActivityHelper.HookUpImageButton(view, ibExpand_pressed, Resource.Id.ibExpand);
            ibCollapse = ActivityHelper.HookUpImageButton(view, ibCollapse_pressed, Resource.Id.ibCollapse);
            ivStartDate = view.FindViewById<ImageView>(Resource.Id.ivStartDate);
            ivEndDate = view.FindViewById<ImageView>(Resource.Id.ivEndDate);
            ivPreviousItem = view.FindViewById<ImageView>(Resource.Id.ivPreviousItem);
            ivNextItem = view.FindViewById<ImageView>(Resource.Id.ivNextItem);
            txtStartDateDay = view.FindViewById<TextView>(Resource.Id.txtStartDateDay);
            txtStartDateMonth = view.FindViewById<TextView>(Resource.Id.txtStartDateMonth);
            txtStartDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtStartDateWeekDay);
            txtEndDateDay = view.FindViewById<TextView>(Resource.Id.txtEndDateDay);
            txtEndDateMonth = view.FindViewById<TextView>(Resource.Id.txtEndDateMonth);
            txtEndDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtEndDateWeekDay);
            txtTotalPages = view.FindViewById<TextView>(Resource.Id.txtTotalPages);
            rlStartDate = view.FindViewById<RelativeLayout>(Resource.Id.rlStartDate);
            rlEndDate = view.FindViewById<RelativeLayout>(Resource.Id.rlEndDate);
            rlNavControl = view.FindViewById<RelativeLayout>(Resource.Id.rlNavControl);
            rlPreviousItemView = view.FindViewById<RelativeLayout>(Resource.Id.rlPreviousItemView);
            rlNextItemView = view.FindViewById<RelativeLayout>(Resource.Id.rlNextItemView);
            rlTotalPages = view.FindViewById<RelativeLayout>(Resource.Id.rlTotalPages);
            expandedGroups = new List<int>();

            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_refresh);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;


            // Builds the Previous and Next arrows from two glyphs of the tab icon font, drawn
            // white on a transparent 40 dp square. The first glyph goes on Previous and the second
            // on Next.
            Typeface tf = Typeface.CreateFromAsset(Assets, "fonts/" + TabsFontIcons.FontFileName);
            string streamIconUp = '\uE912'.ToString();
            string streamIconDown = '\uE913'.ToString();
            int pad = AndroidUtility.ConvertDpToPixels(Resources, 40);
            int iconSize = AndroidUtility.ConvertDpToPixels(Resources, 40);

            Color colour = new Color(ContextCompat.GetColor(this, Resource.Color.white));

            ivNextItem.SetImageDrawable(BitmapUtils.GetDrawable(new[] { streamIconDown }, this, pad, pad, new[] { iconSize }, tf, new[] { 4 }, null, Color.Transparent, colour));
            ivPreviousItem.SetImageDrawable(BitmapUtils.GetDrawable(new[] { streamIconUp }, this, pad, pad, new[] { iconSize }, tf, new[] { 4 }, null, Color.Transparent, colour));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Handles the toolbar's up arrow as a back press and returns true, so the framework
            // does not also run its own up navigation.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void GetData()
        {
            // Clears the bin selection held in the shared ViewModelBag while this list is open.
            ViewModelBag.CurrentBin = null;

            // The default range ends today and starts 14 days earlier; for example, if today is 20
            // March, the range runs from 6 March to 20 March.
            DateTime dt2 = DateTime.Today;
            DateTime dt1 = dt2.AddDays(-14);

            // Applies a default only when there is no date and the user has not cleared it, so a
            // chosen or cleared date survives repeated GetData calls.
            if (!endDate.HasValue && !endDateClearClicked)
            {
                endDate = dt2.Date;
                txtEndDateDay.Text = dt2.Date.ToString("dd");
                txtEndDateMonth.Text = dt2.Date.ToString("MMM");
                txtEndDateWeekDay.Text = dt2.Date.ToString("dddd");
            }

            if (!startDate.HasValue && !startDateClearClicked)
            {
                startDate = dt1.Date;
                txtStartDateDay.Text = dt1.Date.ToString("dd");
                txtStartDateMonth.Text = dt1.Date.ToString("MMM");
                txtStartDateWeekDay.Text = dt1.Date.ToString("dddd");
            }
            
            // Loads the page at the current pageIndex into binTransactions, which Bind needs
            // before it indexes that key.
            GetRefreshableData();

            if (navHandlersAdded)
            {
                return;
            }
            navHandlersAdded = true;

            //calendar view
            ivStartDate.Click += (s, args) =>
            {
                DatePickerDialog startDialog = ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, DateTime.Now);
                this.UpdateStartDateDialog(startDialog);
                startDialog.Show();
            };

            rlStartDate.Click += (s, args) =>
            {
                DatePickerDialog startDialog = ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, startDate.GetValueOrDefault(DateTime.Now).Date);
                this.UpdateStartDateDialog(startDialog);
                startDialog.Show();
            };

            ivEndDate.Click += (s, args) =>
            {
                DatePickerDialog endDialog = ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, DateTime.Now);
                this.UpdateEndDateDialog(endDialog);
                endDialog.Show();
            };

            rlEndDate.Click += (s, args) =>
            {
                DatePickerDialog endDialog = ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, endDate.GetValueOrDefault(DateTime.Now).Date);
                this.UpdateEndDateDialog(endDialog);
                endDialog.Show();
            };

            // Earlier pages are always cached, so Previous only rebinds and never queries.
            // Reaching page zero disables it, and Next is enabled again because a later page is
            // known to exist.
            rlPreviousItemView.Click += (object sender, EventArgs e) =>
            {
                pageIndex--;
                if (pageIndex == 0)
                {
                    rlPreviousItemView.Enabled = false;
                }
                RefreshAdaptor();
                rlNextItemView.Enabled = true;
            };

            rlNextItemView.Click += (object sender, EventArgs e) =>
            {
                rlPreviousItemView.Enabled = true;
                pageIndex++;
                if (!(binTransactions.ContainsKey(pageIndex)))
                {
                    offset += 100;
                    GetRefreshableData();
                }
                // This compares the page number with the page total, the value also printed
                // after the "/" in the page counter, so Next turns off once the shown page number
                // reaches that figure.
                if (pageIndex + 1 >= totalTransactions)
                {
                    rlNextItemView.Enabled = false;
                }
                RefreshAdaptor();
            };
        }

        public override void Bind()
        {
            // The Dictionary indexer throws if pageIndex has no entry, so this relies on GetData
            // or RefreshView having loaded the current page first.
            if (binTransactions[pageIndex] != null)
            {
                adaptor = new BinTransactionGroupAdaptor(this, binTransactions[pageIndex].ToArray(), ItemChecked);
                listView.SetAdapter(adaptor);
                ExpandOrCollapseListview();
                // Restores the selection from the last tapped child, so returning from the detail
                // screen lands on the same row.
                listView.SetSelectedChild(groupPosition, childPosition, true);
                listView.Visibility = ViewStates.Visible;
                listView.Clickable = true;
            }

            Drawable indicator = ContextCompat.GetDrawable(this, Resource.Drawable.expander_indicator_bg);

            // The Mitevex theme uses its own expand and collapse images. Other themes keep the
            // existing images and tint them, along with the group indicator, green with SrcAtop.
            if (AppTheme.Instance.IsMitevexTheme)
            {
                ibExpand.SetImageResource(Resource.Mipmap.expand);
                ibCollapse.SetImageResource(Resource.Mipmap.collapse);
            }
            else
            {
                var textColor = new Color(ContextCompat.GetColor(this, Resource.Color.green));
                ibExpand.SetColorFilter(textColor, PorterDuff.Mode.SrcAtop);
                ibCollapse.SetColorFilter(textColor, PorterDuff.Mode.SrcAtop);

                var indicatorColor = new Color(ContextCompat.GetColor(this, Resource.Color.green2));
                indicator.SetColorFilter(indicatorColor, PorterDuff.Mode.SrcAtop);
            }

            listView.SetGroupIndicator(indicator);

            // Shows the date blocks by default, then swaps in the calendar icon for each side the
            // user has cleared.
            ivStartDate.Visibility = ViewStates.Gone;
            ivEndDate.Visibility = ViewStates.Gone;
            rlStartDate.Visibility = ViewStates.Visible;
            rlEndDate.Visibility = ViewStates.Visible;

            if (startDateClearClicked)
            {
                ivStartDate.Visibility = ViewStates.Visible;
                rlStartDate.Visibility = ViewStates.Gone;
            }
            if (endDateClearClicked)
            {
                ivEndDate.Visibility = ViewStates.Visible;
                rlEndDate.Visibility = ViewStates.Gone;
            }
            // Runs last so the page label and Previous/Next state match the page just bound.
            ControlNavItems();
        }
        #endregion

        #region methods

        public override void ReBind()
        {
            Bind();
        }

        #endregion

        #region lifecycle

        public override void GetRefreshableData()
        {
            // Fetches from the current offset, so the page is whatever the query returns from
            // there for the farm and date bounds. The result overwrites any entry already stored
            // under pageIndex.
            List<FarmBinTransactionViewModel> localBinTransactions = FarmBinTransactionViewModel.GetAllByFarmIdLight(ViewModelBag.FarmMasterId, startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue), offset);
            binTransactions[pageIndex] = localBinTransactions;
        }

        public override void Refresh()
        {
        }

        #endregion

        #region methods

        #region Events

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Runs because rotation no longer recreates the activity. The group indicator bounds
            // depend on the list's width, so they are reset for the new configuration.
            ActivityHelper.SetExpandableListViewIndicatorBounds(this, listView);
        }

        private void ItemChecked(CheckBox box)
        {
        }

        /// <summary>
        /// Replaces the dialog's positive and negative buttons. OK keeps the picked date, while
        /// Clear sets the flag before UpdateStartDate, which then ignores the date and empties the
        /// start bound.
        /// </summary>
        private void UpdateStartDateDialog(DatePickerDialog d)
        {
            d.SetButton(GetString(Resource.String.ok), (a, e) =>
            {
                startDateClearClicked = false;
                UpdateStartDate(d.DatePicker.DateTime.Date);
            });
            d.SetButton2(GetString(Resource.String.clear), (a, e) =>
            {
                startDateClearClicked = true;
                UpdateStartDate(d.DatePicker.DateTime.Date);
            });
        }

        private void UpdateEndDateDialog(DatePickerDialog d)
        {
            d.SetButton(GetString(Resource.String.ok), (a, e) =>
            {
                endDateClearClicked = false;
                UpdateEndDate(d.DatePicker.DateTime.Date);
            });
            d.SetButton2(GetString(Resource.String.clear), (a, e) =>
            {
                endDateClearClicked = true;
                UpdateEndDate(d.DatePicker.DateTime.Date);
            });
        }

        private void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
        }

        /// <summary>
        /// An invalid date leaves the old start date and the view unchanged apart from the toast.
        /// Setting or clearing a date goes through RefreshView, which restarts paging from the
        /// first page.
        /// </summary>
        private void UpdateStartDate(DateTime date)
        {
            bool validDate = true;
            if (startDateClearClicked)
            {
                startDate = null;
                txtStartDateDay.Text = "";
                txtStartDateMonth.Text = "";
                txtStartDateWeekDay.Text = "";

                ivStartDate.Visibility = ViewStates.Visible;
                rlStartDate.Visibility = ViewStates.Gone;
            }
            else
            {
                validDate = ValidateStartDate(date);
                if (validDate)
                {
                    startDate = date;
                    txtStartDateDay.Text = date.ToString("dd");
                    txtStartDateMonth.Text = date.ToString("MMM");
                    txtStartDateWeekDay.Text = date.ToString("dddd");

                    ivStartDate.Visibility = ViewStates.Gone;
                    rlStartDate.Visibility = ViewStates.Visible;
                }
            }
            if (validDate)
            {
                RefreshView();
            }
        }

        private void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors UpdateStartDate for the end bound: clearing removes the upper limit, and a date
        /// earlier than the start date is rejected.
        /// </summary>
        private void UpdateEndDate(DateTime date)
        {
            bool validDate = true;
            if (endDateClearClicked)
            {
                endDate = null;
                txtEndDateDay.Text = "";
                txtEndDateMonth.Text = "";
                txtEndDateWeekDay.Text = "";

                ivEndDate.Visibility = ViewStates.Visible;
                rlEndDate.Visibility = ViewStates.Gone;
            }
            else
            {
                validDate = ValidateEndDate(date);
                if (validDate)
                {
                    endDate = date;
                    txtEndDateDay.Text = date.ToString("dd");
                    txtEndDateMonth.Text = date.ToString("MMM");
                    txtEndDateWeekDay.Text = date.ToString("dddd");

                    ivEndDate.Visibility = ViewStates.Gone;
                    rlEndDate.Visibility = ViewStates.Visible;
                }
            }
            if (validDate)
            {
                RefreshView();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The parameter hides the startDate field. A start later than the end date gives negative
        /// hours and fails; for example, start 10 March and end 9 March give -24. Equal dates pass,
        /// and any start passes when there is no end date.
        /// </summary>
        private bool ValidateStartDate(DateTime startDate)
        {
            bool isValid = true;
            if (endDate != null)
            {
                if ((endDate.Value - startDate).TotalHours < 0)
                {
                    Toast.MakeText(this, GetString(Resource.String.invalidDateRange), Short).Show();
                    isValid = false;
                }
            }
            return isValid;
        }

        private bool ValidateEndDate(DateTime endDate)
        {
            bool isValid = true;
            if (startDate != null)
            {
                if ((endDate - startDate.Value).TotalHours < 0)
                {
                    Toast.MakeText(this, GetString(Resource.String.invalidDateRange), Short).Show();
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Order matters here. Paging is reset before the first page is reloaded, RefreshAdaptor
        /// needs binTransactions[0] to exist, and ControlNavItems runs last so its fresh count
        /// overwrites the label RefreshAdaptor wrote with the old total.
        /// </summary>
        private void RefreshView()
        {
            binTransactions.Clear();
            pageIndex = 0;
            offset = 0;
            rlNavControl.Visibility = ViewStates.Visible;
            rlTotalPages.Visibility = ViewStates.Visible;
            GetRefreshableData();
            RefreshAdaptor();
            ControlNavItems();
        }

        private void ControlNavItems()
        {
            // Queries the count on every call with the same bounds as GetRefreshableData, so the
            // label follows the current date range.
            totalTransactions = FarmBinTransactionViewModel.GetAllTransactionsCountByFarmId(ViewModelBag.FarmMasterId, startDate.GetValueOrDefault(DateTime.MinValue), endDate.GetValueOrDefault(DateTime.MaxValue));
            // Previous is enabled only when the view is past the first page.
            rlPreviousItemView.Enabled = pageIndex > 0;
            // An empty current page shows "0/0" and disables Next, whatever the count returned.
            if (binTransactions[pageIndex].Count == 0)
            {
                txtTotalPages.Text = "0" + "/" + "0";
                rlNextItemView.Enabled = false;
                return;
            }
            // Worked example: with pageIndex 0 and a total of 5, the label reads "1/5" and Next
            // stays enabled.
            txtTotalPages.Text = (pageIndex + 1).ToString() + "/" + totalTransactions.ToString();
            // Next is enabled only when a page follows the current one, matching the check in the
            // Next handler that turns it off once pageIndex + 1 reaches the page total.
            if (pageIndex + 1 < totalTransactions)
            {
                rlNextItemView.Enabled = true;
                return;
            }
            rlNextItemView.Enabled = false;
        }

        private void RefreshAdaptor()
        {
            // Uses the totalTransactions value from the last ControlNavItems call for the label,
            // as it does not query the count itself.
            if (binTransactions[pageIndex] == null)
            {
                return;
            }
            adaptor = new BinTransactionGroupAdaptor(this, binTransactions[pageIndex].ToArray(), ItemChecked);
            listView.SetAdapter(adaptor);
            ExpandOrCollapseListview();
            txtTotalPages.Text = (pageIndex + 1).ToString() + "/" + totalTransactions.ToString();
        }

        void listView_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            // The clicked row's view Id is taken as the transaction Id and matched against the
            // current page.
            int TransactionId = Convert.ToInt32(e.ClickedView.Id);

            //remember position
            groupPosition = e.GroupPosition;
            childPosition = e.ChildPosition;

            // Snapshots the expanded state of each group before leaving, so the same groups are
            // open when the list is rebound.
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

            // FirstOrDefault yields null when no transaction on this page has that Id, and that
            // null is what gets stored as the current transaction.
            var selectedGroşup = binTransactions[pageIndex].FirstOrDefault(x => x.Id == TransactionId);

            ViewModelBag.FarmBinTransactionId = TransactionId;
            ViewModelBag.CurrentTransaction = selectedGroşup;
            StartActivity(typeof(GenericTransactionActivity));
        }

        private void ExpandOrCollapseListview()
        {
            // Expands every group first, then collapses them all again only when there is more
            // than one group and the child count the adaptor returns for GroupCount is above 20.
            // The expand and collapse buttons are set to match.
            ActivityHelper.ExpandExpandableListViewGroups(listView);
            groupCount = adaptor.GroupCount;

            if ((adaptor.GroupCount > 1) && (adaptor.ChildrenCount(adaptor.GroupCount) > 20))
            {
                ActivityHelper.CollapseExpandableListViewGroups(listView);
                ibExpand.Visibility = ViewStates.Visible;
                ibCollapse.Visibility = ViewStates.Gone;
            }
            else
            {
                ibExpand.Visibility = ViewStates.Gone;
                ibCollapse.Visibility = ViewStates.Visible;
            }

            // A saved snapshot overrides that choice whenever it covers at least as many groups as
            // the current adaptor has. It is not cleared on a page or date change, so it also
            // applies to any later page it covers.
            if (expandedGroups != null && expandedGroups.Count > 0 && (expandedGroups.Count >= adaptor.GroupCount))
            {
                for (int g = 0; g < adaptor.GroupCount; g++)
                {
                    if (expandedGroups[g] == 1)
                        listView.ExpandGroup(g);
                    else
                        listView.CollapseGroup(g);
                }
            }
        }

        /// <summary>
        /// Only one of the two buttons is shown at a time; it offers the opposite of the state just
        /// applied to all groups.
        /// </summary>
        void ibExpand_pressed(object sender, EventArgs e)
        {
            if (listView.ExpandableListAdapter != null)
            {
                ActivityHelper.ExpandExpandableListViewGroups(listView);
            }
            ibExpand.Visibility = ViewStates.Gone;
            ibCollapse.Visibility = ViewStates.Visible;
        }

        void ibCollapse_pressed(object sender, EventArgs e)
        {
            if (listView.ExpandableListAdapter != null)
            {
                ActivityHelper.CollapseExpandableListViewGroups(listView);
            }
            ibCollapse.Visibility = ViewStates.Gone;
            ibExpand.Visibility = ViewStates.Visible;
        }

        void listView_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            // Toggles the tapped group and sets the buttons from that group alone, so the button
            // offers the opposite of the last group action.
            if (listView.IsGroupExpanded(e.GroupPosition))
            {
                listView.CollapseGroup(e.GroupPosition);
                ibExpand.Visibility = ViewStates.Visible;
                ibCollapse.Visibility = ViewStates.Gone;
            }
            else
            {
                listView.ExpandGroup(e.GroupPosition);
                ibExpand.Visibility = ViewStates.Gone;
                ibCollapse.Visibility = ViewStates.Visible;
            }
        }

        #endregion

        #endregion
    }
}
