/*
 * Shows a question's name with its chosen option and lets the user pick another from a list
 * dialog, storing the choice's Id in the question's answer. Init fills the label from the stored
 * OptionId and adds a font-drawn icon at the right when no valid option is chosen. Attaching to
 * the window wires a click on the whole inflated view to LayoutSelected, which opens the list of
 * option names. ValueSelected maps the tapped row back to an option. The row position indexes
 * _question.Options directly, so the list order and the option order must match.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Util;
using Braverix.CoreUi;


namespace Mitevex.Droid.Controls.Questions
{
    public class PlantDropDownController : LinearLayout
    {
        private readonly CollectionQuestionViewModel _question;

        private TextView txtInput;
        private View view;

        #region Constructors
        protected PlantDropDownController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { Init(); }
        public PlantDropDownController(Context context, CollectionQuestionViewModel question) : base(context)
        {
            _question = question;

            Init();
        }
        public PlantDropDownController(Context context, IAttributeSet attrs) : base(context, attrs)
        { Init(); }
        public PlantDropDownController(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        { Init(); }
        public PlantDropDownController(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        { Init(); }
        #endregion

        private void Init()
        {
            view = LayoutInflater
                .From(this.Context)
                .Inflate(Resource.Layout.PlantDropDown, this, true);

            // Context must be an Activity; its Assets load the font and it is the source for the
            // icon color.
            Activity activity = (Activity)Context;
            Typeface font = Typeface.CreateFromAsset(activity.Assets, $"fonts/{TabsFontIcons.FontFileName}");

            var dropDownChar = '\uE913';
            var icon = dropDownChar.ToString();
            var h = AndroidUtility.ConvertDpToPixels(activity.Resources, 20);
            var w = h;
            var charHeight = AndroidUtility.ConvertDpToPixels(activity.Resources, 20);
            var color = new Color(AndroidX.Core.Content.ContextCompat.GetColor(activity, Resource.Color.pest_sampling_text_dark));
            // The icon is a 20 dp square glyph from the icon font, drawn in the dark text color on
            // a transparent background. It is attached only while no option name is shown.
            Drawable drawable = BitmapUtils.GetDrawable(new[] { icon }, activity, h, w, new[] { charHeight }, font, new[] { 2 }, null, Color.Transparent, color);

            // The shared layout's reason field is not used by this control and is hidden.
            view.FindEditText(Resource.Id.etReason).Visibility = ViewStates.Gone;
            view.FindTextView(Resource.Id.txtQuestion).Text = _question.Name;

            txtInput = view.FindTextView(Resource.Id.txtInput);

            //this is quite an ugly method of populating the selected value, but the compound drawable caste a wrench in the layout
            if (_question.Answer.OptionId != null)
            {
                // A stored OptionId that matches no current option is handled the same as no
                // answer: empty text with the icon.
                CollectionQuestionOptionViewModel selectedOption = _question.Options.FirstOrDefault(x => x.Id == _question.Answer.OptionId.Value);

                if (selectedOption != null)
                    txtInput.BindTextView(selectedOption.Name);
                else
                {
                    txtInput.BindTextView(string.Empty);
                    txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, drawable, null);
                }

            }
            else
            {
                txtInput.BindTextView(string.Empty);
                txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, drawable, null);
            }
        }


       

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            view.Click += LayoutSelected;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            view.Click -= LayoutSelected;
        }

        public void LayoutSelected(object sender, EventArgs e)
        {
            Activity activity = (Activity)Context;

            // The names array is built in Options order, which ValueSelected relies on when it
            // indexes Options by row position.
            activity.SpawnGenericList(_question.Name, _question.Options.Select(x => x.Name).ToArray(),
                ValueSelected,
                txtInput.Text);
        }

        private void ValueSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // OptionId is nullable, so with no previous answer the comparison always differs and
            // the first pick marks the answer changed. Picking the same option again leaves
            // WasChanged as it was.
            if (_question.Options[e.Position].Id != _question.Answer.OptionId)
                _question.Answer.WasChanged = true;

            txtInput.BindTextView(_question.Options[e.Position].Name);
            // Clearing the icon matches Init, where a shown option name has no drawable.
            txtInput.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
            _question.Answer.OptionId = _question.Options[e.Position].Id;
        }

    }
}
