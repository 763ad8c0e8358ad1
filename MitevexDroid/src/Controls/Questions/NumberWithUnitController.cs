/*
 * Builds one number-with-unit question row and writes every change straight into the question's
 * Answer. Init inflates the layout, reads the question's number settings and fills the number
 * field and unit label from the saved answer. The handlers are attached only while the view is on
 * a window. Typed text is parsed with the current culture, truncated for Int questions and checked
 * against the settings' Min and Max for an inline error. Tapping the unit opens a list of the
 * settings' units. Every edit sets WasChanged, while a unit pick sets it only when the unit
 * differs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Controls.Questions
{
    /// <summary>
    /// A number question of a plant data form (Int or Decimal): the number typed goes to the
    /// answer's AnswerNumber, and the unit, chosen from the question's NumberSettings units (the
    /// first by default), to AnswerUnit. A number outside the settings' range is shown as an
    /// error, and the answer is marked changed on every edit.
    /// </summary>
    public class NumberWithUnitController : LinearLayout
    {
        private readonly CollectionQuestionViewModel _question;
        private CollectionQuestionViewModel.NumberSettings _settings;
        /// <summary>
        /// Starts empty rather than null, so the Count checks and ToArray below still work when the
        /// settings carry no units.
        /// </summary>
        private List<string> _units = new List<string>();

        private EditText etNumber;
        private TextView txtUnit;

        #region Constructors
        /// <summary>
        /// Used by the Android runtime to wrap an existing Java object; it leaves _question unset
        /// and does not run Init.
        /// </summary>
        protected NumberWithUnitController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }
        public NumberWithUnitController(Context context, CollectionQuestionViewModel question) : base(context)
        {
            _question = question;
            Init();
        }
        /// <summary>
        /// Layout-inflation constructor; it does not run Init, so _question, _settings, etNumber
        /// and txtUnit stay unset.
        /// </summary>
        public NumberWithUnitController(Context context, IAttributeSet attrs) : base(context, attrs)
        { }
        #endregion

        private void Init()
        {
            var view = LayoutInflater
                .From(this.Context)
                .Inflate(Resource.Layout.NumberWithUnitController, this, true);

            // The settings may be null, so every later use goes through ?.; a null Min, Max or
            // Units then simply drops that check or list.
            _settings = _question.GetNumberSettings();
            if (_settings?.Units != null)
            {
                _units = _settings.Units;
            }

            view.FindViewById<TextView>(Resource.Id.txtQuestion).Text = _question.Name;
            etNumber = view.FindViewById<EditText>(Resource.Id.etNumber);
            txtUnit = view.FindViewById<TextView>(Resource.Id.txtUnit);

            // Int questions accept signed whole digits only; every other type also accepts a
            // decimal separator.
            etNumber.InputType = _question.Type == CollectionQuestionTypeEnum.Int
                ? InputTypes.ClassNumber | InputTypes.NumberFlagSigned
                : InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
            // Formatted with the current culture so that EtNumber_TextChanged, which parses with
            // the same culture, reads it back unchanged.
            etNumber.Text = _question.Answer.AnswerNumber.HasValue
                ? _question.Answer.AnswerNumber.Value.ToString(CultureInfo.CurrentCulture)
                : string.Empty;

            // The first unit is written into the answer itself, not only shown: with units ["kg",
            // "lb"] and no saved unit, AnswerUnit becomes "kg" without WasChanged being set.
            if (string.IsNullOrEmpty(_question.Answer.AnswerUnit) && _units.Count > 0)
            {
                _question.Answer.AnswerUnit = _units[0];
            }
            txtUnit.Text = _question.Answer.AnswerUnit ?? string.Empty;
            // With no units the label is hidden, so the unit list can never be opened.
            txtUnit.Visibility = _units.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Removing before adding keeps exactly one subscription when the view is attached
            // again after a detach.
            etNumber.TextChanged -= EtNumber_TextChanged;
            etNumber.TextChanged += EtNumber_TextChanged;
            txtUnit.Click -= TxtUnit_Click;
            txtUnit.Click += TxtUnit_Click;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            etNumber.TextChanged -= EtNumber_TextChanged;
            txtUnit.Click -= TxtUnit_Click;
        }

        private void EtNumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            // NumberStyles.Number allows a sign, group separators and a decimal point but no
            // exponent; empty text or a lone "-" fails and goes to the else branch.
            if (double.TryParse(etNumber.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
            {
                _question.Answer.AnswerNumber = _question.Type == CollectionQuestionTypeEnum.Int ? Math.Truncate(number) : number;
                // The check uses the untruncated number and never blocks the value: with Min 0 and
                // Max 10, typing 12 still stores 12 and shows the error.
                var outOfRange = (_settings?.Min != null && number < _settings.Min.Value)
                    || (_settings?.Max != null && number > _settings.Max.Value);
                // A missing bound prints as "-", so settings with only Max 10 show "(- - 10)"
                // after the message.
                etNumber.Error = outOfRange
                    ? Context.GetString(Resource.String.numberOutOfRange) + " ("
                        + (_settings?.Min?.ToString(CultureInfo.CurrentCulture) ?? "-") + " - "
                        + (_settings?.Max?.ToString(CultureInfo.CurrentCulture) ?? "-") + ")"
                    : null;
            }
            else
            {
                // Text that does not parse clears both the stored number and any range error.
                _question.Answer.AnswerNumber = null;
                etNumber.Error = null;
            }
            _question.Answer.WasChanged = true;
        }

        private void TxtUnit_Click(object sender, EventArgs e)
        {
            // The current unit is passed to the list as the one already chosen; a tap on an item
            // comes back to UnitSelected.
            ActivityHelper.SpawnGenericList((Activity)Context, _question.Name, _units.ToArray(), UnitSelected, txtUnit.Text, null, false);
        }

        private void UnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes _units directly, because the list was built from _units.ToArray()
            // in the same order.
            if (_units[e.Position] != _question.Answer.AnswerUnit)
            {
                _question.Answer.WasChanged = true;
            }
            _question.Answer.AnswerUnit = _units[e.Position];
            txtUnit.Text = _units[e.Position];
        }
    }
}
