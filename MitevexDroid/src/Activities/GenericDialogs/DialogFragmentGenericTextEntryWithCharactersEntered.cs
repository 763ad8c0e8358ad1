/*
 * Shows an editable text box with a live count of how many characters remain out of 100, and
 * reports the result through callbacks. The caller sets CurrentActivity, Title, InitialText,
 * TextEntered and, optionally, CancelAction before the dialog is shown. OnCreateView builds the
 * view, wires the back and save buttons and subscribes to text changes so the count stays current.
 * Save passes the text to TextEntered, while Cancel invokes CancelAction; both hide the keyboard,
 * dismiss the dialog and clear isShowing.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericTextEntryWithCharactersEntered : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        public string Title { get; set; }
        public Action<string> TextEntered { get; set; }
        public Action CancelAction { get; set; }
        public string InitialText;

        private View view;
        private EditText text1;
        private TextView txtCharacters;
        private InputMethodManager imm;
        private Button dismiss;
        private bool isReadOnly;
        public bool isShowing = false;

        public DialogFragmentGenericTextEntryWithCharactersEntered() : base()
        {
        }

        /// <summary>
        /// Only AccessType.EditDetails gives an editable dialog; any other value makes it
        /// read-only. The parameterless constructor leaves isReadOnly false, so that dialog is
        /// editable.
        /// </summary>
        public DialogFragmentGenericTextEntryWithCharactersEntered(AccessType accessType)
        {
            if (accessType == AccessType.EditDetails)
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
            ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            FAService.GetGASInstance().Track_App_Page(Title);
            view = inflater.Inflate(Resource.Layout.layout_dialog_text_entry, container, true);
            text1 = ActivityHelper.HookUpEditText(view, null, Resource.Id.etComments, InitialText);
            txtCharacters = view.FindViewById<TextView>(Resource.Id.txtCharacters);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_back);
            // CurrentActivity must be assigned before the view is created, because it is used here
            // to get the input method manager.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);

            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.layout_main));
                // Keeps the back button enabled after the main layout is set read-only, so a
                // read-only dialog can still be closed.
                dismiss.Enabled = true;
            }
            else
            {
                // Save is wired only in edit mode, so in read-only mode the save button has no
                // handler.
                ActivityHelper.HookUpButton(view, Save, Resource.Id.btn_save);
                if (CurrentActivity != null)
                    imm.ToggleSoftInput(ShowFlags.Forced, 0);
            }
            // Counts InitialText once before the handler is attached; from then on every edit
            // recomputes the count.
            GetCharacterCount();
            text1.AfterTextChanged += text1_AfterTextChanged;
            return view;
        }
        public override void OnPause()
        {
            base.OnPause();
            // Leaving the screen closes the dialog without calling TextEntered or CancelAction.
            Dismiss();
        }
        private void Cancel(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
            isShowing = false;
            CancelAction?.Invoke();
        }
        private void Save(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

            string txt = text1.Text;
            // TextEntered is called without a null check, so it must be set before the user can
            // press save.
            TextEntered(txt);
            Dismiss();
            isShowing = false;
        }
        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            isShowing = false;
        }

        void text1_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            GetCharacterCount();
        }

        private void GetCharacterCount()
        {
            // Remaining characters are 100 minus the current length, so 30 characters shows "70".
            // Nothing here caps the input, so 105 characters shows "-5".
            int key = (100 - text1.Text.Length);
            txtCharacters.Text = key.ToString();
        }
    }
}
