/*
 * Shows a dialog that collects a farm name and a second text field, and forces the soft keyboard
 * open once its view is built. Saving needs a non-blank farm name. It then inserts both values
 * through GrowerFarmViewModel.InsertNew, calls FarmCreated, hides the keyboard and dismisses.
 * Cancelling only hides the keyboard and dismisses. CurrentActivity must be set before the view is
 * created, because the keyboard lookup and the error toast both use it.
 */
using System;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentAddGrowerFarm : MitevexDialogFragment
    {
        /// <summary>
        /// Called after a successful insert with no null check, so a caller must assign it before
        /// Save can be pressed.
        /// </summary>
        public Action FarmCreated;
        private View view;

        private Button Button_Dismiss;
        private Button Button_Save;

        private EditText etFarmName;
        private EditText etFsaNum;
        private InputMethodManager imm;

        public Activity CurrentActivity { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.dialog_add_grower_farm));
            view = inflater.Inflate(Resource.Layout.dialog_add_grower_farm, container, true);
            etFarmName = ActivityHelper.FindEditText(view, Resource.Id.et_farm_name);
            etFsaNum = ActivityHelper.FindEditText(view, Resource.Id.et_fsa_num);

            Button_Dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.btn_cancel);
            Button_Save = ActivityHelper.HookUpButton(view, SavePressed, Resource.Id.btn_save);

            // The manager is kept in a field so that both buttons can hide the keyboard that this
            // forced toggle shows.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
            return view;
        }

        private void DismissPressed(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        private void SavePressed(object sender, EventArgs e)
        {
            var isValid = true;

            // A name of only whitespace counts as empty; the second field is never checked and may
            // be saved blank.
            if (string.IsNullOrWhiteSpace(etFarmName.Text))
                isValid = false;

            if (!isValid)
            {
                Toast.MakeText(CurrentActivity, CurrentActivity.GetString(Resource.String.error_DataField_emptyField), ToastLength.Short).Show();
                return;
            }

            Mitevex.Core.ViewModel.GrowerFarmViewModel.InsertNew(etFarmName.Text, etFsaNum.Text);
            FarmCreated();
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }
    }
}
