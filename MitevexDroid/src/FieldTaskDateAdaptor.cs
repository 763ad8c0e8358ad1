/*
 * Turns an array of session view models into list rows that each show a start and an end date and
 * time. Each row is inflated once from FieldDateAdaptorLayout and reused through a ViewHolder
 * stored in the view's Tag. GetView fills unset (MinValue) times with the current time in both the
 * item and ViewModelBag.CurrentSessionTask, then calls Bind to show them. Tapping a start field,
 * or an end field when the end is editable, opens a date or time picker. Its handler checks
 * start-before-end order, writes the accepted value to CurrentSessionTask rather than to the row's
 * item, refreshes the text and invokes DateChanged.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;


namespace Mitevex.Droid
{
	public class FieldTaskDateAdaptor : BaseAdapter<SessionViewModel>
	{
		/// <summary>
		/// Backing array for the rows; Count returns its Length and the indexer and GetItemId read
		/// it by position.
		/// </summary>
		public SessionViewModel[] items;
		Activity context;

		public Action<CheckBox> ItemWasChecked;

		public Action DateChanged;

		public string FontToUse = "OpenSans-Regular.ttf";

		/// <summary>
		/// Set once in the constructor and copied into each ViewHolder when its view is first
		/// created, so it decides which click handlers a row gets.
		/// </summary>
		bool isEndDatetimeEditable;

		/// <summary>
		/// End value shown instead of the item's own end whenever the end is not editable.
		/// </summary>
		DateTime endDateDisplayed;

		public FieldTaskDateAdaptor (Activity context, SessionViewModel[] items, System.Action<CheckBox> checkChanged, System.Action dateChanged, DateTime endDateDisplayed)
		{
			ItemWasChecked = checkChanged;
			DateChanged = dateChanged;
			this.context = context;
			this.items = items;
			this.endDateDisplayed = endDateDisplayed;

            // The end fields are editable only when a current task exists and its status is unset,
            // DidNotAttempt or IncompleteCompleted; otherwise the flag keeps its default of false.
            // Because this is checked only here, later status changes do not reach this adapter.
            if (ViewModelBag.CurrentSessionTask != null && (ViewModelBag.CurrentSessionTask.StsId == null
                || ViewModelBag.CurrentSessionTask.StsId == (int)SessionStatus.DidNotAttempt
                || ViewModelBag.CurrentSessionTask.StsId == (int)SessionStatus.IncompleteCompleted))
				isEndDatetimeEditable = true;
        }

		#region implemented abstract members of BaseAdapter

		public override SessionViewModel this [int position] {

			get {
				return items [position];
			}
		}

		#endregion

		#region implemented abstract members of BaseAdapter
		public override int Count {
			get {
				return items.Length;
			}
		}
		#endregion

		#region implemented abstract members of BaseAdapter

		public override long GetItemId (int position)
		{
			return items [position].Id;
		}

		#endregion

		#region implemented abstract members of BaseAdapter
		public override View GetView (int position,  View convertView, ViewGroup parent)
		{

			var item = items [position];
			ViewHolder holder;

			var view = convertView;
			// Only a freshly inflated view gets a new holder and event wiring; a recycled
			// convertView already carries its holder in Tag, so handlers are attached once per
			// view and not on every bind.
			if (view == null) {
				view = context.LayoutInflater.Inflate (Resource.Layout.FieldDateAdaptorLayout, null);
				holder = new ViewHolder ();
				holder.Initialize (view, ItemWasChecked, DateChanged, context, FontToUse, isEndDatetimeEditable);
				view.Tag = holder;
			}

			holder = (ViewHolder)view.Tag;

			if (item != null) {

				// MinValue marks an unset time and is replaced by now in both places. The picker
				// handlers take hour, minute or date from CurrentSessionTask, so it must hold the
				// same value the row shows.
				if (item.StartDateTimeLocal.Equals (DateTime.MinValue)) {
					item.StartDateTimeLocal = DateTime.Now;
					ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
				}

				if (item.EndDateTimeLocal.Equals (DateTime.MinValue)) {
					item.EndDateTimeLocal = DateTime.Now;
					ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
				}

				// The holder chooses between the item's end and endDateDisplayed based on its
				// editable flag.
				holder.Bind (item.StartDateTimeLocal, item.EndDateTimeLocal, endDateDisplayed);
			}
	
			return view;
		}

		#endregion

		/// <summary>
		/// Holds one row's text views and checkbox, plus the start and end values currently shown,
		/// which the picker handlers compare against. It derives from Java.Lang.Object so it can be
		/// stored in View.Tag.
		/// </summary>
		class ViewHolder : Java.Lang.Object {
			Activity context;
			TextView txtStartDate;
			TextView txtEndDate;
			TextView txtStartTime;
			TextView txtEndTime;
			DateTime startDateTime;
			DateTime endDateTime;
			CheckBox box;
			Action<CheckBox> Checked;
			Action DateChanged;
			bool isEndDatetimeEditable;

			public void Initialize (View view,  Action<CheckBox> chkd, Action dateChanged, Activity context, string fontToUse, bool isEndDatetimeEditable) {

				this.context = context;
				this.isEndDatetimeEditable = isEndDatetimeEditable;

                view.FindViewById<TextView>(Resource.Id.StartTimeLabel).Text = context.GetString(Resource.String.start) + ": ";
                view.FindViewById<TextView>(Resource.Id.EndTimeLabel).Text = context.GetString(Resource.String.end) + ": ";

                txtStartDate = view.FindViewById<TextView>(Resource.Id.StartDateId);
				txtStartDate.SetFont (fontToUse);

                txtEndDate = view.FindViewById<TextView>(Resource.Id.EndDateId);
				txtEndDate.SetFont (fontToUse);

                txtStartTime = view.FindViewById<TextView>(Resource.Id.StartTimeId);
				txtStartTime.SetFont (fontToUse);

                txtEndTime = view.FindViewById<TextView>(Resource.Id.EndTimeId);
				txtEndTime.SetFont (fontToUse);

                box = view.FindViewById<CheckBox>(Resource.Id.StartedCheckboxId);
				Checked = chkd;
				DateChanged = dateChanged;

				txtStartDate.Click += txtStartDate_Click;
				txtStartTime.Click += txtStartTime_Click;

				// End handlers are attached only when editable, so taps on non-editable end fields
				// do nothing.
				if (isEndDatetimeEditable) {
					txtEndDate.Click += txtEndDate_Click;
					txtEndTime.Click += txtEndTime_Click;
				}

				box.CheckedChange += box_CheckedChange;
			}

			public void Bind(DateTime startDateTime, DateTime endDateTime, DateTime endDateDisplayed) {

				this.startDateTime = startDateTime;

				if (isEndDatetimeEditable) {
					this.endDateTime = endDateTime;
				} else {
					// For a non-editable end, the row shows endDateDisplayed and ignores the
					// item's end.
					this.endDateTime = endDateDisplayed;
				}

				// "ddd, MMM. dd" yields text such as "Tue, Mar. 05" and "h:mm tt" text such as
				// "2:30 PM"; both follow the current culture.
				txtStartDate.Text = this.startDateTime.ToString ("ddd, MMM. dd");
				txtEndDate.Text = this.endDateTime.ToString ("ddd, MMM. dd");
				txtStartTime.Text = this.startDateTime.ToString ("h:mm tt");
				txtEndTime.Text = this.endDateTime.ToString ("h:mm tt");
			}

			void txtStartDate_Click (object sender, EventArgs e)
			{
				var dateSlideDlg = ActivityHelper.CreateDatePickerDialog (context, OnStartDateSet, startDateTime) as Dialog;
			
				dateSlideDlg.SetTitle (context.GetString (Resource.String.startDate));
				dateSlideDlg.Show ();
			}

			void OnStartDateSet (object sender, DatePickerDialog.DateSetEventArgs e) {

				// The picked day is combined with the hour and minute of CurrentSessionTask's
				// start, seconds zeroed; picking 5 March with a start of 09:15 gives 5 March
				// 09:15:00.
				DateTime selectedDateTime =  new DateTime (e.Date.Year, e.Date.Month, e.Date.Day, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Hour,
					ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Minute,0);
				
				// Negative when the new start falls after the end currently shown in this row.
				TimeSpan timeDifference = endDateTime - selectedDateTime;

                bool shouldUpdateEndDate = false;
				if (isEndDatetimeEditable) {
					shouldUpdateEndDate = ViewModelBag.CurrentSessionTask.ShouldEndDateBeUpdated ();
				}

				// A start later than the end is refused with a toast, unless
				// ShouldEndDateBeUpdated allowed moving the end along; that check is made only
				// when the end is editable.
				if (timeDifference.TotalHours < 0 && !shouldUpdateEndDate) {
					Toast.MakeText (context, context.GetString (Resource.String.StartDateTimeBigger), ToastLength.Short).Show ();
					return;
				}
				
                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = selectedDateTime;
				startDateTime = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
				txtStartDate.Text = startDateTime.ToString ("ddd, MMM. dd");

                // The end is moved to exactly the new start, giving a zero-length span, so both
                // end labels are refreshed.
                if (shouldUpdateEndDate) {
					ViewModelBag.CurrentSessionTask.EndDateTimeLocal = selectedDateTime;
					endDateTime = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
					txtEndDate.Text = endDateTime.ToString ("ddd, MMM. dd");
					txtEndTime.Text = endDateTime.ToString ("h:mm tt");
				}

                if (DateChanged != null)
                    DateChanged();
            }

			void txtEndDate_Click (object sender, EventArgs e)
			{
				var dateSlideDlg = ActivityHelper.CreateDatePickerDialog (context, OnEndDateSet, endDateTime) as Dialog;

				dateSlideDlg.SetTitle (context.GetString (Resource.String.endDate));
				dateSlideDlg.Show ();
			}

			void OnEndDateSet (object sender, DatePickerDialog.DateSetEventArgs e) {

				// The picked day is combined with the hour and minute of CurrentSessionTask's end.
				DateTime selectedDateTime =  new DateTime (e.Date.Year, e.Date.Month, e.Date.Day, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Hour,
					ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Minute,0);

                // For task type "I" the end cannot change; since only the day is picked here, only
                // choosing the same day passes.
                if (ViewModelBag.CurrentSessionTask.TskType == "I" && ViewModelBag.CurrentSessionTask.EndDateTimeLocal != selectedDateTime)
                {
                    Toast.MakeText(context, context.GetString(Resource.String.EndDateTimeInspection), ToastLength.Short).Show();
                    return;
                }

                // Compared with this holder's start; with a start of 10:00 on the same day, an end
                // of 09:30 gives -0.5 hours and is refused.
                TimeSpan timeDifference = selectedDateTime - startDateTime;

				if (timeDifference.TotalHours < 0) {
					Toast.MakeText (context, context.GetString (Resource.String.EndDateLessError), ToastLength.Short).Show ();
					return;
				}
				
                // Flagged only after both checks have passed.
                ViewModelBag.CurrentSessionTask.isEndDateSet = true;

                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = selectedDateTime;
				endDateTime = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
				// Only the date label is refreshed because the time part did not change.
				txtEndDate.Text = endDateTime.ToString ("ddd, MMM. dd");

                if (DateChanged != null)
                    DateChanged();
            }

			void txtStartTime_Click (object sender, EventArgs e)
			{
				var dialog = ActivityHelper.CreateTimePickerDialog (context, OnStartTimeSet, startDateTime.Hour, startDateTime.Minute) as Dialog;

				dialog.SetTitle (context.GetString (Resource.String.startTime));
				dialog.Show ();
			}

			void OnStartTimeSet (object sender, TimePickerDialog.TimeSetEventArgs e) {
				// Keeps the date of CurrentSessionTask's start and replaces only hour and minute.
				DateTime selectedDateTime =  new DateTime (ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Year, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Month,
					ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Day, e.HourOfDay, e.Minute,0);

                TimeSpan timeDifference = endDateTime - selectedDateTime;

                bool shouldUpdateEndDate = false;
                if (isEndDatetimeEditable)
                {
                    shouldUpdateEndDate = ViewModelBag.CurrentSessionTask.ShouldEndDateBeUpdated();
                }

				// The same rule as OnStartDateSet: an end earlier than the new start is refused
				// unless the end will be moved along.
				if (timeDifference.TotalHours < 0 && !shouldUpdateEndDate) {
					Toast.MakeText (context, context.GetString (Resource.String.StartTimeError), ToastLength.Short).Show ();
					return;
				}
	
                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = selectedDateTime;
				startDateTime = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
				txtStartTime.Text = startDateTime.ToString ("h:mm tt");

				if (shouldUpdateEndDate) {
					ViewModelBag.CurrentSessionTask.EndDateTimeLocal = selectedDateTime;
					endDateTime = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
					txtEndDate.Text = endDateTime.ToString ("ddd, MMM. dd");
					txtEndTime.Text = endDateTime.ToString ("h:mm tt");
				}

                if (DateChanged != null)
                    DateChanged();
            }

			void txtEndTime_Click (object sender, EventArgs e)
			{
				var dialog = ActivityHelper.CreateTimePickerDialog (context, OnEndTimeSet, endDateTime.Hour, endDateTime.Minute) as Dialog;

				dialog.SetTitle (context.GetString (Resource.String.endTime));
				dialog.Show ();
			}

			void OnEndTimeSet (object sender, TimePickerDialog.TimeSetEventArgs e) {

				// Keeps the date of CurrentSessionTask's end and replaces only hour and minute;
				// for type "I" any different time is refused below.
				DateTime selectedDateTime =  new DateTime (ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Year, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Month,
					ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Day, e.HourOfDay, e.Minute,0);

                if (ViewModelBag.CurrentSessionTask.TskType == "I" && ViewModelBag.CurrentSessionTask.EndDateTimeLocal != selectedDateTime)
                {
                    Toast.MakeText(context, context.GetString(Resource.String.EndDateTimeInspection), ToastLength.Short).Show();
                    return;
                }

                TimeSpan timeDifference = selectedDateTime - startDateTime;

				if (timeDifference.TotalHours < 0) {
					Toast.MakeText (context, context.GetString (Resource.String.EndTimeLessError), ToastLength.Short).Show ();
					return;
				}

                ViewModelBag.CurrentSessionTask.isEndDateSet = true;

                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = selectedDateTime;
				endDateTime = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
				txtEndTime.Text = endDateTime.ToString ("h:mm tt");

                if (DateChanged != null)
                    DateChanged();
            }

			void box_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
			{
				// Forwards the checkbox that raised the event; the new checked state is not passed
				// on.
				if (Checked != null)
					Checked ((CheckBox)sender);
			}
		}
			
	}
}
