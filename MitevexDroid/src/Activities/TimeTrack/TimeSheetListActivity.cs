/*
 * Lists the clocked-out days of one person, grouped by the adaptor, under a name header, with a
 * message when there are none. GetData reads the ids and loads the day summaries. Bind builds a
 * new adaptor over them each time and expands every group. Tapping a day opens its records and
 * passes on the same person ids and source page.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.TimeTrack
{
    /// <summary>
    /// The time sheet of one person (a farm contact, "FarmContactId", or an account user,
    /// "BrireBexId"): the days with clocked-out time, by month, with each day's total. A day opens
    /// its records (TimeSheetDetailActivity); "sourcePage" says where the sheet was opened from.
    /// </summary>
    [Activity(Label = "@string/timeSheetListTitle", ParentActivity = typeof(TimeTrackHome), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class TimeSheetListActivity : MitevexActivity
    {
        private ExpandableListView elvDays;
        private TextView tvName;
        private TextView tvEmpty;
        private TimeTrackerListAdaptor adaptor;
        /// <summary>
        /// Replaced on every GetData by the summaries loaded for the person.
        /// </summary>
        private List<TimeTrackerItemSummaryViewModel> days = new List<TimeTrackerItemSummaryViewModel>();
        private int? farmContactId;
        private int? brireBexId;
        private string sourcePage;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.TimeSheetList);
            elvDays = view.FindViewById<ExpandableListView>(Resource.Id.elvTimeSheetList);
            elvDays.ChildClick += Day_ChildClick;
            tvName = view.FindViewById<TextView>(Resource.Id.tvTimeSheetListName);
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvTimeSheetListEmpty);
            expandableListView = elvDays;
        }

        public override void GetData()
        {
            sourcePage = Intent.GetStringExtra("sourcePage");
            var agcId = Intent.GetIntExtra("BrireBexId", 0);
            var fcnId = Intent.GetIntExtra("FarmContactId", 0);
            // One person: an account user when one is given, else the farm contact.
            brireBexId = agcId != 0 ? agcId : (int?)null;
            // Only one id is kept: if both extras are given, the account user wins and the farm
            // contact is dropped. For example, BrireBexId 12 with FarmContactId 30 loads only user
            // 12's days.
            farmContactId = brireBexId == null && fcnId != 0 ? fcnId : (int?)null;
            days = TimeTrackerItemViewModel.GetAllClockedOutRecordsForSummary(farmContactId, brireBexId);
        }

        public override void GetRefreshableData()
        {
            // A refresh reloads both the ids and the day summaries from the intent.
            GetData();
        }

        public override void Bind()
        {
            if (farmContactId != null)
            {
                var farmContact = new FarmContactViewModel();
                farmContact.Get(farmContactId.Value);
                // A farm contact is named by DisplayValue1, an account user by first and last
                // name.
                tvName.Text = farmContact.DisplayValue1;
            }
            else if (brireBexId != null)
            {
                var brireBex = new BrireBexViewModel();
                brireBex.Get(brireBexId.Value);
                tvName.Text = brireBex.FirstName + " " + brireBex.LastName;
            }
            // A new adaptor is built on every bind, so rebinding after a refresh shows the
            // reloaded days.
            adaptor = new TimeTrackerListAdaptor(this, days, AccessType.Edit);
            elvDays.SetAdapter(adaptor);
            // Every group is opened after binding, so all days show without expanding each group.
            ActivityHelper.ExpandExpandableListViewGroups(elvDays);
            tvEmpty.Visibility = days.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void Day_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            var intent = new Intent(this, typeof(TimeSheetDetailActivity));
            intent.PutExtra("sourcePage", sourcePage);
            // The day is sent as text in the current culture's long date format.
            intent.PutExtra("date", adaptor.GetDate(e.GroupPosition, e.ChildPosition).ToLongDateString());
            // A null id is sent as 0, the same value GetData reads as none.
            intent.PutExtra("BrireBexId", brireBexId.GetValueOrDefault());
            intent.PutExtra("FarmContactId", farmContactId.GetValueOrDefault());
            StartActivity(intent);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
