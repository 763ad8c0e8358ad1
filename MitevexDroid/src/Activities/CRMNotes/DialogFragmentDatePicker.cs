/*
 * Shows a dialog for choosing a start and end date. NewInstance stores both dates in the
 * fragment's arguments. OnCreateDialog builds an alert dialog whose view comes from
 * createDateTimeView; that method reads the dates back, labels and wires the buttons, and creates
 * one date picker for each end of the range. Confirming a picker updates its date field and button
 * text. The OK button runs OnSave, which checks the order of the dates, reports them to
 * mOnDateTimeSetListener and dismisses the dialog. Callers set the listener, and may set the two
 * title fields, before the dialog is shown.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class DialogFragmentDatePicker : MitevexDialogFragment, View.IOnClickListener
    {
        public static string TAG_FRAG_DATE_TIME = "fragDateTime";

        private static string KEY_DIALOG_TITLE = "dialogTitle";
        private static string KEY_INIT_START_DATE = "initStartDate";
        private static string KEY_INIT_END_DATE = "initEndDate";

        /// <summary>
        /// OnSave calls this without a null check, so it must be set before OK is pressed.
        /// </summary>
        public DialogFragmentDatePicker.OnDateTimeSetListener mOnDateTimeSetListener;

        /// <summary>
        /// Captured in OnCreateDialog before createDateTimeView reads the two dates from it.
        /// </summary>
        private Bundle mArgument;

        private DatePickerDialog startDatePickerDialog;
        private DatePickerDialog endDatePickerDialog;

        private Button startDateButton;
        private Button endDateButton;

        private TextView startDateTextView;
        private TextView endDateTextView;

        /// <summary>
        /// The current selections shown on the buttons, replaced when a picker's positive button is
        /// pressed.
        /// </summary>
        private DateTime mStartDateTime;
        private DateTime mEndDateTime;

        /// <summary>
        /// An empty title is replaced by the default start or end label. A start title equal to the
        /// activeDate string lets OnSave move the end date instead of refusing.
        /// </summary>
        public string startDateTitle  = string.Empty;
        public string endDateTitle = string.Empty;

        public interface OnDateTimeSetListener
        {
            void OnDateTimeSet(DateTime startDate, DateTime endDate);
        }

        /// <summary>
        /// One listener serves all four dialog buttons, dispatching on the clicked view's id.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.dialog_datepicker_btn_start_date:
                    ShowStartDatePickerDialog();
                    break;

                case Resource.Id.dialog_datepicker_btn_end_date:
                    ShowEndDatePickerDialog();
                    break;

                case Resource.Id.dialog_datepicker_btn_ok:
                    OnSave();
                    break;

                case Resource.Id.dialog_datepicker_btn_cancel:
                    //I need to dismiss the dialogfragment here, otherwise it crashes
                    Dismiss();
                    break;

                default:
                    break;
            }
        }

        private void ShowStartDatePickerDialog()
        {
            // The picker is reset to the last confirmed date each time, so a date that was changed
            // and then cancelled does not reappear. The positive button keeps only the date part
            // and shows it as abbreviated weekday, abbreviated month and two-digit day. The
            // negative button does nothing beyond closing the picker.
            startDatePickerDialog.UpdateDate(mStartDateTime);
            startDatePickerDialog.Show();
            startDatePickerDialog.SetButton(this.Context.GetString(Resource.String.generalYes), (a, e) =>
            {
                mStartDateTime = startDatePickerDialog.DatePicker.DateTime.Date;
                startDateButton.Text = mStartDateTime.ToString("ddd, MMM. dd");
            });

            startDatePickerDialog.SetButton2(this.Context.GetString(Resource.String.generalNo), (a, e) =>
            {
            });
        }

        private void ShowEndDatePickerDialog()
        {
            // Mirrors ShowStartDatePickerDialog for the end date and the end button.
            endDatePickerDialog.UpdateDate(mEndDateTime);
            endDatePickerDialog.Show();
            endDatePickerDialog.SetButton(this.Context.GetString(Resource.String.generalYes), (a, e) =>
            {
                mEndDateTime = endDatePickerDialog.DatePicker.DateTime.Date;
                endDateButton.Text = mEndDateTime.ToString("ddd, MMM. dd");
            });

            endDatePickerDialog.SetButton2(this.Context.GetString(Resource.String.generalNo), (a, e) =>
            {
            });
        }

        public static DialogFragmentDatePicker NewInstance(string dialogTitle, DateTime startDate, DateTime endDate)
        {
            DialogFragmentDatePicker frag = new DialogFragmentDatePicker();
            Bundle argument = new Bundle();
            argument.PutString(KEY_DIALOG_TITLE, dialogTitle);
            // The Java Date carries the raw .NET tick count; createDateTimeView reads it back with
            // Time, so the tick value T goes in as Date(T) and comes out as DateTime(T) unchanged.
            argument.PutSerializable(KEY_INIT_START_DATE, new Java.Util.Date(startDate.Ticks));
            argument.PutSerializable(KEY_INIT_END_DATE, new Java.Util.Date(endDate.Ticks));
            frag.Arguments = argument;
            return frag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            mArgument = Arguments;

            var builder = new AlertDialog.Builder(Activity);
            // The title comes from the dateTimeTitle string resource.
            builder.SetTitle(GetString(Resource.String.dateTimeTitle));

            var dialog = builder.Create();
            dialog.SetView(createDateTimeView(dialog.LayoutInflater));
            return dialog;
        }

        private View createDateTimeView(LayoutInflater layoutInflater)
        {
            var dialogView = layoutInflater.Inflate(Resource.Layout.dialog_date_picker, null);

            // Reverses the tick round trip done in NewInstance.
            mStartDateTime = new DateTime(((Java.Util.Date)mArgument.GetSerializable(KEY_INIT_START_DATE)).Time);
            mEndDateTime = new DateTime(((Java.Util.Date)mArgument.GetSerializable(KEY_INIT_END_DATE)).Time);

            if (string.IsNullOrEmpty(startDateTitle))
            {
                startDateTitle = GetString(Resource.String.startDate);
            }

            if (string.IsNullOrEmpty(endDateTitle))
            {
                endDateTitle = GetString(Resource.String.endDate);
            }

            // init buttons

            var okButton = (Button)dialogView.FindViewById(Resource.Id.dialog_datepicker_btn_ok);
            var cancelButton = (Button)dialogView.FindViewById(Resource.Id.dialog_datepicker_btn_cancel);
            this.startDateButton = (Button)dialogView.FindViewById(Resource.Id.dialog_datepicker_btn_start_date);
            this.endDateButton = (Button)dialogView.FindViewById(Resource.Id.dialog_datepicker_btn_end_date);
            this.startDateTextView = (TextView)dialogView.FindViewById(Resource.Id.dialog_datepicker_title_start_date);
            this.endDateTextView = (TextView)dialogView.FindViewById(Resource.Id.dialog_datepicker_title_end_date);


            startDateButton.SetOnClickListener(this);
            endDateButton.SetOnClickListener(this);
            okButton.SetOnClickListener(this);
            cancelButton.SetOnClickListener(this);

            // Both pickers have no callback; their dates are taken by the buttons set in the Show
            // methods.
            startDatePickerDialog = ActivityHelper.CreateDatePickerDialog(Context, null, mStartDateTime);
            endDatePickerDialog = ActivityHelper.CreateDatePickerDialog(Context, null, mEndDateTime);

            // An end date on DateTime.MaxValue's day means the range is open-ended. The end date
            // becomes now, the end picker is rebuilt with its minimum and maximum both set to now
            // so it cannot move off today, and the start picker cannot go past today.
            if (mEndDateTime.Date == DateTime.MaxValue.Date)
            {
                mEndDateTime = DateTime.Now;
                endDatePickerDialog = ActivityHelper.CreateDatePickerDialog(Context, null, mEndDateTime);
                ActivityHelper.SetDatePickerMinDate(endDatePickerDialog, mEndDateTime);
                ActivityHelper.SetDatePickerMaxDate(endDatePickerDialog, mEndDateTime);
                this.startDatePickerDialog.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(DateTime.Now);
            }

            startDateTextView.Text = startDateTitle;
            endDateTextView.Text = endDateTitle;

            // Set after the open-ended check, so an open-ended range shows today on the end
            // button.
            startDateButton.Text = mStartDateTime.ToString("ddd, MMM. dd");
            endDateButton.Text = mEndDateTime.ToString("ddd, MMM. dd");

            return dialogView;
        }

        private void OnSave()
        {
            // Only the date parts are compared; equal days pass. Example: start on day 10 and end
            // on day 8 with the activeDate title both become day 10; with any other title the
            // toast is shown and the dialog stays open.
            if (DateTime.Compare(this.mStartDateTime.Date, this.mEndDateTime.Date) > 0)
            {
                if (startDateTitle == GetString(Resource.String.activeDate))
                {
                    this.mEndDateTime = this.mStartDateTime;
                }
                else
                {
                    Toast.MakeText(Activity, Activity.GetString(Resource.String.startDateLaterThanEndDateReminder), ToastLength.Short).Show();
                    // Returning here skips the listener and the Dismiss below, so the dialog stays
                    // open with the user's dates.
                    return;
                }
            }

            mOnDateTimeSetListener.OnDateTimeSet(this.mStartDateTime, this.mEndDateTime);
            Dismiss();
        }
    }
}
