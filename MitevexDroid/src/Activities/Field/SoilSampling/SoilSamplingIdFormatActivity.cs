/*
 * An Android screen where the user picks one of three sample location ID formats (numeric,
 * alphabetic or alphanumeric) and edits the starting ID for that format. Both values live on the
 * inherited settingViewModel. Each row layout, radio button and settings icon carries its format's
 * name as a string Tag, and every handler parses that tag back into a SampleFormat. Switching
 * format resets the start point to that format's default; edited values go through the two
 * SampleStartPointChanged overloads, which check each character before storing. When
 * ContinousSampling is set, LastJobEndPoint is kept equal to the start point, and each user action
 * logs an analytics event, with zero ids when there is no current job.
 */
using System;

using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Util;
using static Android.Resource;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Because screen size and orientation changes are listed here, Android hands them to the
    /// running activity instead of recreating it, so the views and handlers wired in intView
    /// survive rotation.
    /// </summary>
    [Activity(Label = "@string/sampleLocationId", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class SoilSamplingIdFormatActivity : SoilSamplingBaseActivity
    {
        RadioButton NumericRadioBtn;
        RadioButton AlphaRadioBtn;
        RadioButton AlphaNumericRadioBtn;

        TextView AlphaNumericStartText;
        TextView NumericStartText;
        TextView AlphabetStartText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.PerformDefaultActivityFunctions(Resource.Layout.SoilSamplingIdFormat);
            // If the intent carries no SETTING_KEY extra, this reads false.
            isAppSetting = Intent.GetBooleanExtra(SoilSamplingBaseActivity.SETTING_KEY, false);
            // Must run before intView, which reads settingViewModel straight away.
            SetViewModel();
            intView();
            
            // Without a current job, the job and field ids are logged as 0; the org id falls back
            // to 0 when there is no current farm.
            if(ViewModelBag.CurrentSoilSamplingJob != null)
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSettingsLaunch(ViewModelBag.CurrentSoilSamplingJob.Id, ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }
            else
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSettingsLaunch(0, 0, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }
        }

        private void intView()
        {
            NumericRadioBtn = FindViewById<RadioButton>(Resource.Id.RB_Numeric);
            AlphaRadioBtn = FindViewById<RadioButton>(Resource.Id.RB_Alpha);
            AlphaNumericRadioBtn = FindViewById<RadioButton>(Resource.Id.RB_AlphaNumeric);
            
            AlphaNumericStartText = FindViewById<TextView>(Resource.Id.tv_idFormat_AlphaNumeric_starting);
            NumericStartText = FindViewById<TextView>(Resource.Id.tv_idFormat_Numeric_starting);
            AlphabetStartText = FindViewById<TextView>(Resource.Id.tv_idFormat_Alpha_starting);

            var numericLayout = FindViewById(Resource.Id.NumericRBLayout);
            var alphaLayout = FindViewById(Resource.Id.AlphaRBLayout);
            var alphaNumericLayout = FindViewById(Resource.Id.AlphaNumericRBLayout);
            var alphaNumericSettingButton = FindViewById(Resource.Id.AlphaNumericSettings);
            var numericButton = FindViewById(Resource.Id.NumericSettings);
            var alphaSettingButton = FindViewById(Resource.Id.AlphaSettings);

            // All three icons share one handler, which tells them apart by view Id and by Tag.
            alphaNumericSettingButton.Click += StartPointSettings_Click;
            numericButton.Click += StartPointSettings_Click;
            alphaSettingButton.Click += StartPointSettings_Click;


            // Tags must be the exact enum ToString values: handlers parse them with
            // case-insensitive Enum.Parse, but updateRadioView matches them with case-sensitive
            // Equals.
            alphaNumericSettingButton.Tag = SampleFormat.AlphaNumeric.ToString();
            numericButton.Tag = SampleFormat.Numeric.ToString();
            alphaSettingButton.Tag = SampleFormat.Alpha.ToString();


            numericLayout.Tag = SampleFormat.Numeric.ToString();

            numericLayout.Click += LayoutClick; //add clickevent


            alphaLayout.Tag = SampleFormat.Alpha.ToString();

            alphaLayout.Click += LayoutClick;


            alphaNumericLayout.Tag = SampleFormat.AlphaNumeric.ToString();

            alphaNumericLayout.Click += LayoutClick;


            NumericRadioBtn.Tag = SampleFormat.Numeric.ToString();
            AlphaRadioBtn.Tag = SampleFormat.Alpha.ToString();
            AlphaNumericRadioBtn.Tag = SampleFormat.AlphaNumeric.ToString();

            // CheckedChange fires both when a button becomes checked and when it becomes
            // unchecked.
            NumericRadioBtn.CheckedChange += SoilSamplingIdFormatClick;
            AlphaRadioBtn.CheckedChange += SoilSamplingIdFormatClick;
            AlphaNumericRadioBtn.CheckedChange += SoilSamplingIdFormatClick;

            // For continuous sampling, the start point is taken from the previous job's end point
            // before the labels are drawn.
            if (this.settingViewModel.ContinousSampling)
            {
                this.settingViewModel.SamplingStartPoint = this.settingViewModel.LastJobEndPoint;
            }

            updateRadioView(this.settingViewModel.SampleIdFormat.ToString());
            UpdateStartingText();
        }



        /// <summary>
        /// Tapping a row selects its format. Example: the format is Numeric with start "25" and the
        /// user taps the alpha row, so the format becomes Alpha, the start becomes "A", and the
        /// labels read 1, A and A1. Tapping the row that is already selected keeps the start point,
        /// yet still re-syncs the radios and logs a "select" event.
        /// </summary>
        private void LayoutClick(object sender, EventArgs e)
        {
            string tag = (string)((View)sender).Tag;
            SampleFormat selectedFormat = (SampleFormat)Enum.Parse(typeof(SampleFormat), tag, true);

            if (selectedFormat != this.settingViewModel.SampleIdFormat)
            {
                this.settingViewModel.SampleIdFormat = selectedFormat;
                UpdateStartingPoint(selectedFormat);
                this.UpdateStartingText();
            }
            // updateRadioView detaches the radio handlers while it sets Checked, so this does not
            // re-enter SoilSamplingIdFormatClick.
            updateRadioView(tag);

            if (ViewModelBag.CurrentSoilSamplingJob != null)
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("select", ViewModelBag.CurrentSoilSamplingJob.Id,
                    selectedFormat.ToString(), settingViewModel.SamplingStartPoint, ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }
            else
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("select", 0,
                    selectedFormat.ToString(), settingViewModel.SamplingStartPoint, 0, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }

        }


        /// <summary>
        /// Handles the user checking a radio button directly; the format change and reset only
        /// happen on the checked event.
        /// </summary>
        private void SoilSamplingIdFormatClick(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                RadioButton radio = (RadioButton)sender;
                // Sets every radio from this tag, so only the matching button stays checked.
                updateRadioView((string)radio.Tag);
                SampleFormat selectedFormat = (SampleFormat)Enum.Parse(typeof(SampleFormat), (string)radio.Tag, true);
                if (selectedFormat != this.settingViewModel.SampleIdFormat)
                {
                    this.settingViewModel.SampleIdFormat = selectedFormat;
                    UpdateStartingPoint(selectedFormat);
                    this.UpdateStartingText();
                }
            }

            // This logging sits outside the IsChecked test, so it runs for unchecked events as
            // well as checked ones.
            if (ViewModelBag.CurrentSoilSamplingJob != null)
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("select", ViewModelBag.CurrentSoilSamplingJob.Id,this.settingViewModel.SampleIdFormat.ToString(), settingViewModel.SamplingStartPoint,
                    ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }
            else
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("select", 0, this.settingViewModel.SampleIdFormat.ToString(), settingViewModel.SamplingStartPoint,
                    0, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }

        }

        /// <summary>
        /// A null or empty tag leaves all radios as they are. Each assignment is wrapped in a
        /// detach and reattach of the handler; otherwise setting Checked in code would call
        /// SoilSamplingIdFormatClick, which could reset the start point and log extra events.
        /// </summary>
        private void updateRadioView(string selectedItem)
        {
            if (!string.IsNullOrEmpty(selectedItem))
            {
                this.NumericRadioBtn.CheckedChange -= SoilSamplingIdFormatClick;
                this.NumericRadioBtn.Checked = selectedItem.Equals(SampleFormat.Numeric.ToString());
                this.NumericRadioBtn.CheckedChange += SoilSamplingIdFormatClick;

                this.AlphaRadioBtn.CheckedChange -= SoilSamplingIdFormatClick;
                this.AlphaRadioBtn.Checked = selectedItem.Equals(SampleFormat.Alpha.ToString());
                this.AlphaRadioBtn.CheckedChange += SoilSamplingIdFormatClick;

                this.AlphaNumericRadioBtn.CheckedChange -= SoilSamplingIdFormatClick;
                this.AlphaNumericRadioBtn.Checked = selectedItem.Equals(SampleFormat.AlphaNumeric.ToString());
                this.AlphaNumericRadioBtn.CheckedChange += SoilSamplingIdFormatClick;
            }
        }

        /// <summary>
        /// The settings icon first selects its own format, resetting the start point to that
        /// format's default if it differs. It then opens an editor seeded with the current start
        /// point.
        /// </summary>
        private void StartPointSettings_Click(object sender, EventArgs e)
        {

            // The settings views must be ImageViews, or this cast throws.
            ImageView settingButton = (ImageView)sender;

            SampleFormat selectedFormat = (SampleFormat)Enum.Parse(typeof(SampleFormat), (string)settingButton.Tag, true);
            if (selectedFormat != this.settingViewModel.SampleIdFormat)
            {
                this.settingViewModel.SampleIdFormat = selectedFormat;
                UpdateStartingPoint(selectedFormat);
            }

            int buttonId = settingButton.Id;
            switch (buttonId)
            {

                case Resource.Id.AlphaNumericSettings:
                    // The two Constants regexes strip the current start point into two parts,
                    // which seed the two fields of the modal.
                    var numericOnly = Constants.ALL_INT_REGEX.Replace(this.settingViewModel.SamplingStartPoint, "");
                    var alphaOnly = Constants.ALL_CHAR_REGEX.Replace(this.settingViewModel.SamplingStartPoint, "");
                    // The two-field modal reports back through the two-argument
                    // SampleStartPointChanged overload.
                    ActivityHelper.SpawnTwoTextEntryModel(this, SampleStartPointChanged, GetString(Resource.String.SampleIdStarting), this.settingViewModel.SamplingStartPoint, 5, numericOnly, alphaOnly);
                    break;
                case Resource.Id.AlphaSettings:
                    // The alpha editor requests capital-letter input; DismissClicked is passed as
                    // a further callback and logs a "view" event.
                    ActivityHelper.SpawnTextEntryModal(this, this.SampleStartPointChanged,
                    GetString(Resource.String.SampleIdStarting), this.settingViewModel.SamplingStartPoint, 5, InputTypes.TextFlagCapCharacters, DismissClicked);
                    break;
                case Resource.Id.NumericSettings:
                    // The numeric editor requests the number input class, but the callback still
                    // checks each character.
                    ActivityHelper.SpawnTextEntryModal(this, this.SampleStartPointChanged,
                    GetString(Resource.String.SampleIdStarting), this.settingViewModel.SamplingStartPoint, 5, InputTypes.ClassNumber, DismissClicked);
                    break;
            }

            // Re-syncs the radios to this icon's format, even when the format did not change.
            updateRadioView((string)settingButton.Tag);
        }


        /// <summary>
        /// Takes a letters part and a digits part and joins them as the uppercased letters followed
        /// by the digits. Example: "ab" and "12" give "AB12", while "a1" and "12" fail the letter
        /// check and show the alert. If either part is empty, it returns with no alert and no
        /// change.
        /// </summary>
        private void SampleStartPointChanged(string input, string input2)
        {
            if (string.IsNullOrEmpty(input) || string.IsNullOrEmpty(input2))
            {
                return;
            }

            // Both parts are non-empty here, so the first loop always assigns valid; the second
            // loop runs only when every character of the first part is a letter.
            bool valid = false;
            foreach (char c in input)
            {
                valid = GridManipulationUtils.IsEnglishLetter(c.ToString());
                if (!valid) { break; }
            }

            if (valid)
            {
                foreach (char c in input2)
                {
                    valid = char.IsDigit(c);
                    if (!valid) { break; }
                }
            }

            if (valid)
            {
                // The letter part is uppercased; the digit part is stored as entered.
                this.settingViewModel.SamplingStartPoint = input.ToUpper() + input2;
                UpdateStartingText();

                // Under continuous sampling, the end point mirrors the new start point.
                if (this.settingViewModel.ContinousSampling)
                {
                    this.settingViewModel.LastJobEndPoint = this.settingViewModel.SamplingStartPoint;
                }

                if (ViewModelBag.CurrentSoilSamplingJob != null)
                {
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("edit", ViewModelBag.CurrentSoilSamplingJob.Id, this.settingViewModel.SampleIdFormat.ToString(),
                        settingViewModel.SamplingStartPoint, ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
                }
                else
                {
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("edit", 0, this.settingViewModel.SampleIdFormat.ToString(),
                        settingViewModel.SamplingStartPoint, 0, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
                }
            }
            else
            {
                // Any failed character leaves the start point unchanged and shows a validation
                // alert.
                ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.ValidationErrorTitle), GetString(Resource.String.SampleIdStartingLetterNumberValidation));
            }
        }

        /// <summary>
        /// Checks the single-field entry character by character against the current format: digits
        /// for Numeric, English letters for Alpha, and any char.IsLetterOrDigit character for
        /// AlphaNumeric. Example: with Alpha, "c" is stored as "C"; with Numeric, "007" is stored
        /// as "007". An empty input returns with no alert.
        /// </summary>
        private void SampleStartPointChanged(string input)
        {
            if (!string.IsNullOrEmpty(input) && input.Length > 0)
            {
                bool valid = false;
                foreach(char c in input)
                {
                    // If SampleIdFormat matches none of the three branches, valid stays false and
                    // the alert is shown.
                    if (this.settingViewModel.SampleIdFormat == SampleFormat.Numeric)
                    {
                        valid = char.IsDigit(c);
                    }
                    else if (this.settingViewModel.SampleIdFormat == SampleFormat.Alpha)
                    {
                        valid = GridManipulationUtils.IsEnglishLetter(c.ToString());
                    }
                    else if (this.settingViewModel.SampleIdFormat == SampleFormat.AlphaNumeric)
                    {
                        valid = char.IsLetterOrDigit(c);
                    }
                    // Stops at the first failing character, so valid ends true only if every
                    // character passed.
                    if (!valid) { break; }
                }

                
                if (valid)
                {
                    // Uppercased, so alphabetic and alphanumeric starts are always stored in
                    // capitals.
                    this.settingViewModel.SamplingStartPoint = input.ToUpper();
                    UpdateStartingText();

                    if (this.settingViewModel.ContinousSampling)
                    {
                        this.settingViewModel.LastJobEndPoint = this.settingViewModel.SamplingStartPoint;
                    }

                    // Logged as an "edit" event with the stored, uppercased start point.
                    if (ViewModelBag.CurrentSoilSamplingJob != null)
                    {
                        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("edit", ViewModelBag.CurrentSoilSamplingJob.Id, this.settingViewModel.SampleIdFormat.ToString(),
                            settingViewModel.SamplingStartPoint, ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
                    }
                    else
                    {
                        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("edit", 0, this.settingViewModel.SampleIdFormat.ToString(),
                            settingViewModel.SamplingStartPoint, 0, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
                    }
                }
                else
                {
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.ValidationErrorTitle), GetString(Resource.String.SampleIdStartingLetterNumberValidation));
                }
            }
        }

        /// <summary>
        /// Resets the start point to the default for the new format: "A", "1" or "A1". For any
        /// other value the start point is left as it is, but the continuous-sampling mirror below
        /// still runs.
        /// </summary>
        private void UpdateStartingPoint(SampleFormat newFormat)
        {
            switch(newFormat)
            {
                case SampleFormat.Alpha:
                    this.settingViewModel.SamplingStartPoint = "A";
                    break;
                case SampleFormat.Numeric:
                    this.settingViewModel.SamplingStartPoint = "1";
                    break;
                case SampleFormat.AlphaNumeric:
                    this.settingViewModel.SamplingStartPoint = "A1";
                    break;
            }

            if (this.settingViewModel.ContinousSampling)
            {
                this.settingViewModel.LastJobEndPoint = this.settingViewModel.SamplingStartPoint;
            }
        }

        /// <summary>
        /// Sets all three labels to their defaults first, then overwrites only the selected
        /// format's label with the real start point. Rows that are not selected therefore always
        /// show their default. Example: with Alpha and start "C", the labels read 1, C and A1
        /// through the NumberStartingAt format string.
        /// </summary>
        private void UpdateStartingText()
        {
            this.NumericStartText.Text = string.Format(GetString(Resource.String.NumberStartingAt), "1");
            this.AlphabetStartText.Text = string.Format(GetString(Resource.String.NumberStartingAt), "A");
            this.AlphaNumericStartText.Text = string.Format(GetString(Resource.String.NumberStartingAt), "A1");
            if (this.settingViewModel.SampleIdFormat == SampleFormat.Numeric)
            {
                this.NumericStartText.Text = string.Format(GetString(Resource.String.NumberStartingAt), this.settingViewModel.SamplingStartPoint);
            }
            else if (this.settingViewModel.SampleIdFormat == SampleFormat.Alpha)
            {
                this.AlphabetStartText.Text = string.Format(GetString(Resource.String.NumberStartingAt), this.settingViewModel.SamplingStartPoint);
            }
            else if (this.settingViewModel.SampleIdFormat == SampleFormat.AlphaNumeric)
            {
                this.AlphaNumericStartText.Text = string.Format(GetString(Resource.String.NumberStartingAt), this.settingViewModel.SamplingStartPoint);
            }
        }

        /// <summary>
        /// Invoked when a single-field editor is dismissed; it logs a "view" event with the current
        /// format and start point, and changes nothing.
        /// </summary>
        private void DismissClicked()
        {
            if (ViewModelBag.CurrentSoilSamplingJob != null)
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("view", ViewModelBag.CurrentSoilSamplingJob.Id, this.settingViewModel.SampleIdFormat.ToString(), 
                    settingViewModel.SamplingStartPoint, ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }
            else
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationIdSetting("view", 0, this.settingViewModel.SampleIdFormat.ToString(), 
                    settingViewModel.SamplingStartPoint, 0, ViewModelBag.CurrentFarm?.CfOrgId ?? 0));
            }

        }
    }
}
