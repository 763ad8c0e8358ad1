/*
 * Shows one plant data form as a list of questions and saves its answers. The form view model is
 * rebuilt from the crop id, the current farm's CmpId (0 when absent) and the form type, both when
 * the view is created and whenever the crop changes, and the list adapter is replaced each time.
 * The fragment is also the camera permission source and scanner callback for QR rows:
 * CheckPermission and OnRequestPermissionsResult meet through the tcs field, and scans go to the
 * first list row.
 */
using System;
using Android.OS;
using Android.Views;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Plant;
using Android.Widget;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mitevex.Droid.Util;
using Android.App;

namespace Mitevex.Droid.Activities.PlantSurvey
{
	public class PlantDataSingleSelectQuestionsFragment : PlantDataCollectionAdapter.BasePlantDataFragment, ICameraPermission, IScannerCallback
	{
		/// <summary>
		/// OnRequestPermissionsResult compares the returned request code against this value to
		/// recognise the camera request.
		/// </summary>
		private const int CameraPermissionRequestCode = 0;

		private readonly int _formTypeId;
		private ListView lvQuestions;
		private PlantDataFormViewModel viewModel;
		/// <summary>
		/// CheckPermission replaces it on every call and OnRequestPermissionsResult completes it.
		/// It is null until the first check.
		/// </summary>
		private TaskCompletionSource<bool> tcs;
		private NautizScannerHelper scannerHelper;
		
		public PlantDataSingleSelectQuestionsFragment(PermanentCropViewModel crop, int typeId,int formTypeId, long selectedVineId, AccessType accessType, PlantDataCollectionAdapter.IAdapterRoot root) : base(crop, typeId, selectedVineId, accessType, root)
		{
			_formTypeId = formTypeId;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.plant_data_select_form, container, false);
			scannerHelper = NautizScannerHelper.getScannerInstance(Activity,this);
			lvQuestions = view.FindViewById<ListView>(Resource.Id.lv_questions);

			viewModel = new PlantDataFormViewModel(permanentCrop.ID, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), _formTypeId);
			lvQuestions.Adapter = new PlantDataQuestionAdaptor(viewModel.SingleForm.QuestionsWithAnswers,this,scannerHelper,Activity);
			return view;
		}

		/// <summary>
		/// OnCreateView must have run first, because this writes to lvQuestions. Any unsaved edits
		/// in the old view model are dropped along with it.
		/// </summary>
		public override void UpdateFragmentValues(PermanentCropViewModel crop, long selectedVineId, List<ObservationResponseViewModel> responses)
		{
			this.permanentCrop = crop;
			this._selectedVineId = selectedVineId;

            viewModel = new PlantDataFormViewModel(permanentCrop.ID, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), _formTypeId);
			lvQuestions.Adapter = new PlantDataQuestionAdaptor(viewModel.SingleForm.QuestionsWithAnswers,this,scannerHelper,Activity);
		}

		public bool Save()
		{
			// When validation fails, the message is shown as a short toast and nothing is stored.
			// The false return tells the caller the form was not saved.
			if (!viewModel.Validate(viewModel.SingleForm, out var errorMessage))
			{
                Toast.MakeText(Context, errorMessage, ToastLength.Short).Show();
				return false;
			}
			viewModel.SaveAnswers(viewModel.SingleForm);
			return true;
		}

		public async Task TryToSaveTab()
		{
			// A form where no answer has WasChanged set returns at once without a prompt.
			if (viewModel.SingleForm.QuestionsWithAnswers.Any(x => x.Answer.WasChanged))
			{
				var showDialogResult = await ShowSaveTabAlertDialog();

				// Continue saves and then clears the change flags. If validation fails, the flags
				// stay set, so the next attempt prompts again.
				if (showDialogResult)
				{
					// ToList forces the Select to run so each WasChanged flag is cleared once
					// Save succeeds.
					if (this.Save())
						viewModel.SingleForm.QuestionsWithAnswers
							.Select(c =>
							{
								c.Answer.WasChanged = false;
								return c;
							})
							.ToList();
				}
				else
				{
					// Cancel reloads the form from stored data, discarding the unsaved answers,
					// and rebinds the list to the fresh questions.
					viewModel = new PlantDataFormViewModel(permanentCrop.ID, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), _formTypeId);
					lvQuestions.Adapter = new PlantDataQuestionAdaptor(viewModel.SingleForm.QuestionsWithAnswers, this, scannerHelper, Activity);
				}
			}
		}
		
		private async Task<bool> ShowSaveTabAlertDialog()
		{
			// This local completion source is separate from the permission field and is finished
			// by whichever dialog button is pressed. TrySetResult ignores any later completion.
			var tcs = new TaskCompletionSource<bool>();
			var builder = new Android.App.AlertDialog.Builder(Context);
			builder.SetMessage(GetString(Resource.String.pdc_data_overwrite));
			builder.SetPositiveButton(GetString(Resource.String.continueTitle), (sender, args) => tcs.TrySetResult(true));
			builder.SetNegativeButton(GetString(Resource.String.cancelled), (sender, args) => tcs.TrySetResult(false));
			ActivityHelper.SetFont(builder.Show());

			return await tcs.Task;
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
		{
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			// The pending check becomes true only when the code matches
			// CameraPermissionRequestCode and the first returned permission is the camera with
			// Granted status. Empty arrays give false.
			tcs?.TrySetResult(requestCode == CameraPermissionRequestCode && permissions.Length > 0 && grantResults.Length > 0 &&
			                  permissions[0] == Android.Manifest.Permission.Camera &&
			                  grantResults[0] == Android.Content.PM.Permission.Granted);
		}

		public async Task<bool> CheckPermission()
		{
			tcs = new TaskCompletionSource<bool>();

			// Only the Denied state starts a request. The method then waits until
			// OnRequestPermissionsResult completes tcs; in every other state it returns true at
			// once.
			if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.Camera) == Android.Content.PM.Permission.Denied)
			{
				RequestPermissions(new[] {Android.Manifest.Permission.Camera}, CameraPermissionRequestCode);
				return await tcs.Task;
			}

			return true;
		}

		public override bool BackPressed()
		{
			// True means some answer still has unsaved changes.
			return viewModel.SingleForm.QuestionsWithAnswers.Any(x => x.Answer.WasChanged);
		}

		public void ScanReport(string scannedText)
		{
			if (this.IsVisible)
			{
				// Only the list's first visible child is checked, so a scan reaches a QR row only
				// when that row sits at the top of the list.
				var currentView = lvQuestions.GetChildAt(0);

				if (currentView is Controls.Questions.QrCodeItemControl)
				{
					BraverixLogger.DefaultLogger.Info(Activity.LocalClassName + "-PlantDataSingleSelectQuestionsFragment ScanReport received sent to QrCodeItemControl " + scannedText);
					((Controls.Questions.QrCodeItemControl)currentView).ScanReport(scannedText);
				}
			}
		}
	}
}
