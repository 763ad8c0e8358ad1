/*
 * A form where the user picks which kinds of farm data to copy from the newest crop year into the
 * next one, and then asks the cloud service to create that year. FindViews first calls
 * VerifyAccessType to read the module-access flags, then finds the views, checks the boxes, wires
 * their handlers and tags each box with a NewCropYearImportFlags value. Bind relies on those flags
 * and views: it unchecks and hides the row of every module the farm cannot use. Fields acts as a
 * master box that disables and clears its dependent boxes. The Next button is enabled only while
 * at least one of six boxes is checked. After online confirmation, StartNewCropYearCreation ORs
 * the tags of the checked boxes into the request flags and calls CloudSynchronizer.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Droid
{
    [Activity(Label = "@string/new_crop_year",
              ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize ,
              WindowSoftInputMode = SoftInput.StateHidden )]
    public class NewCropyearFormActivity : MitevexSyncActivity
    {
        /// <summary>
        /// Built in OnCreate from the database instance, the default sync configuration and the
        /// current latitude and longitude converted to decimal; used only by
        /// StartNewCropYearCreation.
        /// </summary>
        CloudSynchronizer cloudSynchronizer;
        List<NewCropYearImportFlags> SelectedOptions;
        LinearLayout llPickMap;
        MITEVEXAutoSizeTextView pickMapTextView;
        MITEVEXAutoSizeTextView importSampleTextView;
        MITEVEXAutoSizeTextView benchMarksTextView;
        MITEVEXAutoSizeTextView zonesImportTextView;
        MITEVEXAutoSizeTextView splitFieldsTextView;
        MITEVEXAutoSizeTextView cropRotationImportInfo;
        MITEVEXAutoSizeTextView commoditiesImportInfo;
        MITEVEXAutoSizeTextView cropRotationImportTitle;
        CheckBox fieldCheckBox;
        CheckBox spliFieldCheckbox;
        CheckBox zoneCheckbox;
        CheckBox benchmarksCheckbox;
        CheckBox cropSeasonsCheckbox;
        CheckBox commoditiesCheckbox;
        CheckBox applyPlannedFutureCrops;
        CheckBox sampleSoilCheckBox;
        CheckBox pickMapCheckbox;
        Button nextButton;
        /// <summary>
        /// The five module flags start false and are set by VerifyAccessType; Bind hides the row
        /// for each flag that stays false, and the Fields handler uses two of them.
        /// </summary>
        private bool isCropRotationEnabled = false;
        private bool isGrainMarketingEnabled = false;
        private bool isSoilSamplingEnabled = false;
        private bool isFieldZoneEnabled = false;
        private bool isGISEnabled = false;
        private LinearLayout zonell;
        private LinearLayout benchMarkll;
        private LinearLayout soilSamplingll;
        private LinearLayout commoditiesll;
        private LinearLayout cropRotationll;

        protected override void OnCreate(Bundle savedInstanceState)
        {
             // Assigned before base.OnCreate is called, so the synchronizer already exists when
             // the request is sent later.
             cloudSynchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

     base.OnCreate(savedInstanceState);
        }

        public override void FindViews()
        {
            try
            {
                // Inflates the NewCropyearForm layout and keeps the returned view in the inherited
                // field.
                view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.NewCropyearForm);

                //get check boxes
                VerifyAccessType();
                // VerifyAccessType has already run at this point, so the module flags are set
                // before any handler below or Bind can read them.
                fieldCheckBox = FindViewById<CheckBox>(Resource.Id.checkFieldCheckbox);
                spliFieldCheckbox = FindViewById<CheckBox>(Resource.Id.checkSplitFieldCheckbox);
                zoneCheckbox = FindViewById<CheckBox>(Resource.Id.checkZonesCheckbox);
                benchmarksCheckbox = FindViewById<CheckBox>(Resource.Id.checkBenchmarksCheckbox);
                cropSeasonsCheckbox = FindViewById<CheckBox>(Resource.Id.checkCropSeasonsCheckbox);
                commoditiesCheckbox = FindViewById<CheckBox>(Resource.Id.checkCommodityCheckbox);
                applyPlannedFutureCrops = FindViewById<CheckBox>(Resource.Id.checkCropRotationCheckBox);
                sampleSoilCheckBox = FindViewById<CheckBox>(Resource.Id.checkSampleSoilCheckBox);
                pickMapCheckbox = FindViewById<CheckBox>(Resource.Id.checkPickMapCheckbox);
                llPickMap = FindViewById<LinearLayout>(Resource.Id.llPickMap);
                nextButton = FindViewById<Button>(Resource.Id.newCropsYearNextButton);
             
                pickMapTextView = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.checkpickMapTextView);
                importSampleTextView = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.importSampleTextView);
                benchMarksTextView = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.benchmarksTextView);
                zonesImportTextView = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.zonesImportTextView);
                splitFieldsTextView = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.splitFieldsTextView);
                cropRotationImportInfo = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.cropRotationImportInfo);
                commoditiesImportInfo = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.commoditiesImportInfo);
                cropRotationImportTitle = FindViewById<MITEVEXAutoSizeTextView>(Resource.Id.cropRotationImportTitle);

                zonell = FindViewById<LinearLayout>(Resource.Id.zonell);
                benchMarkll = FindViewById<LinearLayout>(Resource.Id.benchMarkll);
                soilSamplingll = FindViewById<LinearLayout>(Resource.Id.soilSamplingll);
                commoditiesll = FindViewById<LinearLayout>(Resource.Id.commoditiesll);
                cropRotationll = FindViewById<LinearLayout>(Resource.Id.cropRotationll);
                


                //select everything initially
                fieldCheckBox.Checked = true;
                // These assignments come before the handlers are attached, so they do not call
                // UpdateNextbuttonStatus; the split-field box is not set and keeps its layout
                // state.
                zoneCheckbox.Checked = true;
                benchmarksCheckbox.Checked = true;
                cropSeasonsCheckbox.Checked = true;
                commoditiesCheckbox.Checked = true;
       
                applyPlannedFutureCrops.Checked = true;
                sampleSoilCheckBox.Checked = true;
                pickMapCheckbox.Checked = true;




                //do stuff when check boxes are changed
                fieldCheckBox.CheckedChange += (o, e) =>
                {

                    // Enables or disables the dependent field-level boxes and their labels to
                    // match Fields; checking Fields again enables them but does not recheck any of
                    // them.
                    spliFieldCheckbox.Enabled = e.IsChecked;
                    zoneCheckbox.Enabled = e.IsChecked;
                    benchmarksCheckbox.Enabled = e.IsChecked;
                    sampleSoilCheckBox.Enabled = e.IsChecked;
                    pickMapCheckbox.Enabled = e.IsChecked;
                    pickMapTextView.Enabled = e.IsChecked;
                    importSampleTextView.Enabled = e.IsChecked;
                    benchMarksTextView.Enabled = e.IsChecked;
                    zonesImportTextView.Enabled = e.IsChecked;
                    splitFieldsTextView.Enabled = e.IsChecked;

                    if (e.IsChecked == false)
                    {
                        spliFieldCheckbox.Checked = e.IsChecked;
                        // Inside this branch e.IsChecked is false, so every one of these
                        // expressions is false, and all five dependent boxes are cleared whatever
                        // the module flags are.
                        zoneCheckbox.Checked = e.IsChecked && isFieldZoneEnabled;
                        benchmarksCheckbox.Checked = e.IsChecked && isGISEnabled;
                        sampleSoilCheckBox.Checked = e.IsChecked &&  isSoilSamplingEnabled;
                        pickMapCheckbox.Checked = e.IsChecked;
                    }

                    // Runs after the dependents have been cleared. For example, if only Fields and
                    // split fields were checked, unchecking Fields clears split fields,
                    // hasValidInput returns false, and Next becomes disabled.
                    UpdateNextbuttonStatus();
                };

                // Only the six boxes that hasValidInput reads update the Next button; the
                // future-crops, soil-sampling and pick-map boxes have no handler.
                spliFieldCheckbox.CheckedChange += (o, e) =>
                {
                    UpdateNextbuttonStatus();
                };

                zoneCheckbox.CheckedChange += (o, e) =>
                {
                    UpdateNextbuttonStatus();
                };

                benchmarksCheckbox.CheckedChange += (o, e) =>
                {
                    UpdateNextbuttonStatus();
                };

                cropSeasonsCheckbox.CheckedChange += (o, e) =>
                {
                    UpdateNextbuttonStatus();
                };

                commoditiesCheckbox.CheckedChange += (o, e) =>
                {
                    UpdateNextbuttonStatus();
                };

                //tag each checkbox with its respective value
                fieldCheckBox.Tag = ((int)NewCropYearImportFlags.Fields);
                // Each tag holds its flag as an int, which StartNewCropYearCreation reads back
                // with an (int) cast. The future-crops box carries FutureCrops and the
                // soil-sampling box carries CropYearScheduler.
                spliFieldCheckbox.Tag = ((int)NewCropYearImportFlags.SplitFields);
                zoneCheckbox.Tag = ((int)NewCropYearImportFlags.Zones);
                benchmarksCheckbox.Tag = ((int)NewCropYearImportFlags.Benchmarks);
                cropSeasonsCheckbox.Tag = ((int)NewCropYearImportFlags.CropSeasons);
                commoditiesCheckbox.Tag = ((int)NewCropYearImportFlags.Commodities);
                applyPlannedFutureCrops.Tag = ((int)NewCropYearImportFlags.FutureCrops);
                sampleSoilCheckBox.Tag = ((int)NewCropYearImportFlags.CropYearScheduler);
                pickMapCheckbox.Tag = ((int)NewCropYearImportFlags.PickMap);

                // Without MDL_PICKMAP-COPY access for the farm master and company (0 when CmpId is
                // null), the pick-map box is cleared and its row removed, so PickMap is never
                // sent.
                if (!ModuleAccessView.CheckAccess("MDL_PICKMAP-COPY", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault()))
                {
                    pickMapCheckbox.Checked = false;
                    llPickMap.Visibility = ViewStates.Gone;
                }




                // When online, a confirmation dialog is shown and only its OK button starts the
                // creation; Cancel does nothing. When offline, only an alert is shown and no
                // request is made.
                nextButton.Click += (o, e) =>
                {
                    if (ActivityHelper.IsConnectedToInternet(this))
                    {
                        AlertDialog.Builder builder = new AlertDialog.Builder(this);
                        builder.SetTitle(GetString(Resource.String.warning));
                        builder.SetMessage(GetString(Resource.String.cropYearImportMessage));
                        builder.SetNegativeButton(GetString(Resource.String.cancel), (b, c) =>
                        {
                        });
                        builder.SetPositiveButton(GetString(Resource.String.ok), (d, f) =>
                        {
                            StartNewCropYearCreation();
                        });
                        // Show returns the dialog, and SetFont is applied to that dialog.
                        ActivityHelper.SetFont(builder.Show());
                    }
                    else
                    {
                        ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.no_internet_connection),
                            GetString(Resource.String.device_not_connected_to_internet));
                    }
                };

                //populate crop year fields
                var allYears = ViewModelBag.GetCropYears().ToList();
                // Sorting ascending makes Last the newest year. For example, years {2022, 2024,
                // 2023} give 2024, and the title is formatted with 2024 and 2025. An empty list
                // makes Last throw, which the catch below absorbs, so the title is left unset.
                allYears.Sort();
                int defaultWorkingYear = allYears.Last();

                FindViewById<TextView>(Resource.Id.NewCropYearTitleTextView).Text = string.Format(GetString(Resource.String.new_crop_year_form_title_format), defaultWorkingYear, defaultWorkingYear + 1);

            }
            catch (Exception)
            {
   
            
            }
        }


        /// <summary>
        /// Checks the five modules for the current farm master and company id, with 0 used when
        /// CmpId is null. FindViews calls this first so that both the Fields handler and Bind see
        /// the results.
        /// </summary>
        public override void VerifyAccessType()
        {
            isCropRotationEnabled = AccessCheckHelper.CropRotationPlanerEnabled(ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            isGrainMarketingEnabled = AccessCheckHelper.GrainMarketingEnabled(ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            isSoilSamplingEnabled = AccessCheckHelper.SoilSamplingModuleEnabled(ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            isFieldZoneEnabled = AccessCheckHelper.MapLayerZoneEnabled(ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            isGISEnabled = AccessCheckHelper.GISModuleEnabled(ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());


          
        }

        /// <summary>
        /// The future-crops, soil-sampling and pick-map choices do not count here; Next is usable
        /// only if Fields, crop seasons, commodities, benchmarks, zones or split fields is checked.
        /// </summary>
        private bool hasValidInput()
        {
            return fieldCheckBox.Checked 
                || cropSeasonsCheckbox.Checked 
                || commoditiesCheckbox.Checked
                || benchmarksCheckbox.Checked
                || zoneCheckbox.Checked
                || spliFieldCheckbox.Checked;
        }

        private void UpdateNextbuttonStatus()
        {
            nextButton.Enabled = hasValidInput();
        }
        /// <summary>
        /// Started from the confirmation dialog. It shows a progress dialog, builds the payload,
        /// registers the import notification, awaits the cloud request, dismisses the progress
        /// dialog, and then either closes the form or shows a toast.
        /// </summary>
        private async void StartNewCropYearCreation()
        {
            //show progress dialog
            progressDialog = new ProgressDialog(this);
            progressDialog.SetTitle("");
            progressDialog.SetMessage(GetString(Resource.String.creating_crop_year_format_text_message));
            progressDialog.Show();

            //populate new crop year form
            CreateCropYearPayLoad newCropYearForm = new CreateCropYearPayLoad();
            var allYears = ViewModelBag.GetCropYears().ToList();
            allYears.Sort();
            // Uses the same newest-year rule as the title in FindViews, so the request copies from
            // the year shown and creates the year after it, e.g. 2024 into 2025.
            int currentyear = allYears.Last();
            newCropYearForm.ImportCropYear = currentyear;
            newCropYearForm.NewCropYear = currentyear + 1;


            //stuff to get selected checkboxes, should be easy
            var allCheckboxes = new List<CheckBox>();
            allCheckboxes.Add(fieldCheckBox);
            allCheckboxes.Add(spliFieldCheckbox);
            allCheckboxes.Add(zoneCheckbox);
            allCheckboxes.Add(benchmarksCheckbox);
            allCheckboxes.Add(cropSeasonsCheckbox);
            allCheckboxes.Add(commoditiesCheckbox);
            allCheckboxes.Add(applyPlannedFutureCrops);
            allCheckboxes.Add(sampleSoilCheckBox);
            allCheckboxes.Add(pickMapCheckbox);

            // Starts with no flags set. Each checked box ORs in its tag, so checking only Fields
            // and Commodities sends the int value of Fields | Commodities.
            NewCropYearImportFlags sum = 0;

            // Boxes that Bind or the pick-map access check hid were also unchecked, so their flags
            // are never included.
            allCheckboxes.Where(x => x.Checked).Select(x => (NewCropYearImportFlags)(int)x.Tag).ToList().ForEach(x => sum |= x);

            int sumInt = (int)sum;
            newCropYearForm.Flags = sumInt;

            // send in list of orgs
            newCropYearForm.OrgIds = new List<int>() { (int)ViewModelBag.GetOrgID() };

            // Show notification to indicate the crop year import job has started
            await ActivityHelper.YearImportNotificationRegistration(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId);

            //send the request
            var success = await cloudSynchronizer.CreateNewCropYear(newCropYearForm, ViewModelBag.CurrentFarm.Id, ViewModelBag.AccountKey);


            // Dismissed only after both awaited calls have completed.
            progressDialog.Dismiss();

            if (success)
            {
                // On success the form closes; on failure it stays open with its selections, so the
                // user can press Next again.
                Finish();
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.could_not_create_new_crop_year), ToastLength.Long).Show();
            }
        }
        


        /// <summary>
        /// The action-bar Home item goes through OnBackPressed, which finishes the activity.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public async override void GetData()
        {
        }
        public override void GetRefreshableData()
        {
        }

        /// <summary>
        /// Depends on VerifyAccessType's flags and on the views found in FindViews. Unchecking
        /// zones, benchmarks or commodities here fires their handlers, which updates the Next
        /// button.
        /// </summary>
        public override void Bind()
        {
            if(!isCropRotationEnabled)
            {
                applyPlannedFutureCrops.Checked = false;
                cropRotationll.Visibility = ViewStates.Gone;
            }

            if (!isGrainMarketingEnabled)
            {
                commoditiesCheckbox.Checked = false;
                commoditiesll.Visibility = ViewStates.Gone;
            }

            if (!isSoilSamplingEnabled)
            {
                sampleSoilCheckBox.Checked = false;
                soilSamplingll.Visibility = ViewStates.Gone;
            }

            if (!isFieldZoneEnabled)
            {
                zoneCheckbox.Checked = false;
                zonell.Visibility = ViewStates.Gone;
            }

            if (!isGISEnabled)
            {
                benchmarksCheckbox.Checked = false;
                benchMarkll.Visibility = ViewStates.Gone;
            }

        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// Closes the form directly without calling the base implementation.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }
    }

}
