/*
 * Shows a question's stored text answer in a text view and edits it through a text-entry modal.
 * The constructor saves the activity, view, question and answer, then Init finds and sets up the
 * text view before Bind fills it, so Init must run first. LayoutSelected opens the modal with the
 * question prompt. The callback writes the text back, sets the question and option ids, and asks
 * the host activity to refresh its list.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using View = Android.Views.View;
using Braverix.CoreUi;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    /// <summary>
    /// Read-only text display. Editing happens in a modal, and the result comes back through
    /// TextEntered.
    /// </summary>
    public class TextOnlyController
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;

        public TextOnlyController(Activity activity, View view, AccessType accessType, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer)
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

        private void Init()
        {
            //layout
            txtInput = ActivityHelper.FindTextView(view, Resource.Id.txtInput);
            // Making the view focusable lets LayoutSelected move focus to it before the modal
            // opens.
            txtInput.Focusable = true;
            txtInput.FocusableInTouchMode = true;

            llTextControllerLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llTextControllerLayout) as LinearLayout;
        }

        

        private void Bind()
        {
            // A null answer shows an empty box instead of failing.
            if (answer != null)
            {
                ActivityHelper.BindTextView(txtInput, answer.Text);
            }
            else
            {
                ActivityHelper.BindTextView(txtInput, string.Empty);
            }

        }

        #region Events

        public void LayoutSelected()
        {
            txtInput.RequestFocus();
            // The modal starts from the stored answer, not from the text on screen. With a null
            // answer it opens empty, even if the view still shows text entered earlier.
            ActivityHelper.SpawnTextEntryModal(activity, TextEntered, question.Question, answer != null ? answer.Text : string.Empty);
        }

        void TextEntered(string text)
        {
            // The view is updated before the null check, so the display changes even when there is
            // no answer to store.
            txtInput.Text = text;

            if (answer != null)
            {
                if (!string.IsNullOrEmpty(txtInput.Text))
                {
                    answer.Text = txtInput.Text;
                }
                else
                {
                    // Empty input is stored as null, never as an empty string.
                    answer.Text = null;
                }
                
                answer.QuestionId = question.Id;
                // The answer is tied to the question's first option when one exists. With no
                // options, OptionId keeps whatever value it already had.
                List<FieldReportQuestionOptionViewModel> vmList = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(question.Id, true);
                if (vmList.Count > 0)
                {
                    answer.OptionId = vmList[0].Id;
                }
                // Set cropdata listview
                if (activity is Activities.Field.FieldReportActivity)
                {                    
                    // Only these two host activities are refreshed. FieldReportActivity is skipped
                    // while its crop data fragment is null, and any other activity gets no
                    // refresh.
                    if ((activity as FieldReportActivity).fieldCropDataFragment != null)
                    {
                        (activity as FieldReportActivity).fieldCropDataFragment.SetListViewAdapter();
                    }
                }
                else if (activity is Activities.FarmReport.StorageEvaluationDetailsActivity)
                {
                    (activity as FarmReport.StorageEvaluationDetailsActivity).SetListViewAdapter();
                }
            }
        }

        #endregion
    }
}
