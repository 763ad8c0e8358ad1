/*
 * Shows a numeric value with a unit for a field report question and edits both through a modal.
 * Bind loads the question's options, whose descriptions serve as the unit choices. It then shows
 * either the saved number and unit, or an empty value with the first unit. LayoutSelected opens
 * the modal with the current value, unit and access type. ValueAndUnitSelected shows the result
 * and copies it into the answer, matching the unit back to an option.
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
using Braverix.CoreUi;
using Uri = Android.Net.Uri;
using View = Android.Views.View;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class NumericWithUnitsController
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;
        /// <summary>
        /// Loaded in Bind, then reused both by the modal's unit list and by the unit-to-option
        /// lookup.
        /// </summary>
        private List<FieldReportQuestionOptionViewModel> options;

        public NumericWithUnitsController(Activity activity, View view, AccessType accessType, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer)
        {
            this.view = view;
            this.activity = activity;
            this.question = question;
            this.answer = answer;
            this.accessType = accessType;
            Init();
            Bind();
        }

        private View view;
        private Activity activity;
        private AccessType accessType;
        private LinearLayout llNumericWithUnitsControllerLayout;
        private TextView txtInputValue;
        private TextView txtInputUnit;

        private void Init()
        {
            llNumericWithUnitsControllerLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llNumericWithUnitsControllerLayout) as LinearLayout;
            txtInputValue = ActivityHelper.FindTextView(view, Resource.Id.txtInputValue);
            txtInputUnit = ActivityHelper.FindTextView(view, Resource.Id.txtInputUnit);
        }

        private void Bind()
        {
            options = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(question.Id, true);

            if (answer != null)
            {
                if(answer.Number.HasValue)
                {
                    // Both the number and the saved unit are shown only when a number exists;
                    // otherwise the first option stands in as the unit.
                    ActivityHelper.BindTextView(txtInputValue, answer.Number);
                    ActivityHelper.BindTextView(txtInputUnit, answer.Unit);
                }
                else
                {
                    ActivityHelper.BindTextView(txtInputValue, string.Empty);
                    // With no saved number, the first option is the default unit, so the question
                    // needs at least one option.
                    ActivityHelper.BindTextView(txtInputUnit, options[0].Description);
                }
            }
            else
            {
                ActivityHelper.BindTextView(txtInputValue, string.Empty);
                ActivityHelper.BindTextView(txtInputUnit, options[0].Description);
            }
        }

        #region Events

        public void LayoutSelected()
        {
            // Descriptions are passed in option order, and the modal reports the chosen unit as
            // text rather than as an index.
            ActivityHelper.SpawnGenericNumericUnitsModal(activity, ValueAndUnitSelected, question.Question, options.Select(x => x.Description).ToArray(), txtInputValue.Text, txtInputUnit.Text, Android.Text.InputTypes.NumberFlagDecimal, accessType);
        }

        private void ValueAndUnitSelected(string value, string unit)
        {
            ActivityHelper.BindTextView(txtInputValue, value);
            ActivityHelper.BindTextView(txtInputUnit, unit);

            if (answer != null)
            {
                // The text from the modal is converted back to a number. How empty text converts
                // depends on MitevexConvert.
                answer.Number = MitevexConvert.ToDecimal(txtInputValue.Text);
                answer.Unit = txtInputUnit.Text;
                // The option is found by matching its description to the chosen unit. If several
                // options share that description, the first one wins.
                answer.OptionId = options.Where(x => x.Description == unit).FirstOrDefault().Id;
                answer.QuestionId = question.Id;
            }
        }
        #endregion
    }
}
