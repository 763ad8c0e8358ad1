/*
 * Holds the date and time a user builds in DateTimeDialog, starting from the current moment, and
 * hands the combined value to the hosting activity when OK is pressed. The dialog pushes date and
 * time changes back through the listener methods, which overwrite the stored fields.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Java.Util;

using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
		public class DateTimeDialogFragment : MitevexDialogFragment, DateTimeDialog.DateTimeChangeListner 
		{
				int year;
				int monthOfYear;
				int dayOfMonth;
				int hour;
				int minute;
				DateTimeDialog myDialog;

				public override Dialog OnCreateDialog(Bundle savedInstanceState)
				{
						Calendar c = Calendar.Instance;
						year = c.Get (CalendarField.Year);
						// Java Calendar months start at 0, so January gives 0 and becomes 1, which
						// is what System.DateTime expects.
						monthOfYear = c.Get (CalendarField.Month) + 1;
						dayOfMonth = c.Get (CalendarField.DayOfMonth);
						hour = System.DateTime.Now.Hour;
						minute = System.DateTime.Now.Minute;
										
						myDialog = new DateTimeDialog(Context, this);
						myDialog.setDateListener(new System.DateTime(year, monthOfYear, dayOfMonth));
						myDialog.setTimeListener (OnTimeChanged, hour, minute);
													
						return myDialog;
				}

				public void OnDoneClicked ()
				{
						System.DateTime selectedDateTime = new System.DateTime (year, monthOfYear, dayOfMonth, hour, minute, 0);
						// The hosting activity must implement OnDateTimeSetListner, or this cast
						// throws InvalidCastException.
						var callback = (OnDateTimeSetListner)Activity;
						callback.OnDateTimeSet (selectedDateTime);
				}

				public void OnDateChanged(System.DateTime date)
				{
						year = date.Year;
						monthOfYear = date.Month;
						dayOfMonth = date.Day;
				}

				public void OnTimeChanged(object sender, TimePickerDialog.TimeSetEventArgs e)
				{
						hour = e.HourOfDay; 
						minute = e.Minute;
						myDialog.UpdateTime (e);
				}

				public interface OnDateTimeSetListner
				{
						void OnDateTimeSet(System.DateTime dateTimeSet);
				}
		}
}
