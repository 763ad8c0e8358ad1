/*
 * A dialog configured through public fields set before it is shown. OnCreateView fills both
 * entries, sets their input types and optional length limit, and forces the keyboard up. Save
 * passes both texts to TextEntered, with the first upper-cased. Cancel and Save both hide the
 * keyboard before dismissing, and OnPause closes the dialog without calling back.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// Two text entries side by side: the first takes letters (shown in capitals), the second
    /// digits, each at most characterLength long, prefilled with First_Text and Second_Text. Save
    /// hands both texts to TextEntered; Cancel closes.
    /// </summary>
    public class DialogFragmentGenericTwoTextEntry : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        public string InitialText;
        /// <summary>
        /// A value of zero or less means neither entry has a length limit.
        /// </summary>
        public int characterLength = 0;
        public string First_Text;
        public string Second_Text;

        private View view;
        private EditText text1;
        private EditText text2;
        private InputMethodManager imm;

        public Action<string, string> TextEntered { get; set; }
        public string Title { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible | SoftInput.AdjustResize);
            view = inflater.Inflate(Resource.Layout.DialogFragmentGenericTwoTextEntry, container, false);
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);

            // Without parts of its own the dialog starts from the whole initial text.
            text1 = ActivityHelper.HookUpEditText(view, null, Resource.Id.etTwoTextEntryFirst, First_Text ?? InitialText);
            text2 = ActivityHelper.HookUpEditText(view, null, Resource.Id.etTwoTextEntrySecond, Second_Text);
            text1.InputType = InputTypes.ClassText | InputTypes.TextFlagCapCharacters | InputTypes.TextFlagNoSuggestions;
            text2.InputType = InputTypes.ClassNumber;
            // The key listener accepts only the characters 0 to 9, so no sign or decimal point can
            // be entered.
            text2.KeyListener = DigitsKeyListener.GetInstance("0123456789");
            if (characterLength > 0)
            {
                // SetFilters replaces the entries' filters, so the length limit is the only filter
                // each entry has.
                text1.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(characterLength) });
                text2.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(characterLength) });
            }

            ActivityHelper.HookUpButton(view, Save, Resource.Id.save);
            ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            // The keyboard is forced up when the dialog opens; Save and Cancel hide it again.
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
            return view;
        }

        private void Cancel(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }

        private void Save(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            // The capitals flag only affects the keyboard, so the first text is upper-cased here
            // as well. The second text is passed as typed and may be empty.
            TextEntered?.Invoke(text1.Text.ToUpperInvariant(), text2.Text);
            Dismiss();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Pausing closes the dialog without calling TextEntered, so any text typed is lost.
            Dismiss();
        }
    }
}
