/*
 * Shows a date and a time as two tappable text views, edits them through Android picker dialogs
 * and writes the result into the question's answer. Init picks the starting value, and attaching
 * to the window wires the clicks. Each click opens a dialog seeded from answerDateTime. The dialog
 * callbacks rebuild answerDateTime, refresh the matching text and copy the value to the answer.
 * answerDateTime is the one shared value, and a date edit and a time edit each keep the other half
 * of it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Util;


namespace Mitevex.Droid.Controls.Questions
{
    internal class PlantDataDatePickerController : LinearLayout
    {
        private readonly CollectionQuestionViewModel _question;
        private CollectionQuestionViewModel.NumberSettings _settings;

        private TextView txtDate;
        private TextView txtTime;
        /// <summary>
        /// Current value shown by both text views and used to seed both dialogs; seconds become
        /// zero after either picker edit.
        /// </summary>
        private DateTime answerDateTime;

        #region Constructors
        protected PlantDataDatePickerController(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { Init(); }
        public PlantDataDatePickerController(Context context, CollectionQuestionViewModel question) : base(context)
        {
            _question = question;

            Init();
        }
        public PlantDataDatePickerController(Context context, IAttributeSet attrs) : base(context, attrs)
        { Init(); }
        public PlantDataDatePickerController(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        { Init(); }
        public PlantDataDatePickerController(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        { Init(); }
        #endregion

        private void Init()
        {
            View view = LayoutInflater
                .From(this.Context)
                .Inflate(Resource.Layout.PlantDataDatePicker, this, true);

            // Without a question the control only tracks the current time. With a question, a
            // saved date is reused, and a missing one is filled with now and written back, so the
            // answer holds the value the user sees.
            if(_question == null)
                answerDateTime = DateTime.Now;
            else if(_question.Answer.AnswerDate != null)
                answerDateTime = _question.Answer.AnswerDate.Value;
            else
                _question.Answer.AnswerDate = answerDateTime = DateTime.Now;

            txtDate = view.FindTextView(Resource.Id.txtDate);
            txtDate.Bind(answerDateTime.ToString("ddd, MMM. dd"));

            txtTime = view.FindTextView(Resource.Id.txtTime);
            txtTime.Bind(answerDateTime.ToString("h:mm tt"));
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Handlers are added on attach and removed on detach, so a view that is detached and
            // attached again has one subscription per event.
            txtDate.Click += TxtDateOnClick;
            txtTime.Click += TxtTimeOnClick;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            txtDate.Click -= TxtDateOnClick;
            txtTime.Click -= TxtTimeOnClick;
        }

        /// <summary>
        /// Context must be an Activity here, otherwise the cast throws.
        /// </summary>
        private void TxtTimeOnClick(object sender, EventArgs e)
        { TimePickerDialog dialog = ActivityHelper.CreateTimePickerDialog((Activity)Context, OnTimeSet, answerDateTime.Hour, answerDateTime.Minute); dialog.Show(); }

        private void TxtDateOnClick(object sender, EventArgs e)
        { DatePickerDialog dialog = ActivityHelper.CreateDatePickerDialog(Context, OnDateSet, answerDateTime); dialog.Show(); }

        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Android reports the month zero-based, so picking March gives e.Month = 2, and the +1
            // compares it against month 3. WasChanged is set only when the date really differs,
            // and it is never cleared here.
            if(_question != null && (e.Year != answerDateTime.Year || e.Month + 1 != answerDateTime.Month || e.DayOfMonth != answerDateTime.Day))
                _question.Answer.WasChanged = true;

            // Keeps the current hour and minute, so only the calendar day moves, and seconds are
            // reset to zero.
            answerDateTime = new DateTime(e.Year, e.Month + 1, e.DayOfMonth, answerDateTime.Hour, answerDateTime.Minute, 0);
            
            txtDate.Bind(answerDateTime.ToString("ddd, MMM. dd"));
            if(_question != null)
                _question.Answer.AnswerDate = answerDateTime;
        }

        private void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            if(_question != null && (e.HourOfDay != answerDateTime.Hour || e.Minute != answerDateTime.Minute))
                _question.Answer.WasChanged = true;

            // Keeps the chosen day and replaces only the hour and minute. HourOfDay runs 0–23, so
            // 14 and 5 become 14:05, which the format below shows as "2:05 PM".
            answerDateTime = new DateTime(answerDateTime.Year, answerDateTime.Month, answerDateTime.Day, e.HourOfDay, e.Minute, 0);
            
            txtTime.Bind(answerDateTime.ToString("h:mm tt"));
            if(_question != null)
                _question.Answer.AnswerDate = answerDateTime;
        }
    }
}
