/*
 * Edits the start and end of one time tracker entry, loaded by the Id extra, and keeps the date
 * and time pickers, the total-hours field and the entry's times in step. GetData loads the entry
 * and the person ids. Bind shows the person's name, initial and status ring, then ShowTimes writes
 * the dates, times and hours. Picker results go through SetStart or SetEnd, which keep the start
 * no later than the end and redraw, while typed hours move the end from the start. Save writes the
 * times through Update and closes; Delete asks for confirmation first.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.TimeTrack
{
    /// <summary>
    /// Edits one finished time sheet entry (a TimeTrackerItem, "Id"): its start and end day and
    /// time, or its total hours, which move the end. The entry can also be deleted with its notes.
    /// The person is the farm contact ("FarmContactId") or the account user ("BrireBexId"); the
    /// ring shows "StatusId". Opened from the day's records, the work log and the map, which reload
    /// the entries when they are shown again. It shares the note screen's layout, without the
    /// category and comment rows.
    /// </summary>
    [Activity(Label = "@string/timeSheetEditTitle", ParentActivity = typeof(TimeSheetDetailActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class TimeSheetEditActivity : MitevexActivity
    {
        /// <summary>
        /// ShowDialog is given one of these ids, and OnCreateDialog matches it to choose which
        /// picker to build.
        /// </summary>
        private const int START_DATE_DIALOG_ID = 1;
        private const int END_DATE_DIALOG_ID = 2;
        private const int START_TIME_DIALOG_ID = 3;
        private const int END_TIME_DIALOG_ID = 4;
        private TimeTrackerItemViewModel timeTrackerItem;
        private int id;
        private int statusId;
        private int? brireBexId;
        private int? farmContactId;
        private ImageView ivContactRoundPic;
        private TextView txtContactPic;
        private TextView txtContactName;
        private TextView txtContactPosition;
        private TextView txtStartDate;
        private TextView txtStartTime;
        private TextView txtEndDate;
        private TextView txtEndTime;
        private EditText etTotalHours;
        /// <summary>
        /// False while the hours field is written from the times, so the write is not read back.
        /// </summary>
        private bool totalHourChangeFromUser = true;

        /// <summary>
        /// Each picker opens on the entry's current value; for an entry with no end, the end
        /// pickers open on the current time.
        /// </summary>
        protected override Dialog OnCreateDialog(int dialogId)
        {
            switch (dialogId)
            {
                case START_DATE_DIALOG_ID:
                    return ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, timeTrackerItem.StartTime);
                case END_DATE_DIALOG_ID:
                    return ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, EndTime);
                case START_TIME_DIALOG_ID:
                    return ActivityHelper.CreateTimePickerDialog(this, OnStartTimeSet, timeTrackerItem.StartTime.Hour, timeTrackerItem.StartTime.Minute);
                case END_TIME_DIALOG_ID:
                    return ActivityHelper.CreateTimePickerDialog(this, OnEndTimeSet, EndTime.Hour, EndTime.Minute);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The entry's end; an entry that never ended counts as ending now.
        /// </summary>
        private DateTime EndTime
        {
            // For example, an entry started at 8:00 AM with no end, viewed at 11:15 AM, shows an
            // end of 11:15 AM and 3.25 hours.
            get { return timeTrackerItem.EndTime.GetValueOrDefault(DateTime.Now); }
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.mitevex_activity_time_track_note);
            txtContactPic = FindViewById<TextView>(Resource.Id.txt_contact_pic);
            ivContactRoundPic = FindViewById<ImageView>(Resource.Id.iv_contact_round_image);
            txtContactName = FindViewById<TextView>(Resource.Id.txt_contact_name);
            txtContactPosition = FindViewById<TextView>(Resource.Id.txt_contact_position);
            etTotalHours = FindViewById<EditText>(Resource.Id.et_totalHours);
            txtStartDate = ActivityHelper.FindTextView(view, Resource.Id.txt_start_date, () => { ShowDialog(START_DATE_DIALOG_ID); });
            txtStartTime = ActivityHelper.FindTextView(view, Resource.Id.txt_start_time, () => { ShowDialog(START_TIME_DIALOG_ID); });
            txtEndDate = ActivityHelper.FindTextView(view, Resource.Id.txt_end_date, () => { ShowDialog(END_DATE_DIALOG_ID); });
            txtEndTime = ActivityHelper.FindTextView(view, Resource.Id.txt_end_time, () => { ShowDialog(END_TIME_DIALOG_ID); });
            // The shared note layout's category and comment rows are hidden because this screen
            // edits only times.
            FindViewById(Resource.Id.rl_category).Visibility = ViewStates.Gone;
            FindViewById(Resource.Id.ll_comments).Visibility = ViewStates.Gone;
            // ShowTimes also writes this field, which the totalHourChangeFromUser flag guards
            // against.
            etTotalHours.TextChanged += TotalHours_TextChanged;
        }

        public override void GetData()
        {
            // A missing extra reads as 0; for the person ids, 0 becomes null, meaning none was
            // given.
            id = Intent.GetIntExtra("Id", 0);
            statusId = Intent.GetIntExtra("StatusId", 0);
            var agcId = Intent.GetIntExtra("BrireBexId", 0);
            var fcnId = Intent.GetIntExtra("FarmContactId", 0);
            brireBexId = agcId != 0 ? agcId : (int?)null;
            farmContactId = fcnId != 0 ? fcnId : (int?)null;

            timeTrackerItem = new TimeTrackerItemViewModel();
            timeTrackerItem.Get(id);
            // A StatusId extra of 0 falls back to the status stored on the entry.
            if (statusId == 0)
                statusId = timeTrackerItem.StatusId;
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            string firstName = null, lastName = null, position = null;
            // A farm contact takes precedence over an account user, as on the note screen.
            if (farmContactId != null)
            {
                var farmContact = new FarmContactViewModel();
                farmContact.Get(farmContactId.Value);
                firstName = farmContact.FirstName;
                lastName = farmContact.LastName;
                position = farmContact.Relationship;
            }
            else if (brireBexId != null)
            {
                var brireBex = new BrireBexViewModel();
                brireBex.Get(brireBexId.Value);
                firstName = brireBex.FirstName;
                lastName = brireBex.LastName;
                position = brireBex.Title;
            }
            // If no person is found, both names are null and the name shows as a single space.
            txtContactName.Text = firstName + " " + lastName;
            txtContactPosition.Text = position;
            // The initial circle is filled only when there is a first name; its letter is the
            // upper-cased first character.
            if (!string.IsNullOrEmpty(firstName))
            {
                txtContactPic.Text = firstName.ToUpper().First().ToString();
                // The color is set only when the background is a GradientDrawable; otherwise the
                // background is left as it is.
                if (txtContactPic.Background is GradientDrawable background)
                    background.SetColor((int)BitmapUtils.GenerateRandomColor(this, firstName));
            }

            // Started shows a yellow ring, paused a green one, and every other status a red one.
            switch (statusId)
            {
                case TimeTrackerItem.StatusIdStarted:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Yellow);
                    break;
                case TimeTrackerItem.StatusIdPaused:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Green);
                    break;
                default:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Red);
                    break;
            }
            ShowTimes();
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        private void ShowTimes()
        {
            txtStartDate.Text = timeTrackerItem.StartTime.ToString("ddd, MMM. dd");
            txtStartTime.Text = timeTrackerItem.StartTime.ToString("h:mm tt");
            txtEndDate.Text = EndTime.ToString("ddd, MMM. dd");
            txtEndTime.Text = EndTime.ToString("h:mm tt");
            // The flag is cleared just before the write, so the TextChanged handler skips this one
            // change instead of moving the end.
            totalHourChangeFromUser = false;
            // For example, 8:00 AM to 10:30 AM gives "2.50"; the format always shows two decimals.
            etTotalHours.Text = (EndTime - timeTrackerItem.StartTime).TotalHours.ToString("#0.00");
        }

        /// <summary>
        /// Typed hours move the end from the start: a start of 8:00 AM and "2.5" end at 10:30 AM.
        /// </summary>
        private void TotalHours_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (!totalHourChangeFromUser)
            {
                // The skipped call sets the flag back, so the next change, one the user types, is
                // handled.
                totalHourChangeFromUser = true;
                return;
            }
            double totalHours;
            // The text is parsed in the device culture, so the local decimal separator is
            // accepted. A negative or unparsable value only shows a toast and leaves the end
            // unchanged.
            if (double.TryParse(etTotalHours.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out totalHours) && totalHours >= 0)
            {
                // Hours can carry past midnight: a 10:00 PM start with "3" ends at 1:00 AM the
                // next day, and the end date label updates too.
                timeTrackerItem.EndTime = timeTrackerItem.StartTime.AddHours(totalHours);
                txtEndDate.Text = EndTime.ToString("ddd, MMM. dd");
                txtEndTime.Text = EndTime.ToString("h:mm tt");
            }
            else
                Toast.MakeText(this, GetString(Resource.String.ttim_toast_msg_invalid_total_hours), ToastLength.Short).Show();
        }

        /// <summary>
        /// A start later than the end moves the end with it, so the span is never negative.
        /// </summary>
        private void SetStart(DateTime start)
        {
            timeTrackerItem.StartTime = start;
            // The check uses EndTime, so an entry with no end is compared against the current
            // time.
            if (EndTime < start)
                timeTrackerItem.EndTime = start;
            ShowTimes();
        }

        /// <summary>
        /// An end earlier than the start moves the start with it.
        /// </summary>
        private void SetEnd(DateTime end)
        {
            timeTrackerItem.EndTime = end;
            // For example, setting the end to 7:00 AM on an entry that starts at 8:00 AM moves the
            // start to 7:00 AM, giving 0.00 hours.
            if (end < timeTrackerItem.StartTime)
                timeTrackerItem.StartTime = end;
            ShowTimes();
        }

        private void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            var start = timeTrackerItem.StartTime;
            // Only the date changes; the hour and minute are kept and the seconds become zero.
            SetStart(new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, start.Hour, start.Minute, 0));
        }

        private void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // EndTime is used here, so an entry with no end takes its hour and minute from the
            // current time.
            SetEnd(new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, EndTime.Hour, EndTime.Minute, 0));
        }

        private void OnStartTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            var start = timeTrackerItem.StartTime;
            SetStart(new DateTime(start.Year, start.Month, start.Day, e.HourOfDay, e.Minute, 0));
        }

        private void OnEndTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            SetEnd(new DateTime(EndTime.Year, EndTime.Month, EndTime.Day, e.HourOfDay, e.Minute, 0));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.mitevex_form_menu, menu);
            // The first two items of the form menu get their icons by position, so the order in
            // the menu resource matters.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.delete_1));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.chevron_0));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_delete:
                    Delete();
                    return true;
                case Resource.Id.menu_save:
                    Save();
                    return true;
                // Home acts as Back and leaves without saving.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// The offsets are the device's UTC offset at save time, as the note screen stores them.
        /// </summary>
        private void Save()
        {
            // Writing EndTime back stores the current time as the end of an entry that had none.
            timeTrackerItem.EndTime = EndTime;
            timeTrackerItem.StartTimeOffset = DateTimeOffset.Now.Offset;
            timeTrackerItem.EndTimeOffset = DateTimeOffset.Now.Offset;
            timeTrackerItem.Update();
            Finish();
        }

        private void Delete()
        {
            var builder = new AlertDialog.Builder(this);
            builder.SetMessage(Resource.String.ttim_delete_time_sheet_entry);
            builder.SetPositiveButton(GetString(Resource.String.ok), delegate
            {
                // The entry is deleted only on OK; Cancel closes the prompt and changes nothing.
                timeTrackerItem.Delete();
                Finish();
            });
            builder.SetNegativeButton(GetString(Resource.String.cancel), delegate
            {
            });
            ActivityHelper.SetFont(builder.Show());
        }
    }
}
