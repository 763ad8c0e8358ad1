/*
 * Shows a single-choice answer as a text row with an arrow icon, and opens a list of option
 * descriptions when the row is tapped. The constructor stores the options and callbacks, draws the
 * arrow from an icon font, finds the views and shows the saved choice. LayoutSelected checks the
 * optional ShouldShowOptions gate before opening the list. OptionSelected maps the tapped position
 * back into options, updates the answer and lets the OnOptionSelected callback decide what text to
 * display. The arrow is shown only while nothing is chosen and is removed once a choice is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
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
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class DropDownController
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;

        private IEnumerable<IFieldReportQuestionOptionViewModel> options;

        /// <summary>
        /// Optional gate checked on each tap. When it is null, the list always opens.
        /// </summary>
        public Func<bool> ShouldShowOptions = null;
        /// <summary>
        /// Receives the answer (which may be null), the tapped position and the tapped text, and
        /// returns the text to display.
        /// </summary>
        private Func<FieldReportQuestionAnswerViewModel, int, string, string> OnOptionSelected;

        public DropDownController(Activity activity, View view, AccessType accessType, IEnumerable<IFieldReportQuestionOptionViewModel> options, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer, Func<FieldReportQuestionAnswerViewModel, int, string, string> onOptionSelected, Func<bool> shouldShowOptions = null)
        {
            this.view = view;
            this.activity = activity;
            this.options = options;
            this.question = question;
            this.answer = answer;
            OnOptionSelected = onOptionSelected;
            ShouldShowOptions = shouldShowOptions;

            var iconsTypeface = Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            string strRightArrow = '\uE913'.ToString();
            int pixelSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 20);
            int dpSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 20);
            Color color = new Color(ContextCompat.GetColor(activity, Resource.Color.mainColor));
            // Renders one glyph from the icon font as a 20 dp square drawable in the main colour,
            // on a transparent background.
            RightArrow = BitmapUtils.GetDrawable(new string[] { strRightArrow }, activity, pixelSize, pixelSize, new int[] { dpSize }, iconsTypeface, new int[] { 2 }, null, Color.Transparent, color);

            FindViews();
            Bind();
        }

        private View view;
        private Activity activity;
        private LinearLayout llDropDownControllerLayout;
        private TextView txtInput;
        private Android.Graphics.Drawables.Drawable RightArrow;

        private void FindViews()
        {
            txtInput = ActivityHelper.FindTextView(view, Resource.Id.txtInput);
            llDropDownControllerLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llDropDownControllerLayout) as LinearLayout;
        }

        

        private void Bind()
        {
            if (answer != null)
            {
                // Questions of type 13 keep their answer in Text rather than in an option. For
                // them the text is shown as it is and the option lookup below is skipped.
                if (question.TypeId == 13)
                {
                    bool hasDate = !string.IsNullOrEmpty(answer.Text);
                    
                    ActivityHelper.BindTextView(txtInput, hasDate ? answer.Text : string.Empty);
                    if (!hasDate)
                        txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, RightArrow, null);
                    
                    return;
                }
                if (answer.OptionId.HasValue)
                {
                    // Loads the chosen option by its id so its description can be shown.
                    FieldReportQuestionOptionViewModel selectedOption = new FieldReportQuestionOptionViewModel();
                    selectedOption.Get(answer.OptionId.Value);
                    ActivityHelper.BindTextView(txtInput, selectedOption.Description);
                }
                else
                {
                    ActivityHelper.BindTextView(txtInput, string.Empty );
                    txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, RightArrow, null);
                }
                
            }
            else
            {
                ActivityHelper.BindTextView(txtInput, string.Empty);
                txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, RightArrow, null);
            }
            
        }

        #region Events

        public void LayoutSelected()
        {
            bool shouldShowOptions = true;

            if (ShouldShowOptions != null)
            {
                shouldShowOptions = ShouldShowOptions();
            }

            if (shouldShowOptions)
            {
                // The list is built from options in enumeration order, and OptionSelected relies
                // on that order when it maps the tapped position back with ElementAt. The current
                // text is passed along with the list items.
                ActivityHelper.SpawnGenericList(activity, question.Question, options.Select(x => x.Description).ToArray(), OptionSelected, txtInput.Text);
            }
        }

        private void OptionSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Acts only when the tapped row has a standard Text1 text view; any other row is
            // ignored.
            if (e.View != null)
            {
                TextView optionTextView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (optionTextView != null)
                {
                    if (answer != null)
                    {
                        // The position indexes options directly, so the list shown must be in the
                        // same order as options.
                        answer.OptionId = options.ElementAt(e.Position).Id;
                        answer.QuestionId = question.Id;
                    }
                    // The callback runs even when the answer is null. Its return value, not the
                    // tapped text, becomes the displayed text.
                    txtInput.Text = OnOptionSelected(answer, e.Position, optionTextView.Text);
                    txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);

                }
            }
        }

        #endregion
    }
}
