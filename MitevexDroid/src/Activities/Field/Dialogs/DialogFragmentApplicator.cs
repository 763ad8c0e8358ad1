/*
 * Shows a dialog for editing the applicator's name and licence number on either a product
 * application or a field report. OnCreateView fills the two edit texts from productApp when it is
 * set, and otherwise from the field report's Applicator and CropAdvisorLicence, then forces the
 * keyboard open. Save copies the texts back to the same model, raises DialogSavedAndClosed and
 * closes. CurrentActivity must be set before the view is created.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	public class DialogFragmentApplicator : MitevexDialogFragment
	{
		public Activity CurrentActivity;
		View view;
		EditText appName;
		EditText appLicense;
		private InputMethodManager imm;
		public ProductApplicationDetailViewModel productApp;
		public FieldReportViewModel fieldReport;
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle(Dialog.Window, GetString(Fields.Screen_Title_Applicator));
            
			this.view = inflater.Inflate(Resource.Layout.fragment_dialog_application_licensed_applicator, container, true);

            FAService.GetGASInstance().Track_App_Page(GetString(Fields.Screen_Title_Applicator));

            
			if (productApp != null)
			{
                appName = ActivityHelper.HookUpEditText(view, null, Resource.Id.etApplicatorName, productApp.ApplicatorName);
                appLicense = ActivityHelper.HookUpEditText(view, null, Resource.Id.etApplicationLicenseNumber, productApp.ApplicatorLicense);
			}
			else if (fieldReport != null)
			{
                appName = ActivityHelper.HookUpEditText(view, null, Resource.Id.etApplicatorName, fieldReport.Applicator);
                appLicense = ActivityHelper.HookUpEditText(view, null, Resource.Id.etApplicationLicenseNumber, fieldReport.CropAdvisorLicence);
			}

            ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.Button_Dismiss);
            ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.Button_Save);


            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);

            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);

            return this.view;
		}

		void Button_Save_Click(object sender, EventArgs e)
		{
			if (productApp != null)
			{
                // The texts are copied as typed, so an empty box stores an empty string rather
                // than null.
                productApp.ApplicatorName = appName.Text;
                productApp.ApplicatorLicense = appLicense.Text;
			}
			else if (fieldReport != null)
			{
                fieldReport.Applicator = appName.Text;
                fieldReport.CropAdvisorLicence = appLicense.Text;
			}

			RaiseDialogSavedAndClosed();
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
		}

        public override void OnResume()
        {
            // -2 is wrap-content, so the window fits its content each time the dialog resumes.
            Dialog.Window.SetLayout(-2, -2);

            base.OnResume();
        }

        /// <summary>
        /// Dismissing on pause closes the dialog whenever the host is paused, so edits that have
        /// not been saved are discarded.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            Dismiss();
        }

        void Button_Dismiss_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

		/// <summary>
		/// Raised after the model has been updated and before the keyboard is hidden and the dialog
		/// is dismissed.
		/// </summary>
		public event EventHandler DialogSavedAndClosed;

		private void RaiseDialogSavedAndClosed()
		{
			// The event fires only when at least one handler is subscribed.
			if (DialogSavedAndClosed != null)
			{
				DialogSavedAndClosed(this, EventArgs.Empty);
			}
		}
	}
}
