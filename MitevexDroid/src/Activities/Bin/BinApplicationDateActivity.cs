/*
 * Edits the start and end of a bin application through separate date and time pickers, shows the
 * span in hours, and hands both values back to BinApplicationDetailsActivity when the user leaves.
 * GetData parses the StartTime and EndTime extras. Each picker callback checks the new value
 * against the other end, updates one field, then recomputes the span through DateChanged.
 * isEndDateSet records whether an end exists: until one does, start edits are never refused and
 * drag the end along with them.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Android.Views;
using Android.Graphics;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Bin
{
    [Activity(Label = "@string/applicationDate", ParentActivity = typeof(BinApplicationDetailsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class BinApplicationDateActivity : MitevexActivity
    {
        /// <summary>
        /// Working values. Each picker changes only the date part or only the time part, keeping
        /// the other part and setting seconds to 0.
        /// </summary>
        private DateTime startDateTime;
        private DateTime endDateTime;

        private TextView txtStartDate;
        private TextView txtEndDate;
        private TextView txtStartTime;
        private TextView txtEndTime;
        private TextView txtTime;
        /// <summary>
        /// False when no EndTime extra arrived and no end edit has been accepted yet. While false,
        /// endDateTime copies every start change and start edits skip the order check.
        /// </summary>
        private bool isEndDateSet;

        public BinApplicationDateActivity()
        {
            Threadit = true;    
        }

        public BinApplicationDateActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.BinApplicationDate);

            this.txtTime = ActivityHelper.FindTextView(this.view, Resource.Id.txtTime);

            var componentFont = "OpenSans-Regular.ttf";

            var container = view.FindViewById(Resource.Id.llDateTime);

            container.FindViewById<TextView>(Resource.Id.txtStart).Text = GetString(Resource.String.start) + ": ";
            container.FindViewById<TextView>(Resource.Id.txtEnd).Text = GetString(Resource.String.end) + ": ";

            this.txtStartDate = container.FindViewById<TextView>(Resource.Id.txtDateStart);
            ActivityHelper.SetFont(this.txtStartDate, componentFont);
            this.txtEndDate = container.FindViewById<TextView>(Resource.Id.txtDateEnd);
            ActivityHelper.SetFont(this.txtEndDate, componentFont);
            this.txtStartTime = container.FindViewById<TextView>(Resource.Id.txtTimeStart);
            ActivityHelper.SetFont(this.txtStartTime, componentFont);
            this.txtEndTime = container.FindViewById<TextView>(Resource.Id.txtTimeEnd);
            ActivityHelper.SetFont(this.txtEndTime, componentFont);

            txtStartDate.Click += txtStartDate_Click;
            txtEndDate.Click += txtEndDate_Click;
            txtStartTime.Click += txtStartTime_Click;
            txtEndTime.Click += txtEndTime_Click;
        }

        public override void GetData()
        {
            var startTime = Intent.GetStringExtra("StartTime");
            // Convert.ToDateTime returns DateTime.MinValue for a null string and throws on text it
            // cannot parse in the current culture.
            this.startDateTime = Convert.ToDateTime(startTime);

            var endTime = Intent.GetStringExtra("EndTime");
            if (endTime != null)
            {
                this.endDateTime = Convert.ToDateTime(endTime);
                this.isEndDateSet = true;
            }
            else
            {
                // With no end supplied the end defaults to now. If the start is later than now,
                // the span Bind shows is negative until the start is edited.
                this.endDateTime = DateTime.Now;
            }
        }

        public override void GetRefreshableData()
        {

        }

        public override void Bind()
        {
            this.txtStartDate.Text = this.startDateTime.ToString("ddd, MMM. dd");
            this.txtEndDate.Text = this.endDateTime.ToString("ddd, MMM. dd");

            this.txtStartTime.Text = this.startDateTime.ToString("h:mm tt");
            this.txtEndTime.Text = this.endDateTime.ToString("h:mm tt");

            // Span in hours with two decimals. For example, 08:00 to 13:30 gives 5.5, shown as
            // 5.50 followed by the hours string.
            this.txtTime.Text = (this.endDateTime - this.startDateTime).TotalHours.ToString("#0.00") + " " + GetString(Resource.String.hours);
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        protected override void OnPause()
        {
            base.OnPause();

            ViewModelBag.SaveState();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // Home goes through OnBackPressed, so both ways out return the same result.
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Always returns Ok with both values, edited or not. Plain ToString writes the current
            // culture's default format, which is the form Convert.ToDateTime in GetData parses.
            var intent = new Intent(this, typeof(BinApplicationDetailsActivity));
            intent.PutExtra("StartTime", this.startDateTime.ToString());
            intent.PutExtra("EndTime", this.endDateTime.ToString());

            SetResult(Android.App.Result.Ok, intent);
            Finish();
        }

        void txtStartDate_Click(object sender, System.EventArgs e)
        {
            var dateDialog = (Dialog)ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, this.startDateTime);
            dateDialog.SetTitle(Resource.String.dateStart);
            dateDialog.Show();
        }

        private void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Keeps the current start time of day and replaces only the date.
            var dateTime = new DateTime
                (
                    e.Date.Year,
                    e.Date.Month,
                    e.Date.Day,
                    this.startDateTime.Hour,
                    this.startDateTime.Minute,
                    0
                );

            var dateDifference = this.endDateTime - dateTime;
            // A start after the end is refused only once an end exists. For example, an end on day
            // 5 at 10:00 and a picked start on day 6 at 09:00 give -23 hours, so the toast shows
            // and nothing changes.
            if (dateDifference.TotalHours < 0 && this.isEndDateSet)
            {
                Toast.MakeText(this, Resource.String.startDateMessage, ToastLength.Short).Show();
                return;
            }
            this.startDateTime = dateTime;
            this.txtStartDate.Text = this.startDateTime.ToString("ddd, MMM. dd");

            // Without an end, the end copies the new start, so the span shows 0.00 hours.
            if (!isEndDateSet)
            {
                this.endDateTime = dateTime;
                this.txtEndDate.Text = this.endDateTime.ToString("ddd, MMM. dd");
                this.txtEndTime.Text = this.endDateTime.ToString("h:mm tt");
            }

            DateChanged();
        }

        void txtEndDate_Click(object sender, System.EventArgs e)
        {
            var dateDialog = (Dialog)ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, this.endDateTime);
            dateDialog.SetTitle(Resource.String.dateEnd);
            dateDialog.Show();
        }

        private void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Keeps the current end time of day and swaps only the date.
            var dateTime = new DateTime
                (
                    e.Date.Year,
                    e.Date.Month,
                    e.Date.Day,
                    this.endDateTime.Hour,
                    this.endDateTime.Minute,
                    0
                );

            var dateDifference = dateTime - this.startDateTime;
            // The end may never come before the start, whether or not an end was set earlier;
            // equal values give 0 hours and pass.
            if (dateDifference.TotalHours < 0)
            {
                Toast.MakeText(this, Resource.String.endDateMessage, ToastLength.Short).Show();
                return;
            }

            // Any accepted end edit fixes the end, so later start edits are checked against it and
            // no longer move it.
            this.isEndDateSet = true;

            this.endDateTime = dateTime;
            this.txtEndDate.Text = this.endDateTime.ToString("ddd, MMM. dd");

            DateChanged();
        }

        void txtStartTime_Click(object sender, EventArgs e)
        {
            var timeDialog = (Dialog)ActivityHelper.CreateTimePickerDialog(this, OnStartTimeSet, this.startDateTime.Hour, this.startDateTime.Minute);
            timeDialog.SetTitle(Resource.String.timeStart);
            timeDialog.Show();
        }

        private void OnStartTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            // Keeps the start date and replaces only the hour and minute.
            var dateTime = new DateTime
                (
                    this.startDateTime.Year,
                    this.startDateTime.Month,
                    this.startDateTime.Day,
                    e.HourOfDay,
                    e.Minute,
                    0
                );

            var dateDifference = this.endDateTime - dateTime;
            // Same rule as for the start date. For example, an end at 12:00 and a picked start at
            // 13:15 on the same day give -1.25 hours, which is refused once an end exists.
            if (dateDifference.TotalHours < 0 && this.isEndDateSet)
            {
                Toast.MakeText(this, Resource.String.startTimeMessage, ToastLength.Short).Show();
                return;
            }

            this.startDateTime = dateTime;
            this.txtStartTime.Text = this.startDateTime.ToString("h:mm tt");

            // Moves the unset end to the new start so it never lags behind it.
            if (!isEndDateSet)
            {
                this.endDateTime = dateTime;
                this.txtEndDate.Text = this.endDateTime.ToString("ddd, MMM. dd");
                this.txtEndTime.Text = this.endDateTime.ToString("h:mm tt");
            }

            DateChanged();
        }

        void txtEndTime_Click(object sender, EventArgs e)
        {
            var timeDialog = (Dialog)ActivityHelper.CreateTimePickerDialog(this, OnEndTimeSet, this.endDateTime.Hour, this.endDateTime.Minute);
            timeDialog.SetTitle(Resource.String.timeEnd);
            timeDialog.Show();
        }

        private void OnEndTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            var dateTime = new DateTime
                    (
                        this.endDateTime.Year,
                        this.endDateTime.Month,
                        this.endDateTime.Day,
                        e.HourOfDay,
                        e.Minute,
                        0
                    );

            // For example, a start at 09:00 and a picked end at 08:30 on the same day give -0.5
            // hours, so the new end is refused.
            var dateDifference = dateTime - this.startDateTime;
            if (dateDifference.TotalHours < 0)
            {
                Toast.MakeText(this, Resource.String.endTimeMessage, ToastLength.Short).Show();
                return;
            }

            // Marks the end as set, as OnEndDateSet does.
            this.isEndDateSet = true;
            this.endDateTime = dateTime;
            this.txtEndTime.Text = this.endDateTime.ToString("h:mm tt");

            DateChanged();
        }

        private void DateChanged()
        {
            // Recomputes the label from both fields after each accepted edit, with the same
            // formula as Bind.
            this.txtTime.Text = (this.endDateTime - this.startDateTime).TotalHours.ToString("#0.00") + " " + GetString(Resource.String.hours);
        }
    }
}
