/*
 * Collects text in a dialog that shows a description next to the input, and hands the text to
 * TextEntered. OnCreateView fills the field with InitialText and the label with Description, and
 * switches the field to the number input class when NumericKeyboard is set. The save button is
 * hooked up only when the dialog is editable. Save hides the keyboard, reports the text and
 * closes, while Cancel hides the keyboard and closes without reporting. CurrentActivity must be
 * assigned before the view is created, because the input manager is obtained from it.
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


namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericTextEntryWithDescription : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        public string InitialText;
        public string Description;
        /// <summary>
        /// When true, the field uses the number input class instead of its layout default.
        /// </summary>
        public bool NumericKeyboard;
        View view;
        EditText text1;
         TextView txtDescription;
        InputMethodManager imm;
        Button dismiss;
        bool isReadOnly;

        public Action<string> TextEntered { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Editable by default, since isReadOnly starts false.
        /// </summary>
        public DialogFragmentGenericTextEntryWithDescription() { }

        public DialogFragmentGenericTextEntryWithDescription(AccessType accessType)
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

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Mitevex.Droid.Util.ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
			FAService.GetGASInstance().Track_App_Page(this.Title);
            view = inflater.Inflate(Resource.Layout.DialogFragmentGenericTextEntryWithDescription, container, true);
            text1 = ActivityHelper.HookUpEditText(view, null, Resource.Id.text1, InitialText);
            txtDescription = ActivityHelper.HookUpTextView(view, Resource.Id.txtDescription, null);
            ActivityHelper.BindTextView(txtDescription, Description);
            if (NumericKeyboard)
            {
                text1.InputType = Android.Text.InputTypes.ClassNumber;
            }

            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            imm = (InputMethodManager)CurrentActivity.GetSystemService(global::Android.Content.Context.InputMethodService);


            // Read-only disables the button row and re-enables dismiss; save is never hooked up,
            // so TextEntered cannot fire.
            if (isReadOnly)
            {
                Mitevex.Droid.Util.ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llModifyDialogButtons));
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

            return view;
        }
        /// <summary>
        /// Closes the dialog when the host pauses; any entered text is not reported.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();

            Dismiss();
        }
        void Cancel(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }

        void Save(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            // Keeps the keyboard hidden while the dialog closes.
            Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            var result = text1.Text;
            // Not null-checked, so TextEntered must be set for editable dialogs.
            TextEntered(result);
            Dismiss();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
