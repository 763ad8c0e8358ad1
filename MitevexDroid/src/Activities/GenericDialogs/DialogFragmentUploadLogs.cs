/*
 * Collects a required description and passes it to UploadLogs when saved, forcing the keyboard
 * open on creation and hiding it whenever the dialog closes. CurrentActivity must be set before
 * the dialog is shown, because it supplies the input method service and the toast context.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Util;
using Android.Views.InputMethods;


namespace Mitevex.Droid.Activities.GenericDialogs
{		
    public class DialogFragmentUploadLogs : MitevexDialogFragment
    {		
        public Action<string> UploadLogs;	
		
        private View view;
        public new Activity CurrentActivity { get; set; }
        public string Title;

        private Button Button_Dismiss;
        private Button Button_Save;
        private EditText etDescription;
        private InputMethodManager imm;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, Title);
            view = inflater.Inflate(Resource.Layout.fragment_somrecording_description_menu, container, true);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            etDescription = view.FindViewById<EditText>(Resource.Id.userdescription);
            // Focus goes to the description so the forced keyboard types into it.
            etDescription.RequestFocus();
            
            Button_Dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.Button_Dismiss);
            Button_Save = ActivityHelper.HookUpButton(view, SavePressed, Resource.Id.Button_Save);
                     
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
            return view;
        }

        private void DismissPressed(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }

        /// <summary>
        /// An empty or whitespace-only description shows a toast and keeps the dialog open.
        /// Otherwise the upper-cased text goes to UploadLogs, if set, and the dialog closes through
        /// DismissPressed so the keyboard is hidden too.
        /// </summary>
        private void SavePressed(object sender, EventArgs e)
        {           
            if (!etDescription.Text.Trim().Equals(""))
            {
                if (null != UploadLogs)
                {
                    UploadLogs(etDescription.Text.ToUpper());
                }
                DismissPressed(sender, e);
            }
            else
            {
                Toast.MakeText(CurrentActivity, CurrentActivity.GetString(Resource.String.somrecordingenterdescritpiontlabel), ToastLength.Short).Show();
            }          
        }
    }
}
