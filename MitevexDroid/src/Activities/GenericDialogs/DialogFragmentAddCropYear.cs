/*
 * Asks for a four-character crop year and, once it is accepted, inserts that year for the current
 * farm. On open it forces the soft keyboard up, and both dismiss and a successful save hide it
 * again using the view's window token. SavePressed checks the length first, then loads the farm's
 * existing years and rejects a year already present or one earlier than 2004. Only after that does
 * it store the year in ViewModelBag.CropYear, insert it and raise YearAdded.
 */
using System;
using System.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentAddCropYear : MitevexDialogFragment
	{
        public Action YearAdded;
        FarmMasterViewModel farmMaster;
        /// <summary>
        /// Kept so that the button handlers can reach its window token when hiding the keyboard.
        /// </summary>
        Android.Views.View view;
        private Button Button_Dismiss;
        private Button Button_Save;
        private EditText etCropYear;
        private InputMethodManager imm;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Util.ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.addNewCropYear));

            view = inflater.Inflate(Resource.Layout.Dialog_FarmMaster_Add_CropYear, container, true);
            Dialog.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);

            etCropYear = ActivityHelper.FindEditText(view, Resource.Id.EditText_CropYear);

            Button_Dismiss = Util.ActivityHelper.HookUpButton(view, new Action<object, System.EventArgs>(DismissPressed), Resource.Id.Button_Dismiss);
            Button_Save = ActivityHelper.HookUpButton(view, new Action<object, System.EventArgs>(SavePressed), Resource.Id.Button_Save);

            imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
            // The keyboard is force-shown for the year field, so every closing path must hide it
            // explicitly.
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);

            return view;
        }

        void DismissPressed(object sender, System.EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }

        void SavePressed(object sender, System.EventArgs e)
        {
            if (!Validate())
            {
                Toast.MakeText(Context, GetString(Resource.String.enterACropYear), ToastLength.Short).Show();
                return;
            }
           
            int year;
            if (!string.IsNullOrEmpty(etCropYear.Text))
            {
                year = Convert.ToInt32(etCropYear.Text);
                farmMaster = new FarmMasterViewModel();
                farmMaster.Get(Core.ViewModel.ViewModelBag.FarmMasterId);
                farmMaster.PopulateYears();
                // The duplicate check runs before the lower bound, so an existing 2010 reports
                // already-exists, while 2003 passes this check and fails the next one.
                if (farmMaster.Years.Contains(year))
                {
                    Android.Widget.Toast.MakeText(Context, GetString(Resource.String.yearAlreadyExists), ToastLength.Short).Show();
                    return;
                }
                else if (year < 2004)
                {
                    Android.Widget.Toast.MakeText(Context, GetString(Resource.String.yearMustBeNewerThan), ToastLength.Short).Show();
                    return;
                }

                // CropYear is set first because the insert call reads it back from ViewModelBag.
                Core.ViewModel.ViewModelBag.CropYear = year;

                Core.DataModel.StrategicCropPlan.InsertNewCropYear(Core.ViewModel.ViewModelBag.FarmMasterId, Core.ViewModel.ViewModelBag.CropYear);

                if (this.YearAdded != null)
                {
                    this.YearAdded();
                }

                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                Dismiss();
            }
            else
            {
                Android.Widget.Toast.MakeText(Context, GetString(Resource.String.invalidCropYear), ToastLength.Short).Show();
            }
        }

        private bool Validate()
        {
            bool returnVal = false;
            // Only the character count is checked: "2015" passes, while "15" or "20150" show the
            // enter-a-crop-year message.
            int charCount = etCropYear.Text.Count();
            if (charCount == 4)
                returnVal = true;

            return returnVal;
        }
    }
}
