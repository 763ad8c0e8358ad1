/*
 * Shows the field scouting reports for the farm master and crop year held in ViewModelBag, keeping
 * only reports whose field the account can access, and lets the user narrow them by an inclusive
 * date range and email the checked ones. Bind and ReBind fill reports from the view model after an
 * access check, and RefreshAdapter derives filteredReports from it using startDate and endDate and
 * rebuilds the list adapter. The four date click handlers and the two date-set callbacks all
 * change the same date fields and views, then call RefreshAdapter. Checking a row updates the
 * email menu item, and that item sends the checked reports in filteredReports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core;
using AndroidX.SwipeRefreshLayout.Widget;
using Mitevex.Droid.Util;
using static Mitevex.Droid.Util.ReportUrlGenerator;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.FarmReport
{
    [Activity(Label = "@string/fieldScoutingReport_crop_zone", ParentActivity = typeof(FarmReportsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldScoutingReport : MitevexSyncActivity
    {
        /// <summary>
        /// Expandable list of reports; RefreshAdapter gives it a new adapter whenever the filter
        /// changes.
        /// </summary>
        private ExpandableListView listView;
        private FieldScoutingReportAdapter adapter;
        /// <summary>
        /// Reports that passed the access check, before any date filtering. Bind only appends, so
        /// it relies on GetData having created an empty list first.
        /// </summary>
        private List<FarmFieldReportViewModel> reports;
        /// <summary>
        /// The reports currently shown. When neither date is set this is the same object as
        /// reports, not a copy.
        /// </summary>
        private List<FarmFieldReportViewModel> filteredReports;

        /// <summary>
        /// The ImageView and RelativeLayout of each date are shown in turn: the icon while that
        /// date is cleared, the day/month/weekday block while it is set.
        /// </summary>
        private ImageView ivStartDate;
        private ImageView ivEndDate;
        private TextView txtStartDateDay;
        private TextView txtStartDateMonth;
        private TextView txtStartDateWeekDay;
        private TextView txtEndDateDay;
        private TextView txtEndDateMonth;
        private TextView txtEndDateWeekDay;
        private RelativeLayout rlStartDate;
        private RelativeLayout rlEndDate;
        /// <summary>
        /// Set when the Clear button of a date dialog is pressed and reset by its OK button;
        /// OnStartDateSet and OnEndDateSet read it to choose between clearing and applying the
        /// picked date.
        /// </summary>
        private bool startDateClearClicked;
        private bool endDateClearClicked;
        /// <summary>
        /// A null date means that side of the range is open; RefreshAdapter applies no bound for
        /// it.
        /// </summary>
        private DateTime? startDate;
        private DateTime? endDate;

        private AuthorizationManager authorizationManager;
        public FieldScoutingReport()
        {
            Threadit = true;
        }

        public override void FindViews()
        {
            // The inflated view is kept in the base class field and used for every later view
            // lookup.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldScoutingResults);
            // Only child rows get a click handler; child ids are treated as report ids in
            // listView_ItemClick.
            listView = ActivityHelper.HookUpExpandableListView(view, listView_ItemClick, null, Resource.Id.fieldScoutingReport_listView);

            BitmapUtils.SetExpandableGroupIndicator(this, listView, Resource.Drawable.FarmsIndicatorSelector, false);
            ivStartDate = view.FindViewById<ImageView>(Resource.Id.iv_start_date);
            ivEndDate = view.FindViewById<ImageView>(Resource.Id.iv_end_date);
            txtStartDateDay = view.FindViewById<TextView>(Resource.Id.txt_start_date_day);
            txtStartDateMonth = view.FindViewById<TextView>(Resource.Id.txt_start_date_month);
            txtStartDateWeekDay = view.FindViewById<TextView>(Resource.Id.txt_start_date_week_day);
            txtEndDateDay = view.FindViewById<TextView>(Resource.Id.txt_end_date_day);
            txtEndDateMonth = view.FindViewById<TextView>(Resource.Id.txt_end_date_month);
            txtEndDateWeekDay = view.FindViewById<TextView>(Resource.Id.txt_end_date_week_day);
            rlStartDate = view.FindViewById<RelativeLayout>(Resource.Id.rl_start_date);
            rlEndDate = view.FindViewById<RelativeLayout>(Resource.Id.rl_end_date);

            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.fieldScoutingResultsSwipeRefreshLayout);
            swipeLayout.SetColorSchemeColors(Color.Red, Color.Green, Color.Blue);
            // Pull-to-refresh is handled by the base class handler.
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;
            Title = GetString(Resource.String.fieldScoutingReport_crop_zone);
        }

        public override void GetData()
        {
            // Replaces the list with a new empty one, so any reports gathered earlier are dropped
            // rather than cleared in place.
            reports = new List<FarmFieldReportViewModel>();
        }

        public override void GetRefreshableData()
        {
            // Refreshable data is handled the same way: reports starts again from an empty list.
            GetData();
        }

        public override void Bind()
        {
            // A report with no FieldId is checked under field id 0, through GetValueOrDefault.
            var reportsTemp = FarmFieldReportViewModel.GetByFieldIdAndCropYear(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);

            if (reportsTemp != null && reportsTemp.Count > 0)
            {
                // Access is checked once for the distinct field ids, and each report is then
                // looked up by its own field id in the returned dictionary. Only reports whose
                // access is not None are kept.
                var verify = VerifyAccess(reportsTemp.Select(x => x.FieldId.GetValueOrDefault()).Distinct().ToArray());
                for (var i = 0; i < reportsTemp.Count; i++)
                {
                    if (verify[reportsTemp[i].FieldId.GetValueOrDefault()] != AccessType.None)
                        reports.Add(reportsTemp[i]);
                }
            }

            // Shows the unfiltered list first; RefreshAdapter below replaces it with the default
            // two-week range.
            filteredReports = reports;

            // The adapter is read-only; RecievedListItemCheckClick is called when a row's checkbox
            // changes.
            adapter = new FieldScoutingReportAdapter(this, reports, RecievedListItemCheckClick, AccessType.ReadOnly);
            listView.SetAdapter(adapter);
            ActivityHelper.ExpandExpandableListViewGroups(listView);

            //End date default to today
            DateTime end = DateTime.Today;
            // Dates are stored without their time of day, because RefreshAdapter compares date
            // parts only.
            endDate = end.Date;
            txtEndDateDay.Text = end.Date.ToString("dd");
            txtEndDateMonth.Text = end.Date.ToString("MMM");
            txtEndDateWeekDay.Text = end.Date.ToString("dddd");

            //Start date default to 2 weekss before
            DateTime start = end.AddDays(-14.00);
            startDate = start.Date;
            txtStartDateDay.Text = start.Date.ToString("dd");
            txtStartDateMonth.Text = start.Date.ToString("MMM");
            txtStartDateWeekDay.Text = start.Date.ToString("dddd");

            // With both dates set, the date blocks are shown and the empty-date icons are hidden.
            ivStartDate.Visibility = ViewStates.Gone;
            ivEndDate.Visibility = ViewStates.Gone;
            rlStartDate.Visibility = ViewStates.Visible;
            rlEndDate.Visibility = ViewStates.Visible;

            RefreshAdapter();

            //start date and end date click events
            ivStartDate.Click -= IvStartDateClicked;
            ivEndDate.Click -= IvEndDateClicked;
            rlStartDate.Click -= RlStartDateClicked;
            rlEndDate.Click -= RlEndDateClicked;

            ivStartDate.Click += IvStartDateClicked;
            ivEndDate.Click += IvEndDateClicked;
            rlStartDate.Click += RlStartDateClicked;
            rlEndDate.Click += RlEndDateClicked;
        }

        public override void ReBind()
        {
            // The list is cleared in place because filteredReports may be the same object. The
            // adapter is rebuilt even when nothing comes back, so no stale report stays listed.
            reports.Clear();
            // The same access filter as in Bind. The current date range is kept because
            // RefreshAdapter reads the existing startDate and endDate.
            var reportsTemp = FarmFieldReportViewModel.GetByFieldIdAndCropYear(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);
            if (reportsTemp != null && reportsTemp.Count > 0)
            {
                var verify = VerifyAccess(reportsTemp.Select(x => x.FieldId.GetValueOrDefault()).Distinct().ToArray());
                for (var i = 0; i < reportsTemp.Count; i++)
                {
                    if (verify[reportsTemp[i].FieldId.GetValueOrDefault()] != AccessType.None)
                        reports.Add(reportsTemp[i]);
                }
            }
            RefreshAdapter();
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Icons and visibility are set by position, so this code depends on the order of the
            // items in the menu resource: 0 add, 1 email, 2 search.
            MenuInflater.Inflate(Resource.Menu.FieldScoutingOptions, menu);
            // Kept so RecievedListItemCheckClick can show or hide the email item later.
            this.menu = menu;

            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.add_1));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.email_2));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.search_1));
            // Add and search stay hidden; the email item stays in the menu, and
            // RecievedListItemCheckClick toggles its visibility.
            menu.GetItem(0).SetVisible(false);
            menu.GetItem(2).SetVisible(false);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.menu_email_reports:
                    // EmailAllSelectedReports is passed as a callback and is run from inside
                    // ActivityHelper's check.
                    ActivityHelper.CheckForPositiveIDsForEmailVerification(this, listView, () => EmailAllSelectedReports());
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// The activity declares Orientation and ScreenSize changes, so it is not recreated on
        /// rotation; only the group indicator bounds have to be recalculated for the new width.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            ActivityHelper.SetExpandableListViewIndicatorBounds(this, listView);
        }

        /// <summary>
        /// Handler for the icon shown while the start date is cleared, so the dialog opens on
        /// today's date.
        /// </summary>
        void IvStartDateClicked(object sender, EventArgs e)
        {   //start date clicked
            DatePickerDialog dateDialog = ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, DateTime.Now);
            dateDialog.SetButton(GetString(Resource.String.ok), (a1, b1) =>
            {
                // A start after the end is refused. When the end is open, today is the limit.
                // Example: end on the 10th and pick the 12th gives -48 hours, so the toast shows
                // and nothing changes.
                var dateDiff = (endDate ?? DateTime.Today) - dateDialog.DatePicker.DateTime;

                if (dateDiff.TotalHours < 0)
                {   //starts are greater than end date
                    Toast.MakeText(this, GetString(Resource.String.fieldScoutingResults_startDateGreater), ToastLength.Short).Show();
                }
                else
                {
                    // Resetting the flag keeps OnStartDateSet from clearing a date that was just
                    // chosen.
                    startDateClearClicked = false;
                    startDate = dateDialog.DatePicker.DateTime.Date;
                    txtStartDateDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dd");
                    txtStartDateMonth.Text = dateDialog.DatePicker.DateTime.Date.ToString("MMM");
                    txtStartDateWeekDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dddd");
                    ivStartDate.Visibility = ViewStates.Gone;
                    rlStartDate.Visibility = ViewStates.Visible;
                    RefreshAdapter();
                }
            });

            // The second button replaces the dialog's usual cancel button and clears the start
            // date, opening the lower bound.
            dateDialog.SetButton2(GetString(Resource.String.fieldScoutingResults_clear), (a1, b1) =>
            {
                startDateClearClicked = true;
                startDate = null;
                txtStartDateDay.Text = "";
                txtStartDateMonth.Text = "";
                txtStartDateWeekDay.Text = "";
                ivStartDate.Visibility = ViewStates.Visible;
                rlStartDate.Visibility = ViewStates.Gone;
                RefreshAdapter();
            });

            dateDialog.Show();
        }

        void IvEndDateClicked(object sender, EventArgs e)
        {   //end date clicked
            // The end picker opens on today because the end date is cleared while this icon is
            // visible.
            DatePickerDialog dateDialog = ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, DateTime.Now);
            dateDialog.SetButton(GetString(Resource.String.ok), (a1, b1) =>
            {
                // The end must not come before the start. When the start is open, the comparison
                // uses now minus 14 days. Example: start on the 6th and pick the 5th gives -24
                // hours, so the end date is left unchanged.
                var dateDiff = dateDialog.DatePicker.DateTime - (startDate ?? DateTime.Now.AddDays(-14.00));

                if (dateDiff.TotalHours < 0)
                {   //end date is smaller then start date
                    Toast.MakeText(this, GetString(Resource.String.fieldScoutingResults_endDateError), ToastLength.Short).Show();
                    return;
                }
                else
                {
                    endDateClearClicked = false;
                    endDate = dateDialog.DatePicker.DateTime.Date;
                    txtEndDateDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dd");
                    txtEndDateMonth.Text = dateDialog.DatePicker.DateTime.Date.ToString("MMM");
                    txtEndDateWeekDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dddd");
                    ivEndDate.Visibility = ViewStates.Gone;
                    rlEndDate.Visibility = ViewStates.Visible;
                    RefreshAdapter();
                }
            });

            // Clearing the end date removes the upper bound, so RefreshAdapter keeps every dated
            // report from the start date on.
            dateDialog.SetButton2(GetString(Resource.String.fieldScoutingResults_clear), (a1, b1) =>
            {
                endDateClearClicked = true;
                endDate = null;
                txtEndDateDay.Text = "";
                txtEndDateMonth.Text = "";
                txtEndDateWeekDay.Text = "";
                ivEndDate.Visibility = ViewStates.Visible;
                rlEndDate.Visibility = ViewStates.Gone;
                RefreshAdapter();
            });

            dateDialog.Show();
        }       

        /// <summary>
        /// Handler for the visible start date block; the dialog opens on the current start date, or
        /// on today if there is none.
        /// </summary>
        void RlStartDateClicked(object sender, EventArgs e)
        {
            DatePickerDialog dateDialog = ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, (startDate ?? DateTime.Now).Date);
            dateDialog.SetButton(GetString(Resource.String.ok), (a1, b1) =>
            {
                // The same rule as in IvStartDateClicked: the start may equal the end but may not
                // be later.
                var dateDiff = (endDate ?? DateTime.Today) - dateDialog.DatePicker.DateTime;

                if (dateDiff.TotalHours < 0)
                {   //starts are greater than end date
                    Toast.MakeText(this, GetString(Resource.String.fieldScoutingResults_startDateGreater), ToastLength.Short).Show();
                    return;
                }

                startDateClearClicked = false;
                startDate = dateDialog.DatePicker.DateTime.Date;
                txtStartDateDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dd");
                txtStartDateMonth.Text = dateDialog.DatePicker.DateTime.Date.ToString("MMM");
                txtStartDateWeekDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dddd");
                ivStartDate.Visibility = ViewStates.Gone;
                rlStartDate.Visibility = ViewStates.Visible;
                RefreshAdapter();
            });

            dateDialog.SetButton2(GetString(Resource.String.fieldScoutingResults_clear), (a1, b1) =>
            {
                startDateClearClicked = true;
                startDate = null;
                txtStartDateDay.Text = "";
                txtStartDateMonth.Text = "";
                txtStartDateWeekDay.Text = "";
                ivStartDate.Visibility = ViewStates.Visible;
                rlStartDate.Visibility = ViewStates.Gone;
                RefreshAdapter();
            });

            dateDialog.Show();
        }

        void RlEndDateClicked(object sender, EventArgs e)
        {
            // Opens on the current end date, or on today once it has been cleared.
            DatePickerDialog dateDialog = ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, (endDate ?? DateTime.Now).Date);
            dateDialog.SetButton(GetString(Resource.String.ok), (a1, b1) =>
            {
                // The same rule as in IvEndDateClicked, with now minus 14 days used when there is
                // no start date.
                var dateDiff = dateDialog.DatePicker.DateTime - (startDate ?? DateTime.Now.AddDays(-14.00));

                if (dateDiff.TotalHours < 0)
                {   //end date is smaller then start date
                    Toast.MakeText(this, GetString(Resource.String.fieldScoutingResults_endDateError), ToastLength.Short).Show();
                    return;
                }
                endDateClearClicked = false;
                endDate = dateDialog.DatePicker.DateTime.Date;
                txtEndDateDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dd");
                txtEndDateMonth.Text = dateDialog.DatePicker.DateTime.Date.ToString("MMM");
                txtEndDateWeekDay.Text = dateDialog.DatePicker.DateTime.Date.ToString("dddd");
                ivEndDate.Visibility = ViewStates.Gone;
                rlEndDate.Visibility = ViewStates.Visible;
                RefreshAdapter();
            });

            dateDialog.SetButton2(GetString(Resource.String.fieldScoutingResults_clear), (a1, b1) =>
            {
                endDateClearClicked = true;
                endDate = null;
                txtEndDateDay.Text = "";
                txtEndDateMonth.Text = "";
                txtEndDateWeekDay.Text = "";
                ivEndDate.Visibility = ViewStates.Visible;
                rlEndDate.Visibility = ViewStates.Gone;
                RefreshAdapter();
            });

            dateDialog.Show();
        }

        /// <summary>
        /// Date-set callback given to the start picker. When Clear set the flag it clears the start
        /// date; otherwise it applies the picked date. It refilters in both cases.
        /// </summary>
        void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            if (startDateClearClicked)
            {   //clear clicked
                startDate = null;
                txtStartDateDay.Text = "";
                txtStartDateMonth.Text = "";
                txtStartDateWeekDay.Text = "";
                ivStartDate.Visibility = ViewStates.Visible;
                rlStartDate.Visibility = ViewStates.Gone;
            }
            else
            {
                // Here e.Date is stored as returned, without the .Date truncation the OK handlers
                // use; the filter still compares only date parts.
                startDate = e.Date;
                txtStartDateDay.Text = e.Date.ToString("dd");
                txtStartDateMonth.Text = e.Date.ToString("MMM");
                txtStartDateWeekDay.Text = e.Date.ToString("dddd");
                ivStartDate.Visibility = ViewStates.Gone;
                rlStartDate.Visibility = ViewStates.Visible;
            }
            RefreshAdapter();
        }

        /// <summary>
        /// Mirror of OnStartDateSet for the end date, ruled by endDateClearClicked.
        /// </summary>
        void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            if (endDateClearClicked)
            {   //clear clicked
                endDate = null;
                txtEndDateDay.Text = "";
                txtEndDateMonth.Text = "";
                txtEndDateWeekDay.Text = "";
                ivEndDate.Visibility = ViewStates.Visible;
                rlEndDate.Visibility = ViewStates.Gone;
            }
            else
            {
                endDate = e.Date;
                txtEndDateDay.Text = e.Date.ToString("dd");
                txtEndDateMonth.Text = e.Date.ToString("MMM");
                txtEndDateWeekDay.Text = e.Date.ToString("dddd");
                ivEndDate.Visibility = ViewStates.Gone;
                rlEndDate.Visibility = ViewStates.Visible;
            }
            RefreshAdapter();
        }

        void listView_ItemClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            // The child row id is used as the report id. FieldReportActivity gets both ids through
            // ViewModelBag, not through intent extras, so they must be set before StartActivity.
            ViewModelBag.FieldReportId = Convert.ToInt32(e.Id);
            ViewModelBag.FieldDetailId = FieldReport.GetFieldIdFromReportId(Convert.ToInt32(e.Id));
            // The analytics event records which field and report were opened and that it came from
            // the report list.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutEditJobClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, AnalyticsManager.EditJobClickedPlace.FromReport));
            Intent intent = new Intent(this, typeof(FieldReportActivity));
            StartActivity(intent);
        }

        /// <summary>
        /// Builds filteredReports from the two optional bounds. Both bounds are inclusive and
        /// compare calendar dates, so a report dated the 20th at 15:30 passes an end date of the
        /// 20th. Any set bound drops reports with no Date, and with no bounds every report is
        /// shown, undated ones included.
        /// </summary>
        void RefreshAdapter()
        {
            if (startDate != null && endDate != null)
            {
                filteredReports = reports.Where(x => x.Date != null && x.Date.Value.Date <= endDate.Value.Date && x.Date.Value.Date >= startDate.Value.Date).ToList();
            }
            else if (startDate != null && endDate == null)
            {
                filteredReports = reports.Where(x => x.Date != null && x.Date.Value.Date >= startDate.Value.Date).ToList();
            }
            else if (startDate == null && endDate != null)
            {
                filteredReports = reports.Where(x => x.Date != null && x.Date.Value.Date <= endDate.Value.Date).ToList();
            }
            else
            {
                // Aliasing instead of copying, so this view follows later changes to reports.
                filteredReports = reports;
            }

            // A new adapter is created on each filter change instead of updating the old one, and
            // groups are expanded again because a new adapter starts collapsed.
            adapter = new FieldScoutingReportAdapter(this, filteredReports, RecievedListItemCheckClick, AccessType.ReadOnly);
            listView.SetAdapter(adapter);
            ActivityHelper.ExpandExpandableListViewGroups(listView);
        }

        /// <summary>
        /// Called on every checkbox change. The email item is shown as soon as any report in the
        /// current filtered list is selected, and hidden when none is.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {
            try
            {
                // Only filteredReports is scanned, so a selected report that the date range hides
                // does not keep the email item visible.
                for (int i = 0; i < filteredReports.Count; i++)
                {
                    if (filteredReports[i].IsSelected)
                    {   //an  item is checked/unchecked
                        menu.GetItem(1).SetVisible(true);
                        return;
                    }
                }
                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception ex)
            {
                // Any exception here is logged and swallowed, and the email item keeps its
                // previous visibility.
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
            
        }

        /// <summary>
        /// Sends only the selected reports in the current date range. The local reports array hides
        /// the field of the same name.
        /// </summary>
        void EmailAllSelectedReports()
        {
            // Each report's field id is looked up again from its report id. A report without a
            // Date is labelled with the current time in the "ddd, MMM. dd" format.
            var reports = filteredReports.Where(x => x.IsSelected).Select(fr => new ReportEmailObject
            {
                ReportId = fr.Id,
                FieldId = FieldReport.GetFieldIdFromReportId(fr.Id),
                DateTime = (fr.Date ?? DateTime.Now).ToString("ddd, MMM. dd")
            }).ToArray();

            // The email is built with the farm or grower name for the current farm master, and the
            // analytics event records how many reports were sent.
            SendReportEmail(this, reports, FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId), ReportUrlType.FieldScouting);
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutEmailReportList(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), reports.Length));
        }

        /// <summary>
        /// Returns the access level for each requested field id, and Bind and ReBind index this
        /// result by field id. A new AuthorizationManager is created on each call and kept in the
        /// field.
        /// </summary>
        private Dictionary<int, AccessType> VerifyAccess(int[] fieldIds)
        {
            authorizationManager = new AuthorizationManager();
            return authorizationManager.CheckAccountAndResourceAccesses(9, ViewModelBag.AccountId, ViewModelBag.CropYear,
                                                                                                                     ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), fieldIds);
        }
    }
}
