/*
 * Edits a numeric answer in an EditText, in integer mode or in decimal mode depending on whether a
 * decimal count is given. On each text change the handler clears the error, checks the value
 * against min and max when both are set, and rounds away extra decimal places. It then writes the
 * number to the answer together with the question id and the first option id. A percent sign is
 * shown as the unit whenever both bounds are set. Bind shows the saved number and shows an error
 * when the answer is flagged invalid. Dispose detaches the text handler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Graphics.Drawable;
using Java.IO;
using Braverix.CoreUi;
using Uri = Android.Net.Uri;
using View = Android.Views.View;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class IntegerController : IDisposable
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;

        public IntegerController(Activity activity, View view, AccessType accessType, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer, int? decimalNum = null, int? max = null, int? min = null)
        {
            this.view = view;
            this.activity = activity;
            this.question = question;
            this.answer = answer;
            // A null decimalNum means integer mode. The min and max bounds apply only when both
            // are given.
            numOfDecimal = decimalNum;
            maxNum = max;
            minNum = min;
            Init();
            Bind();

            if (numOfDecimal.HasValue)
            {
                // Decimal mode allows digits and a decimal point but no sign. The listener is set
                // after Bind has already filled in the saved value.
                etInput.KeyListener = Android.Text.Method.DigitsKeyListener.GetInstance(false, true);
            }
        }

        private Activity activity;
        private View view;
        private LinearLayout llIntegerControllerLayout;
        private EditText etInput;
        private TextView txtInputUnit;

        private void Init()
        {
            //layout
            llIntegerControllerLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llIntegerControllerLayout) as LinearLayout;
            etInput = ActivityHelper.FindEditText(view, Resource.Id.etInput);
            txtInputUnit = ActivityHelper.FindTextView(view, Resource.Id.txtInputUnit);
            // Removing the handler before adding it keeps it attached only once.
            etInput.TextChanged -= etInput_TextChanged;
            etInput.TextChanged += etInput_TextChanged;
        }

        

        private void Bind()
        {
            
            if(answer != null)
            {
                ActivityHelper.BindEditText(etInput, answer.Number.HasValue ? answer.Number.Value.ToString() : string.Empty);
            }
            else
            {
                ActivityHelper.BindEditText(etInput, string.Empty);
            }

            // A null answer is treated as empty and shows no error.
            if (answer != null && !answer.HasValidData)
            {
                etInput.Error = activity.GetString(Resource.String.message_customer_form_error);
            }
            else
            {
                etInput.Error = null;
            }
            
            txtInputUnit.Text = null;
            if (minNum.HasValue && maxNum.HasValue)
            {
                txtInputUnit.Text = "%";
            }
        }

        #region Events

        /// <summary>
        /// Focuses the field and asks for the soft keyboard, so tapping the row starts editing
        /// straight away.
        /// </summary>
        public void LayoutSelected()
        {
            etInput.RequestFocus();
            var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            inputMethodManager.ShowSoftInput(etInput, ShowFlags.Implicit);
        }

        private int? numOfDecimal;
        private int? maxNum;
        private int? minNum;

        void etInput_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Each edit starts with no error; the checks below set the error again when needed.
            etInput.Error = null;
            if (answer != null)
            {
                answer.HasValidData = true;
                if (minNum.HasValue && maxNum.HasValue)
                {
                    if (!string.IsNullOrEmpty(etInput.Text))
                    {
                        decimal number = 0;
                        // The range check accepts a decimal point only in decimal mode.
                        NumberStyles styles = numOfDecimal.HasValue ? NumberStyles.Integer | NumberStyles.AllowDecimalPoint : NumberStyles.Integer;
                        // Example with min 0 and max 100: 120, or text that fails to parse, marks
                        // the answer invalid and shows the error. An empty field is not
                        // range-checked.
                        if (!decimal.TryParse(etInput.Text, styles, CultureInfo.InvariantCulture, out number) || number < minNum.Value || number > maxNum.Value)
                        {
                            answer.HasValidData = false;
                            etInput.Error = activity.GetString(Resource.String.message_customer_form_error);
                        }
                    }
                }

                if(numOfDecimal.HasValue)
                {
                    // Example with two decimals: 3.456 becomes 3.46. Setting Text raises
                    // TextChanged again, and that second pass finds no more than the allowed
                    // digits, so it stops there.
                    if(etInput.Text.Contains("."))
                    {
                        string[] strArr = etInput.Text.Split('.');
                        if(strArr.Length>1 && strArr[1].Length> numOfDecimal.Value)
                        {
                            double num = MitevexConvert.ToDouble(etInput.Text);
                            etInput.Text = Math.Round(num, numOfDecimal.Value, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                }

                // An empty field clears the number rather than storing zero.
                if (!string.IsNullOrEmpty(etInput.Text))
                {
                    answer.Number = MitevexConvert.ToDecimal(etInput.Text);
                }
                else
                {
                    answer.Number = null;
                }

                answer.QuestionId = question.Id;
                // Links the answer to the question's first option, if the question has any.
                List<FieldReportQuestionOptionViewModel> vmList = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(question.Id, true);
                if (vmList.Count > 0)
                {
                    answer.OptionId = vmList[0].Id;
                }                              
                
            }
        }
        #endregion

        public void Dispose()
        {
            // Detaches the handler so later edits no longer write to this answer.
            etInput.TextChanged -= etInput_TextChanged;
        }
    }
}
