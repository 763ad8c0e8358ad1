/*
 * Shows a dialog with date and time buttons that open platform pickers, reports each picked value
 * to a listener, and passes the final choice on when OK is pressed. After construction, the owner
 * must call setDateListener and setTimeListener before either button is tapped, because those
 * calls create the pickers that ShowDatePickerDialog and ShowTimePickerDialog show. A picked date
 * reaches the listener from the date picker's OK handler here. A picked time goes through the
 * handler passed to setTimeListener, which then calls UpdateTime to refresh the button label. OK
 * calls OnDoneClicked before dismissing, and cancel dismisses without reporting.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Util;

using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
		public class DateTimeDialog : Dialog, View.IOnClickListener
		{
		/// <summary>
		/// Both pickers stay null until setTimeListener and setDateListener create them.
		/// </summary>
		Android.App.TimePickerDialog timePicker;
		Android.App.DatePickerDialog datePicker;

		TextView dateText;
		TextView timeText;
		Button dateButton;
		Button timeButton;

		Context context;
		/// <summary>
		/// Receives date changes and the OK click; the constructor stores the owning fragment here.
		/// </summary>
		DateTimeChangeListner fragment;

		public DateTimeDialog(Context context, DateTimeDialogFragment dialogFragment) : base(context)
		{
			SetContentView (Resource.Layout.dialog_mydate_time);
			SetTitle (context.GetString (Resource.String.set_expiration_date));

			dateText = (TextView)FindViewById (Resource.Id.first_label);
			timeText = (TextView)FindViewById (Resource.Id.textView2);
			dateButton = (Button)FindViewById (Resource.Id.mydate);
			timeButton = (Button)FindViewById (Resource.Id.mytime);

			Button okButton = (Button)FindViewById (Resource.Id.okButton);
			View cancelButton = FindViewById<Button> (Resource.Id.cancelButton);            

			dateButton.SetOnClickListener (this);
			timeButton.SetOnClickListener (this);
			okButton.SetOnClickListener (this);
			cancelButton.SetOnClickListener (this);

			dateText.Text = Context.GetString (Resource.String.set_expiration_date);
			timeText.Text = Context.GetString (Resource.String.set_effective_time);

			this.context = context;
			fragment = dialogFragment;

		//Set fonts
			dateButton.SetFont ();
			timeButton.SetFont ();
		        okButton.SetFont ();
			cancelButton.SetFont ();
			dateText.SetFont ();
			timeText.SetFont ();
		}

		/// <summary>
		/// One handler serves all four buttons, telling them apart by view id; any other id is
		/// ignored.
		/// </summary>
		public void OnClick (View v)
		{
			switch (v.Id)
			{
			    case Resource.Id.mydate:
			        ShowDatePickerDialog ();
			        break;
			    case Resource.Id.mytime:
			        ShowTimePickerDialog ();
			        break;
			    case Resource.Id.okButton:
			        fragment.OnDoneClicked ();
			        Dismiss ();
			        break;
			    case Resource.Id.cancelButton:
			        Dismiss ();
			        break;
			}
		}

		private void ShowDatePickerDialog()
		{
			datePicker.Show ();
                        // The OK handler keeps only the date part, then relabels the button and
                        // notifies the listener, so a cancelled picker leaves both unchanged.
                        datePicker.SetButton (Context.GetString (Resource.String.menu_ok), (a, e) => 
			{
				System.DateTime date = datePicker.DatePicker.DateTime.Date;

				dateButton.Text = date.ToString ("ddd, MMM. dd");

				fragment.OnDateChanged (date);
			});

			datePicker.SetButton2 (Context.GetString (Resource.String.menu_cancel), (a, e) => { });

		}


		private void ShowTimePickerDialog()
		{
				timePicker.Show ();
				// The OK button reports the time through the handler given to setTimeListener;
				// cancel does nothing.
				timePicker.SetButton (Context.GetString(Resource.String.menu_ok), (a, e) => timePicker.OnClick (timePicker, (int)DialogButtonType.Positive));             
				timePicker.SetButton2(Context.GetString(Resource.String.menu_cancel), (a, e) => { });
		}


		/// <summary>
		/// Builds the label from hour and minute on a Calendar holding the current date, formatted
		/// in the device locale's short time style rather than the fixed h:mm tt pattern that
		/// setTimeListener uses.
		/// </summary>
		public void UpdateTime(TimePickerDialog.TimeSetEventArgs time)
		{
			Calendar c = Calendar.Instance;
			c.Set (CalendarField.HourOfDay, time.HourOfDay);
			c.Set (CalendarField.Minute, time.Minute);
			timeButton.Text = Java.Text.DateFormat.GetTimeInstance(Java.Text.DateFormat.Short).Format (c.Time);
		}

		public void setDateListener(System.DateTime dateTime)
		{	
			// Passes no date-set listener; the picked date is read instead in the OK handler
			// installed by ShowDatePickerDialog.
			datePicker = ActivityHelper.CreateDatePickerDialog(context, null, dateTime);
			dateButton.Text = dateTime.ToString("ddd, MMM. dd");
		}

		public void setTimeListener (EventHandler<TimePickerDialog.TimeSetEventArgs> OnTimeSet, int hour, int minute)
		{					
				timePicker = ActivityHelper.CreateTimePickerDialog (context, OnTimeSet, hour, minute);
				// Only hour and minute matter here; today's date just makes a valid DateTime, so
				// hour 14 and minute 5 show as 2:05 PM in an English culture.
				timeButton.Text = new System.DateTime (System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, hour, minute, 0).ToString ("h:mm tt");
		}

		public interface DateTimeChangeListner
		{
			void OnDoneClicked ();
			void OnTimeChanged(object sender, TimePickerDialog.TimeSetEventArgs e);
			void OnDateChanged(System.DateTime date);
		}
		}				
}
