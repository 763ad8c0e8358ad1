/*
 * A dialog for entering the grid size, configured through public fields and properties that the
 * caller sets before showing it. OnCreateView builds the view and wires up the two buttons. Save
 * checks the typed number, has GridSettingsViewModel convert it to the stored unit, writes the
 * result to the view model, then calls TextSaved and closes. Both Save and Cancel hide the
 * keyboard, which the window's soft-input mode opened, before dismissing.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Asks for the soil-sampling grid size in the settings' display unit (InitialText is the
    /// current size). Save stores the size in settingsViewModel (converted to the stored unit) and
    /// hands the typed text to TextSaved; a size that is not a number above zero is refused.
    /// </summary>
    public class DialogFragmentGridSizeEntry : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        public string InitialText;
        public bool isFromAppSettings;
        public GridSettingsViewModel settingsViewModel;

        private View view;
        private EditText etGridSize;
        private InputMethodManager imm;

        public string Title { get; set; }
        public Action<string> TextSaved { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible | SoftInput.AdjustResize);
            view = inflater.Inflate(Resource.Layout.DialogFragmentGridSizeEntry, container, false);
            // CurrentActivity must be set before the dialog is shown, because it is used here to
            // get the keyboard service and later for the error toast.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);

            etGridSize = ActivityHelper.HookUpEditText(view, null, Resource.Id.etGridSizeEntry, InitialText);
            // A numeric keyboard with a decimal point but no sign flag, so a negative value cannot
            // normally be typed.
            etGridSize.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
            // With no view model the unit label is left empty.
            view.FindViewById<TextView>(Resource.Id.tvGridSizeEntryUnit).Text = settingsViewModel?.DisplayUnit;

            ActivityHelper.HookUpButton(view, Save, Resource.Id.save);
            ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            return view;
        }

        private void Cancel(object sender, EventArgs e)
        {
            // The keyboard is hidden explicitly because StateVisible opened it with the dialog.
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }

        private void Save(object sender, EventArgs e)
        {
            // The text is parsed in the current culture, so "2,5" is read as 2.5 in a
            // comma-decimal locale. Empty text, "0" or a negative value shows the toast and leaves
            // the dialog open.
            if (!double.TryParse(etGridSize.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out var size) || size <= 0)
            {
                Toast.MakeText(CurrentActivity, GetString(Resource.String.gridSizeEntryInvalid), ToastLength.Short).Show();
                return;
            }
            if (settingsViewModel != null)
            {
                // The conversion receives the raw typed text and the grid type, not the parsed
                // size. Its result is written with the invariant culture so the stored string
                // reads back the same in any locale.
                settingsViewModel.GridSize = GridSettingsViewModel.GetGridSizeValueToStore(etGridSize.Text, settingsViewModel.GridTypeId).ToString(CultureInfo.InvariantCulture);
            }
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            // The callback receives the text exactly as typed, in the display unit and current
            // culture, not the converted stored value.
            TextSaved?.Invoke(etGridSize.Text);
            Dismiss();
        }
    }
}
