/*
 * Shows and edits a date answer for a field report question. The text view shows the saved date as
 * year-month-day, and selecting the row opens a date picker that starts on the current value. The
 * constructor stores the view models, finds the view and binds the saved answer. The dateTime
 * field is shared by binding, the picker and its callback. A picked date is written to the answer
 * together with the question id and, when the question has options, the first option's id. With a
 * null answer the picker still opens and shows the pick, but nothing is saved.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Uri = Android.Net.Uri;
using View = Android.Views.View;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class DateController
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;

        public DateController(Activity activity, View view, AccessType accessType, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer)
        {
            this.view = view;
            this.activity = activity;
            this.question = question;
            this.answer = answer;
            Init();
            Bind();
        }
        
        private Activity activity;
        private View view;
        private LinearLayout llTextControllerLayout;
        private TextView txtInput;
        /// <summary>
        /// Date the picker opens on. It starts as today and is then replaced by the saved date or
        /// the last picked date.
        /// </summary>
        private System.DateTime dateTime;

        private void Init()
        {
            //layout
            txtInput = ActivityHelper.FindTextView(view, Resource.Id.txtInput);

            llTextControllerLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llTextControllerLayout) as LinearLayout;
        }

        private void Bind()
        {
            dateTime = System.DateTime.Today;
            if (answer != null)
            {
                
                if (answer.AnswerDate.HasValue)
                {
                    ActivityHelper.BindTextView(txtInput, answer.AnswerDate.Value.ToString("yyyy-MM-dd"));
                    dateTime = answer.AnswerDate.Value;
                }
                else
                {
                    ActivityHelper.BindTextView(txtInput, string.Empty);
                }
            }
            else
            {
                ActivityHelper.BindTextView(txtInput, string.Empty);
            }

        }

        #region Events

        /// <summary>
        /// Called when the row is selected. Each call builds a new dialog that starts at dateTime,
        /// so opening it again shows the last chosen date.
        /// </summary>
        public void LayoutSelected()
        {
            var dateDlg = ActivityHelper.CreateDatePickerDialog(activity, OnDateSet, dateTime);
            dateDlg.Show();
        }

        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Rebuilds the value from year, month and day only, so the stored date always has a
            // midnight time part.
            dateTime = new System.DateTime(e.Date.Year, e.Date.Month, e.Date.Day);
            txtInput.Text = dateTime.ToString("yyyy-MM-dd");

            if (answer != null)
            {
                if (!string.IsNullOrEmpty(txtInput.Text))
                {
                    answer.AnswerDate = dateTime;
                }
                else
                {
                    answer.AnswerDate = null;
                }
                answer.QuestionId = question.Id;
                // Links the answer to the question's first option. If the question has no options,
                // OptionId keeps whatever value it already had.
                List<FieldReportQuestionOptionViewModel> vmList = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(question.Id, true);
                if (vmList.Count > 0)
                {
                    answer.OptionId = vmList[0].Id;
                }

            }
        }

        #endregion
    }
}
