/*
 * Collects one line of text in a dialog and hands it to TextEntered. OnCreateView applies the
 * optional length limit and the input type, and for numeric types a key listener that restricts
 * which characters are accepted. In read-only mode the save button is never hooked up. Save and
 * Cancel both hide the keyboard and close the dialog, but only Save reports the text, while Cancel
 * raises DismissClicked. CurrentActivity must be set before the view is created.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;

using Android.App;
using Mitevex.Droid.Util;
using Android.Text;
using Android.Text.Method;
using System.Globalization;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericTextEntry : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        public string InitialText;
        /// <summary>
        /// Zero or less means no length limit.
        /// </summary>
        public int characterLength = 0;
        /// <summary>
        /// InputTypes.Null (0) makes OnCreateView use plain text without suggestions.
        /// </summary>
        public InputTypes InputType = 0; // Defaults to text entry
        View view;
        EditText text1;
        InputMethodManager imm;
        Button dismiss;
        bool isReadOnly;
        public bool isShowing = false;

        public Action<string> TextEntered { get; set; }
        public string Title { get; set; }
        public Action DismissClicked { get; set; }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible | SoftInput.AdjustResize);
            view = inflater.Inflate(Resource.Layout.DialogFragmentGenericTextEntry, container, false);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);
            text1 = ActivityHelper.HookUpEditText(view, null, Resource.Id.text1, InitialText);

            // For example, a value of 10 caps the field at 10 characters.
            if(characterLength > 0)
            {
                text1.SetFilters(new IInputFilter[] { new Android.Text.InputFilterLengthFilter(characterLength) });
            }

            // Read-only disables the layout and leaves save unhooked, so only dismiss stays
            // usable.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llGenericTextEntry));
                dismiss.Enabled = true;
            }
            else
            {
				ActivityHelper.HookUpButton(view, Save, Resource.Id.save);
                if (CurrentActivity != null)
                {
                    imm.ToggleSoftInput(ShowFlags.Forced, 0);
                }

			}

            if (InputType != InputTypes.Null)
            {
                text1.InputType = InputType;
            }
            else
            {
                text1.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagNoSuggestions;
            }

            // For 8194 the keys are digits plus the current culture's decimal separator, giving
            // "0123456789," where that separator is a comma. Plain ClassNumber accepts digits
            // only.
            if ((int)InputType == 8194)
            {
                string val = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                text1.KeyListener = DigitsKeyListener.GetInstance("0123456789" + val);
            }else if(InputType == InputTypes.ClassNumber)
            {
                text1.KeyListener = DigitsKeyListener.GetInstance("0123456789");
            }

            return view;
        }

        /// <summary>
        /// Editable by default.
        /// </summary>
        public DialogFragmentGenericTextEntry()
        {
            this.isReadOnly = false;
        }

        public DialogFragmentGenericTextEntry(AccessType accessType)
        {
            if (accessType == AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        /// <summary>
        /// Same as the access-type constructor, plus a character limit that OnCreateView applies as
        /// an input filter.
        /// </summary>
        public DialogFragmentGenericTextEntry(int lengthEditText, AccessType accessType)
        {
            characterLength = lengthEditText;
            if (accessType == AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        void Cancel(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
            isShowing = false;
            if(this.DismissClicked != null)
            {
                DismissClicked();
            }
        }

        void Save(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            // Keeps the keyboard from reappearing while the dialog closes.
            Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            var result = text1.Text;
            // Invoked without a null check, so TextEntered must be set whenever save is available.
            TextEntered(result);
            Dismiss();
            isShowing = false;
        }
        public override void OnPause()
        {
            base.OnPause();

            Dismiss();
        }

        /// <summary>
        /// Runs on every close, so isShowing is cleared even when neither button was used.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            isShowing = false;
        }
    }
}
