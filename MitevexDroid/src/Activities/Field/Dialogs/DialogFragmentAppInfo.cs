/*
 * Shows a dialog for editing the spray volume, its unit and the application type of either a field
 * report or a product application. OnCreateView fills the widgets from fieldReport when it is set,
 * and otherwise from productApp, then forces the soft keyboard open. The two spinner handlers
 * remember the text of the chosen rows in fields. Save writes the edit text and those remembered
 * values back to productApp when it is set, and otherwise to fieldReport, then raises
 * DialogSavedAndClosed and closes. CurrentActivity and one of the two models must be assigned
 * before the dialog is shown.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	public class DialogFragmentAppInfo : MitevexDialogFragment
	{
		/// <summary>
		/// Must be set before OnCreateView runs, because it supplies the input method service used
		/// to show and hide the keyboard.
		/// </summary>
		public Activity CurrentActivity;
		View view;
		EditText etSprayVolume;
		/// <summary>
		/// These two fields hold the text of the last row chosen in each spinner. They stay null
		/// until a selection event arrives, and in that case Save sets the matching model property
		/// to null.
		/// </summary>
		string selectedSprayVolumeUnit;
		string selectedAppType;
		private InputMethodManager imm;
		public ProductApplicationDetailViewModel productApp;
		public FieldReportViewModel fieldReport;
		
		/// <summary>
		/// Raised after the chosen model has been updated and before the dialog is dismissed, so
		/// subscribers see the new values.
		/// </summary>
		public event EventHandler DialogSavedAndClosed;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle(Dialog.Window, GetString(Fields.Screen_Title_Spray_Info));
			
			this.view = inflater.Inflate(Resource.Layout.fragment_dialog_app_info, container, true);
			
            FAService.GetGASInstance().Track_App_Page(GetString(Fields.Screen_Title_Spray_Info));

			var accountSettings = ViewModelBag.GetSessionAccountSettings();

			if (fieldReport != null)
			{
                ActivityHelper.HookUpSpinnerWithItems(view, sp_ItemSelected, Resource.Id.cbApplicationType, Constants.DisplayApplicationType(ViewModelBag.CurrentFarm.CmpId ?? 0), fieldReport.DisplayApplicationType);

                etSprayVolume = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSprayVolume, fieldReport.SprayVolume);

                var sprayVolumeUnits = Constants.GetSprayVolumeUnits(accountSettings, ViewModelBag.GetAreaUnit());

                // A saved unit that is missing from the standard list is put at the front so the
                // spinner can still preselect it. For example, a list of A and B with a saved unit
                // of C becomes C, A, B, while a saved unit of A leaves the list unchanged.
                if (!String.IsNullOrEmpty(fieldReport.SprayVolumeUnits) && !sprayVolumeUnits.Contains(fieldReport.SprayVolumeUnits))
                {
                    sprayVolumeUnits.Insert(0, fieldReport.SprayVolumeUnits);
                }

                ActivityHelper.HookUpSpinnerWithItems(view, sp_ItemSelected2, Resource.Id.cbSprayVolumeUnits, sprayVolumeUnits, fieldReport.SprayVolumeUnits);
            } 
			else if (productApp != null)
			{
                ActivityHelper.HookUpSpinnerWithItems(view, sp_ItemSelected, Resource.Id.cbApplicationType, Constants.DisplayApplicationType(ViewModelBag.CurrentFarm.CmpId ?? 0), productApp.DisplayApplicationType);

                etSprayVolume = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSprayVolume, productApp.SprayVolume);

                var sprayVolumeUnits = Constants.GetSprayVolumeUnits(accountSettings, ViewModelBag.GetAreaUnit());

                if (!String.IsNullOrEmpty(productApp.SprayVolumeUnits) && !sprayVolumeUnits.Contains(productApp.SprayVolumeUnits))
                {
                    sprayVolumeUnits.Insert(0, productApp.SprayVolumeUnits);
                }

                ActivityHelper.HookUpSpinnerWithItems(view, sp_ItemSelected2, Resource.Id.cbSprayVolumeUnits, sprayVolumeUnits, productApp.SprayVolumeUnits);
            }

            ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.Button_Dismiss);
            ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.Button_Save);

            // The keyboard is forced open as soon as the view is built so the user can type the
            // volume at once; Save and Dismiss hide it again through the same manager.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);

			imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);

			return this.view;
		}

		/// <summary>
		/// Stores the label of the selected row rather than its position, so the saved type is the
		/// displayed text. A null view leaves the previous value in place.
		/// </summary>
		private void sp_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.View != null)
				selectedAppType = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
		}

		private void sp_ItemSelected2(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.View != null)
				selectedSprayVolumeUnit = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
		}

		void Button_Save_Click(object sender, EventArgs e)
		{
			if (productApp != null)
			{
				// A blank or whitespace-only entry clears the volume; anything else is parsed by
				// MitevexConvert.ToDecimal.
				if (!String.IsNullOrWhiteSpace(etSprayVolume.Text))
				{
                    productApp.SprayVolume = MitevexConvert.ToDecimal(etSprayVolume.Text);
				}
				else
				{
                    productApp.SprayVolume = null;
				}

				// Each remembered selection is copied only when it is not blank; otherwise the
				// property is set to null.
				if (!String.IsNullOrWhiteSpace(selectedAppType))
				{
                    productApp.DisplayApplicationType = selectedAppType;
				}
				else
				{
                    productApp.DisplayApplicationType = null;
				}

				if (!String.IsNullOrWhiteSpace(selectedSprayVolumeUnit))
				{
                    productApp.SprayVolumeUnits = selectedSprayVolumeUnit;
				}
				else
				{
                    productApp.SprayVolumeUnits = null;
				}
			}
			else if (fieldReport!= null)
			{
                if (!String.IsNullOrWhiteSpace(etSprayVolume.Text))
                {
                    fieldReport.SprayVolume = MitevexConvert.ToDecimal(etSprayVolume.Text);
                }
                else
                {
                    fieldReport.SprayVolume = null;
                }

                if (!String.IsNullOrWhiteSpace(selectedAppType))
                {
                    fieldReport.DisplayApplicationType = selectedAppType;
                }
                else
                {
                    fieldReport.DisplayApplicationType = null;
                }

                if (!String.IsNullOrWhiteSpace(selectedSprayVolumeUnit))
                {
                    fieldReport.SprayVolumeUnits = selectedSprayVolumeUnit;
                }
                else
                {
                    fieldReport.SprayVolumeUnits = null;
                }
            }
            
			// Subscribers are notified first, then the keyboard is hidden using the view's window
			// token, and only then is the fragment dismissed.
			RaiseDialogSavedAndClosed();
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
		}

        public override void OnResume()
        {
            // -2 is the Android wrap-content size, so each time the dialog resumes its window
            // shrinks to fit its content in both directions.
            Dialog.Window.SetLayout(-2, -2);

            base.OnResume();
        }

        void Button_Dismiss_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

		private void RaiseDialogSavedAndClosed()
		{
			if (DialogSavedAndClosed != null)
			{
				DialogSavedAndClosed(this, EventArgs.Empty);
			}
		}
	}
}
