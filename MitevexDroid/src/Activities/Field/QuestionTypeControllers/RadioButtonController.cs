/*
 * Shows one radio button per option in a RadioGroup and records the checked option in the answer.
 * FindViews rebuilds the buttons from the options list and attaches the change handler. Bind then
 * checks the button whose text equals the saved option's description. Buttons and options are
 * linked only by description text, both when restoring the saved choice and when saving a new one.
 * Dispose detaches the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Graphics.Drawable;
using Braverix.CoreUi;
using Uri = Android.Net.Uri;
using View = Android.Views.View;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class RadioButtonController : IDisposable
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;
        List<FieldReportQuestionOptionViewModel> options;

        public RadioButtonController(Activity activity, View view, AccessType accessType, List<FieldReportQuestionOptionViewModel> options, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer)
        {
            this.view = view;
            this.activity = activity;
            this.options = options;
            this.question = question;
            this.answer = answer;
            FindViews();
            Bind();
        }

        private Activity activity;
        private View view;
        LinearLayout llRadioButtonControllerLayout;
        RadioGroup rgOptions;

        private void FindViews()
        {
            llRadioButtonControllerLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llRadioButtonControllerLayout) as LinearLayout;
            rgOptions = view.FindViewById<RadioGroup>(Resource.Id.rgOptions);
            CreateRadioButtons();
            rgOptions.CheckedChange += rgOptions_CheckedChange;
        }

        private void CreateRadioButtons()
        {
            // Clears any buttons already in the group, so binding the same view again does not
            // produce duplicates.
            rgOptions.RemoveAllViews();
            foreach (var option in options)
            {
                var radioButton = new RadioButton(activity);
                // Buttons are added in list order and carry only the description, which is the
                // sole link back to their option.
                rgOptions.AddView(radioButton);
                radioButton.Text = option.Description;
            }
        }

        private void Bind()
        {
            SetCheckedRadioButton();
        }

        private void SetCheckedRadioButton()
        {
            for (int x = 0; x < rgOptions.ChildCount; x++)
            {
                var radioView = rgOptions.GetChildAt(x) as RadioButton;
                if (radioView != null)
                {
                    // The saved option is loaded again for each button and compared by
                    // description. With no saved option, every button is unchecked.
                    FieldReportQuestionOptionViewModel option = new FieldReportQuestionOptionViewModel();
                    if (answer != null && answer.OptionId.HasValue)
                    {
                        option.Get(answer.OptionId.Value);
                        if (radioView.Text == option.Description)
                        {
                            radioView.Checked = true;
                        }
                        else
                        {
                            radioView.Checked = false;
                        }
                    }
                    else
                    {
                        radioView.Checked = false;
                    }
                }
            }
        }

        #region Events

        void rgOptions_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Looks up the button that is currently checked, using the id held by the group.
            var checkedButtonView = rgOptions.FindViewById(rgOptions.CheckedRadioButtonId) as RadioButton;
            string checkedButtonText = checkedButtonView.Text;

            if (answer != null)
            {
                // Options are reloaded for the question rather than taken from the options field.
                List<FieldReportQuestionOptionViewModel> vmList = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(question.Id, true);


                // First requires a match, so each button text must be one of these descriptions.
                // If descriptions repeat, the first matching option wins.
                answer.OptionId = vmList.Where(x => x.Description == checkedButtonText).First().Id;
                answer.QuestionId = question.Id;
            }
        }

        /// <summary>
        /// Left empty because the buttons take taps themselves, so tapping the row does nothing
        /// extra.
        /// </summary>
        public void LayoutSelected()
        {

        }
        #endregion

        public void Dispose()
        {
            // Detaches the handler so later changes to the group no longer write to this answer.
            rgOptions.CheckedChange -= rgOptions_CheckedChange;
        }
    }
}
