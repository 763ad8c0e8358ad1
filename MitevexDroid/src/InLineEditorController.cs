/*
 * Binds one EditText in a question row to a field-report answer. The constructor finds the field
 * and fills it from the answer. Each later edit writes the text, the question id and the
 * question's first option id back into that answer. The change handler is detached while text is
 * set from code, so loading an answer does not mark it valid or rewrite it, and Dispose removes
 * the handler when the row is done.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Android.App;

namespace Mitevex.Droid
{
    public class InLineEditorController
    {
        FieldReportQuestionViewModel question;
        FieldReportQuestionAnswerViewModel answer;
        Activity activity;
        View view;
        EditText textView;       

        /// <summary>
        /// Init must run before Bind, since Bind uses the EditText that Init looks up.
        /// </summary>
        public InLineEditorController(Activity activity, View view, AccessType accessType, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer)
        {
            this.view = view; this.activity = activity;
            this.question = question;
            this.answer = answer;
            this.Init();
            this.Bind();
        }

        private void Init()
        {
            textView = ActivityHelper.FindEditText(view, Resource.Id.etInput);
            // Removing the handler before adding it keeps it attached at most once.
            textView.TextChanged -= etInput_TextChanged;
            textView.TextChanged += etInput_TextChanged;
        }

        private void Bind()
        {
            // Detached so that filling the field below does not run etInput_TextChanged, which
            // would clear the error and set HasValidData to true.
            textView.TextChanged -= etInput_TextChanged;
            if (this.answer != null)
            {
                ActivityHelper.BindEditText(textView, String.IsNullOrEmpty(answer.Text) ? string.Empty : answer.Text);
            }
            else
            {
                ActivityHelper.BindEditText(textView, string.Empty);
            }
            textView.TextChanged += etInput_TextChanged;

            // An answer flagged as invalid shows the numeric-entry message; with no answer, the
            // error is cleared.
            if (answer != null && !answer.HasValidData)
            {
                this.textView.Error = this.activity.GetString(Resource.String.Validation_PleaseEnterNumeric);
            }
            else
            {
                this.textView.Error = null;
            }
        }

        public void LayoutSelected()
        {
            textView.RequestFocus();
            InputMethodManager imm = (InputMethodManager)this.activity.GetSystemService(Context.InputMethodService);
            imm.ShowSoftInput(textView, ShowFlags.Implicit);
        }

        void etInput_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            this.textView.Error = null;
            // With no answer object, edits stay only in the field.
            if (this.answer != null)
            {
                this.answer.HasValidData = true;
                // Clearing the field also clears answer.Text (to null, as TextOnlyController stores it).
                answer.Text = String.IsNullOrEmpty(this.textView.Text) ? null : this.textView.Text;
                answer.QuestionId = question.Id;
                List<FieldReportQuestionOptionViewModel> options = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(question.Id, true);
                // A question with no options leaves OptionId as it was.
                if (options.Count > 0)
                {
                    answer.OptionId = options[0].Id;
                }
            }
        }

        public void Dispose()
        {
            textView.TextChanged -= etInput_TextChanged;
        }
    }
}
