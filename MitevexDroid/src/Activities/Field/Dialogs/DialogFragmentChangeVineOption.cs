/*
 * Shows a dialog with a radio group that turns auto-close on or off, preselected from the flag
 * passed to the constructor. Pressing the close button reads the selected radio text and compares
 * it with the "on" string to set the flag. It then passes the flag to Saved if a handler is
 * attached, and dismisses. In read-only mode the layout is made read-only, but the close button
 * stays usable. The dialog also dismisses itself whenever it is paused.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	public class DialogFragmentChangeVineOption : MitevexDialogFragment
	{
        public Android.App.Activity CurrentActivity;

        private View view;

        private Button Button_Close;
        private EditText CommentEditText;
        private EditText ThresholdText;
        private EditText etGrowthStage;
		public Action<bool> Saved;

        private RadioGroup rgOptions;

        private bool isReadOnly;
        private bool isAutoCloseEnabled;

        /// <summary>
        /// The parameterless constructor defaults to read-write with auto-close off.
        /// </summary>
        public DialogFragmentChangeVineOption() : this(AccessType.ReadWrite, false)
        {

        }

        public DialogFragmentChangeVineOption(AccessType accessType, bool isAutoCloseEnabled) : base()
        {
            // Any access type other than ReadWrite makes the dialog read-only.
            if (accessType == AccessType.ReadWrite)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
            this.isAutoCloseEnabled = isAutoCloseEnabled;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.autoclose_timer_option));

            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            
            view = inflater.Inflate(Resource.Layout.dialog_change_vineyard_option, container, true);

            Button_Close = view.FindViewById<Button>(Resource.Id.btn_cancel);

            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.mainDialog));
                // This is re-enabled after the read-only pass, so a read-only dialog can still be
                // closed and still report its value.
                Button_Close.Enabled = true;
            }

            String checkedString = null;

            if(isAutoCloseEnabled)
            {
                checkedString = GetString(Resource.String.chb_autoClose_on);
            }
            else
            {
                checkedString = GetString(Resource.String.chb_autoClose_off);
            }

            // The label chosen above is passed to HookUpRadioGroup as the option that reflects the
            // current setting.
            rgOptions = ActivityHelper.HookUpRadioGroup(view, checkedString, Resource.Id.rg_option);

            Button_Close = ActivityHelper.HookUpButton(view, Button_Close_Click, Resource.Id.btn_cancel);

            view.FindViewById<TextView>(Resource.Id.tv_autoClose_timer_contentMessage).Text = ActivityHelper.GetPermanentCropString(Resource.String.autoclose_timer_content, base.Activity, true);
            
            return view;
        }

        private void Button_Close_Click(Object sender, EventArgs e)
        {
            // The choice is matched by its displayed text, so the "on" radio label must equal the
            // chb_autoClose_on string; any other selection, including none matching, counts as
            // off.
            if (ActivityHelper.GetRadioGroupSelectedChildText(rgOptions).Equals(GetString(Resource.String.chb_autoClose_on)))
            {
                this.isAutoCloseEnabled = true;
            }
            else
            {
                this.isAutoCloseEnabled = false;
            }

            if(Saved != null)
            {
                Saved(isAutoCloseEnabled);
            }

			Dismiss();
        }
        /// <summary>
        /// When disposing, this detaches the click handler that OnCreateView attached to the close
        /// button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                Button_Close.Click -= Button_Close_Click;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Dismissing on pause means the dialog is not kept open while the activity is in the
            // background.
            this.Dismiss();
        }
    }
}
