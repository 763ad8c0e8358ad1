/*
 * Lets the user pick one of two access levels for a contact, identified by the role ids 1031 and
 * 1032. The radio buttons start from CfAccessRoleId. Every later check change writes the chosen id
 * straight into the hosting ContactEditActivity and then raises Saved. There is no save button, so
 * each toggle takes effect at once, and closing the dialog does not undo it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Contact;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentPIQAccess : MitevexDialogFragment
    {
        /// <summary>
        /// Role 1031 corresponds to the "select only" radio button and 1032 to the "full access"
        /// button.
        /// </summary>
        private const int PIQAddAccess = 1031;
        private const int PIQFullAccess = 1032;

        public Activity CurrentActivity;
        public string Title { get; set; }
        public int? CfAccessRoleId { get; set; }
        /// <summary>
        /// Raised after each write to the host's cfAccessRoleId, so a listener can react as soon as
        /// the selection changes.
        /// </summary>
        public Action Saved;

        private View view;
        private RadioButton rbFullAccess;
        private RadioButton rbSelectOnly;
        private Button dismiss;
        private bool isReadOnly;
        public DialogFragmentPIQAccess() : base()
        {
        }

        public DialogFragmentPIQAccess(AccessType accessType)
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
            view = inflater.Inflate(Resource.Layout.layout_dialog_piq_access, container, true);
            rbFullAccess = view.FindViewById<RadioButton>(Resource.Id.rb_access_full_access);
            rbSelectOnly = view.FindViewById<RadioButton>(Resource.Id.rb_access_select_only);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_back);

            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.layout_main));
                dismiss.Enabled = true;
            }
            // A null id, or any id other than 1031 or 1032, leaves both buttons in the state the
            // layout defines.
            if (CfAccessRoleId.HasValue)
            {
                switch (CfAccessRoleId.Value)
                {
                    case PIQAddAccess:
                        {
                            rbSelectOnly.Checked = true;
                            rbFullAccess.Checked = false;
                            break;
                        }
                    case PIQFullAccess:
                        {
                            rbFullAccess.Checked = true;
                            rbSelectOnly.Checked = false;
                            break;
                        }
                    default:
                        break;
                }
            }
            // The handlers are attached only after the initial state is set above, so initialising
            // the buttons does not write to the host or raise Saved.
            rbFullAccess.CheckedChange += rbFullAccess_CheckedChange;
            rbSelectOnly.CheckedChange += rbSelectOnly_CheckedChange;
            return view;
        }
        void rbFullAccess_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            UpdateCfAccessRoleId();
        }

        void rbSelectOnly_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            UpdateCfAccessRoleId();
        }

        /// <summary>
        /// Because both buttons are subscribed, a change on either one calls this method, and a
        /// single switch may call it more than once.
        /// </summary>
        void UpdateCfAccessRoleId()
        {
            // CurrentActivity must be a ContactEditActivity, or the cast throws
            // InvalidCastException. Full access is checked first. If neither button is checked,
            // nothing is written, but Saved is still raised.
            if (rbFullAccess.Checked)
            {
                ((ContactEditActivity)CurrentActivity).cfAccessRoleId = PIQFullAccess;
            }
            else if (rbSelectOnly.Checked)
            {
                ((ContactEditActivity)CurrentActivity).cfAccessRoleId = PIQAddAccess;
            }
            Saved?.Invoke();
        }
        public override void OnPause()
        {
            base.OnPause();
            // Pausing the host closes the dialog; any selection already made has been written to
            // the host.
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
