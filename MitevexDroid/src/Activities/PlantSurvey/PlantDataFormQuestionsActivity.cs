/*
 * Shows one collection form's questions for a plant as a list, then saves valid answers or
 * discards them, returning Ok or Canceled to the caller. GetData reads the plant, form type and
 * form ids from the Intent, builds the form view model and sets the title. Bind gives the
 * questions to the list adapter together with the scanner helper. Back navigation prompts when any
 * answer changed, and saving finishes only after validation passes. For QR questions, scans reach
 * the list through ScanReport and camera access is awaited through CheckPermission.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    [Activity(
        Label = "@string/harvestTitle",
        ParentActivity = typeof(VineDataActivity),
        WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden,
        Theme = "@style/Theme.AppCompat",
        ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize,
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class PlantDataFormQuestionsActivity : MitevexActivity, ICameraPermission, IScannerCallback
    {
        // Not MitevexActivity's request code 0 (PermissionHelper), whose camera grant takes a photo.
        private const int CameraPermissionRequestCode = 2;
        /// <summary>
        /// Intent extra keys read in GetData; a missing extra gives 0.
        /// </summary>
        public const string PERMANENT_CROP_ID = "PERMANENT_CROP_ID";
        public const string FORM_TYPE_ID = "FORM_TYPE_ID";
        public const string COLLECTION_FORM_ID = "COLLECTION_FORM_ID";

        private ListView lvQuestionList;
        private PlantDataFormViewModel formViewModel;

        private long permanentCropId;
        private long formId;
        private int formTypeId;
        private string PlantId;
        /// <summary>
        /// Holds a pending camera request. CheckPermission replaces it on every call, and
        /// OnRequestPermissionsResult completes it.
        /// </summary>
        private TaskCompletionSource<bool> tcs;
        private NautizScannerHelper scannerHelper;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_harvest_data_questions);
            lvQuestionList = ActivityHelper.HookUpListView(view, null, null, Resource.Id.activity_harvest_data_questions_list);
            // The activity is passed both as context and as IScannerCallback, so scanner results
            // arrive in ScanReport.
            scannerHelper = NautizScannerHelper.getScannerInstance(this, this);
        }

        public override void GetData()
        {
            permanentCropId = Intent.GetLongExtra(PERMANENT_CROP_ID, 0);
            formTypeId = Intent.GetIntExtra(FORM_TYPE_ID, 0);
            formId = Intent.GetLongExtra(COLLECTION_FORM_ID, 0);
            formViewModel = new PlantDataFormViewModel(permanentCropId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), formId, formTypeId);

            UpdateTitle();
        }

        private void UpdateTitle()
        {
            // For yield sampling, a non-empty bag id is appended as "<title> - <bag id>". Form
            // types other than the two handled here keep the label from the Activity attribute.
            if (formTypeId == (int)CollectionFormType.YieldSampling)
            {
                if (!String.IsNullOrEmpty(CollectionFormAnswer.GetBagIdbyCropId(ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), permanentCropId)))
                {
                    Title = GetString(Resource.String.text_yield_sampling_local) + " - " + CollectionFormAnswer.GetBagIdbyCropId(ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), permanentCropId);
                }
                else
                {
                    Title = GetString(Resource.String.text_yield_sampling_local);
                }
            }
            else if (formTypeId == (int)CollectionFormType.ThreeXThreeFinalCalculator)
            {
                SetTitle(Resource.String.mapStatus3x3);
            }
        }


        public override void GetRefreshableData()
        { }

        public override void Bind()
        {
            lvQuestionList.Adapter =
                new PlantDataQuestionAdaptor(formViewModel.SingleForm.QuestionsWithAnswers, this, scannerHelper, this);
        }

        public override void ReBind()
        { }

        // The camera permission and the scanner's codes for the QR question, as on PlantDataSingleSelectQuestionsFragment.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Only this request code completes the pending task. It yields true only when the
            // first permission is the camera and it was granted, and nothing happens if no request
            // is pending.
            if (requestCode == CameraPermissionRequestCode)
                tcs?.TrySetResult(permissions.Length > 0 && grantResults.Length > 0 && permissions[0] == Android.Manifest.Permission.Camera &&
                                  grantResults[0] == Android.Content.PM.Permission.Granted);
        }

        public async Task<bool> CheckPermission()
        {
            tcs = new TaskCompletionSource<bool>();
            // Only a Denied result triggers a request, and the await resumes when
            // OnRequestPermissionsResult sets the result. If access is already granted it returns
            // true at once.
            if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Android.Content.PM.Permission.Denied)
            {
                RequestPermissions(new[] { Android.Manifest.Permission.Camera }, CameraPermissionRequestCode);
                return await tcs.Task;
            }
            return true;
        }

        public void ScanReport(string scannedText)
        {
            // Only the list's first child view is checked. If that view is not a QR control, the
            // scanned text is dropped.
            if (lvQuestionList.GetChildAt(0) is Controls.Questions.QrCodeItemControl qrCode)
                qrCode.ScanReport(scannedText);
        }

        public override void Refresh()
        { }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.form_save, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.CheckCircle, null, null));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {

                // Up navigation goes through OnBackPressed, so it gets the same unsaved-changes
                // prompt.
                case Android.Resource.Id.Home:
                    {
                        OnBackPressed();
                        return true;
                    }
                case Resource.Id.action_save:
                    {
                        Save();
                        return true;
                    }
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            if (formViewModel != null)
            {
                // The prompt appears only when some answer WasChanged. The positive button
                // (cancel) just closes the dialog, the negative button (Yes) saves, and the
                // neutral button (No) discards and closes.
                if (formViewModel.SingleForm.QuestionsWithAnswers.Any(x => x.Answer.WasChanged))
                {
                    var builder = new AlertDialog.Builder(this);
                    builder.SetMessage(GetString(Resource.String.SaveDataMessage));
                    builder.SetPositiveButton(GetString(Resource.String.action_cancel), (a, b) => { });
                    builder.SetNegativeButton(GetString(Resource.String.YesButton), (a, b) =>
                    {
                        Save();
                    });
                    builder.SetNeutralButton(GetString(Resource.String.NoButton),
                        (a, b) =>
                        {
                            Cancel();
                        });
                    var dialog = builder.Show();
                    ActivityHelper.SetFont(dialog);
                    return;
                }
            }

            Cancel();
        }

        private void Save()
        {
            // If validation fails, the error message is shown as a toast and the activity stays
            // open with the answers kept. A save chosen from the back prompt can end this way too.
            var isFormValid = formViewModel.Validate(formViewModel.SingleForm, out var errorMessage);

            if (isFormValid)
            {
                CloseKeyboard();
                formViewModel.SaveAnswers(formViewModel.SingleForm);
                SetResult(Result.Ok);
                Finish();
            }
            else
            {
                Toast.MakeText(this, errorMessage, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Closes without saving anything and reports Canceled to the caller.
        /// </summary>
        private void Cancel()
        {
            CloseKeyboard();
            SetResult(Result.Canceled);
            Finish();
        }

        /// <summary>
        /// When no view has focus there is no keyboard to hide, so nothing happens.
        /// </summary>
        private void CloseKeyboard()
        {
            View view = CurrentFocus;
            if (view != null)
            {
                InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }
    }
}
