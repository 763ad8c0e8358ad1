/*
 * Shows, as read-only text, whether operator sign-in is enabled for the current farm; the back
 * button is the only action. The status is read once from ViewModelBag.CurrentFarm when the view
 * is built, so later changes are not reflected while the dialog is open. As with the other
 * dialogs, pausing the host closes it.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Content;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentOperatorDisplaySignIn : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        public string Title { get; set; }

        private View view;
        private TextView txtSignInStatus;
        private Button dismiss;
        private bool isReadOnly;
        public DialogFragmentOperatorDisplaySignIn() : base()
        {
        }

        /// <summary>
        /// EditDetails leaves the dialog editable; any other access type makes it read-only. This
        /// screen has no input, so the flag only affects how the layout is styled.
        /// </summary>
        public DialogFragmentOperatorDisplaySignIn(AccessType accessType)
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
            view = inflater.Inflate(Resource.Layout.layout_dialog_operator_sign_in, container, true);
            txtSignInStatus = ActivityHelper.FindTextView(view, Resource.Id.txt_operator_signin_status);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_back);

            // Only a value of true shows the enabled message; any other value shows the disabled
            // message.
            if (ViewModelBag.CurrentFarm.OperatorLogin == true)
            {
                txtSignInStatus.Text = GetString(Resource.String.operator_signin_enabled);
            }
            else
            {
                txtSignInStatus.Text = GetString(Resource.String.operator_signin_disabled);
            }
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.layout_main));
                // Keeps the back button usable after the layout is made read-only.
                dismiss.Enabled = true;
            }
            return view;
        }
        public override void OnPause()
        {
            base.OnPause();
            // The dialog is dismissed whenever the host pauses, so it does not stay open when the
            // user returns.
            Dismiss();
        }
        private void Cancel(object sender, EventArgs e)
        {
            Dismiss();
        }
        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
