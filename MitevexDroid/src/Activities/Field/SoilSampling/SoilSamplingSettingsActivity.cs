/*
 * Edits soil sampling settings (grid size, sampling depths, sample id format, point location
 * option and continuous sampling) through settingViewModel, which SetViewModel fills on every
 * resume. Grid size is edited in a dialog that calls back SaveGridSize, the location option in a
 * generic list, and continuous sampling with a switch. Depths and id format are edited in separate
 * activities that receive the same SETTING_KEY flag this activity was started with. Each change is
 * written back through updateSettingData. Launches and setting changes are sent as analytics
 * events, with job and field ids of 0 when no soil sampling job is current.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Core.SoilSampling;
using Mitevex.Droid.Util;
using Mitevex.Core;
using System.Collections.Generic;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
	/// <summary>
	/// Orientation and screen size changes are handled without recreating the activity, so OnCreate
	/// is not rerun on rotation.
	/// </summary>
	[Activity (Label = "@string/soilSamplingSettings", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class SoilSamplingSettingsActivity : SoilSamplingBaseActivity
	{
		TextView GridSize, sampleOptionTxt;

		Switch ContinuosSamplingSwitch;

		string[] SamplingOption;

		AccountSettingsViewModel accountSettings;

		protected override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			ActivityHelper.PerformDefaultActivityFunctions (this, Resource.Layout.SoilSamplingSettingsLayout);
			ActionBar.SetIcon (Android.Resource.Color.Transparent);
			ActionBar.SetHomeAsUpIndicator (BitmapUtils.GetHomeAsUPIcon (this));
		
			var gridSizeLayout = FindViewById (Resource.Id.grid_container);
			GridSize = FindViewById<TextView> (Resource.Id.grid_size);
			sampleOptionTxt = FindViewById<TextView> (Resource.Id.sample_option_txt);
			ContinuosSamplingSwitch = FindViewById<Switch> (Resource.Id.countinous_sampling_switch);

			FindViewById (Resource.Id.depth_container).Click += DepthClick;
			FindViewById (Resource.Id.containerformat).Click += FormatIdClick;
			FindViewById (Resource.Id.sampleoptionContainer).Click += SampleOptionsClick;
			accountSettings = ViewModelBag.GetSessionAccountSettings ();
			// DepthMetric null or false labels depths in inches; only true switches the label to
			// centimetres.
			if (!accountSettings.DepthMetric.GetValueOrDefault (false)) {
				FindViewById<TextView> (Resource.Id.depth_txt).Text = GetString (Resource.String.depthcap) + " (" + GetString (Resource.String.in_caps) + ")";
			} else {
				FindViewById<TextView> (Resource.Id.depth_txt).Text = GetString (Resource.String.depthcap) + " (" + GetString (Resource.String.cm_caps) + ")";
			}
			gridSizeLayout.Click += GridSizeClick;
			ContinuosSamplingSwitch.CheckedChange += ContinuosSamplingClik;
			// Read once here and passed on to the grid size dialog and the depth and format
			// activities; defaults to false when the extra is absent.
			isAppSetting = Intent.GetBooleanExtra (SETTING_KEY, false);
			SamplingOption = this.Resources.GetStringArray(Resource.Array.SamplingOptions);
			if(ViewModelBag.CurrentSoilSamplingJob != null)
			{ 
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSettingsLaunch(ViewModelBag.CurrentSoilSamplingJob.Id,
				ViewModelBag.CurrentSoilSamplingJob.FldId,ViewModelBag.CurrentFarm?.CfOrgId??0));
			}
			else
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSettingsLaunch(0,0,ViewModelBag.CurrentFarm?.CfOrgId??0));
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			// Settings are reloaded on each resume so values changed in the depth and format
			// activities show when returning here.
			SetViewModel ();
			GridSize.Text = settingViewModel.DisplayGridSize + " " + settingViewModel.DisplayUnit;
			// The enum value indexes the SamplingOptions string array, so the enum order must
			// match the array order.
			sampleOptionTxt.Text = SamplingOption [(int)settingViewModel.SamplingOption];
			// Setting Checked from code raises CheckedChange when the value differs; the false
			// flag makes the handler skip that event instead of treating it as a user change.
			isChangeFromUser = false;
			ContinuosSamplingSwitch.Checked = settingViewModel.ContinousSampling;
			isChangeFromUser = true;
			SetSampleFormatString ();
			if (settingViewModel.SamplingDepth != null)
				FindViewById<TextView> (Resource.Id.depth).Text = String.Join (";", settingViewModel.DisplaySamplingDepths);
		}

		private void SetSampleFormatString ()
		{
			string formatString = null;
			// A format outside the three cases leaves the label text null.
			switch (settingViewModel.SampleIdFormat) {
			case SampleFormat.Normal:
				formatString = GetString (Resource.String.Normal);
				break;
			case SampleFormat.Numeric:
				formatString = GetString (Resource.String.NumericOption);
				break;
			case SampleFormat.AlphaNumeric:
				formatString = GetString (Resource.String.AlphaNumericOption);
				break;
			}
			FindViewById<TextView> (Resource.Id.format_type).Text = formatString;
		}

		private void GridSizeClick(object sender, EventArgs e)
		{
			DialogFragmentGridSizeEntry eur = new DialogFragmentGridSizeEntry();
			eur.Title = GetString (Resource.String.enterGridSize);
			eur.isFromAppSettings = isAppSetting;
			eur.InitialText = settingViewModel.DisplayGridSize;
			eur.TextSaved = SaveGridSize;
			eur.CurrentActivity = this;
			eur.TextSaved = SaveGridSize;
			eur.settingsViewModel = settingViewModel;
			eur.Show(FragmentManager, "dialog");
		}

		/// <summary>
		/// Cleared only around programmatic updates of the switch; the handler restores it to true
		/// when it swallows one event.
		/// </summary>
		private bool isChangeFromUser = true;

		private void ContinuosSamplingClik(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (!isChangeFromUser) {
				isChangeFromUser = true;
				return;
			}
			// Nothing is saved unless the switch state differs from the view model, though the
			// analytics event below is sent either way.
			if (settingViewModel.ContinousSampling != e.IsChecked) {
				settingViewModel.ContinousSampling = e.IsChecked;
				// Turning continuous sampling on carries the start point over as the last end
				// point. Turning it off resets both to the first id of the current format: "1" for
				// Normal, "A" for AlphaNumeric, "A1" for Numeric.
				if (settingViewModel.ContinousSampling) {
					settingViewModel.LastJobEndPoint = settingViewModel.SamplingStartPoint;
				}else if(settingViewModel.SampleIdFormat == SampleFormat.Normal){
					settingViewModel.SamplingStartPoint = "1";
					settingViewModel.LastJobEndPoint = "1";
				}else if(settingViewModel.SampleIdFormat == SampleFormat.AlphaNumeric){
					settingViewModel.SamplingStartPoint = "A";
					settingViewModel.LastJobEndPoint = "A";
				}else if(settingViewModel.SampleIdFormat == SampleFormat.Numeric){
					settingViewModel.SamplingStartPoint = "A1";
					settingViewModel.LastJobEndPoint = "A1";
				}
				updateSettingData ();
			}
			if(ViewModelBag.CurrentSoilSamplingJob != null)
			{ 
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingContinousSamplingSetting(ViewModelBag.CurrentSoilSamplingJob.Id,
				settingViewModel.ContinousSampling,ViewModelBag.CurrentSoilSamplingJob.FldId,ViewModelBag.CurrentFarm?.CfOrgId??0));
			}
			else
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingContinousSamplingSetting(0,
					settingViewModel.ContinousSampling,0,ViewModelBag.CurrentFarm?.CfOrgId??0));
			}
		}

		private void DepthClick(object sender, EventArgs e)
		{
			var intent = new Intent (this, typeof(SoilSamplingDepthActivity));
			intent.PutExtra (SETTING_KEY, isAppSetting);
			StartActivity (intent);
		}

		private void FormatIdClick(object sender, EventArgs e)
		{
			
			var intent = new Intent (this, typeof(SoilSamplingIdFormatActivity));
			intent.PutExtra (SETTING_KEY, isAppSetting);
			StartActivity (intent);
		}

		void SampleOptionsClick(object sender, EventArgs e)
		{
			ActivityHelper.SpawnGenericList (this, GetString(Resource.String.soilSamplingYourPoints), Resource.Array.SamplingOptions, SampleOptionSelected, null, DismissClicked);
		}

		private void SampleOptionSelected(object sender, AdapterView.ItemClickEventArgs e)
		{
			// A negative position leaves the setting unchanged, but the event below still reports
			// the current option.
			if (e.Position >= 0) {
				settingViewModel.SamplingOption = (SampleOption)e.Position;
				sampleOptionTxt.Text = SamplingOption [e.Position];
				updateSettingData ();
			}
			string samplingOption = SampleOption.GpsRecordedSample == settingViewModel.SamplingOption ? "useGpsLocation" : "useTargetLocation";
			if(ViewModelBag.CurrentSoilSamplingJob != null)
			{ 
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationSetting(ViewModelBag.CurrentSoilSamplingJob.Id,
				ViewModelBag.CurrentSoilSamplingJob.FldId,ViewModelBag.CurrentFarm?.CfOrgId??0,"edit",samplingOption));
			}
			else
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationSetting(0,
					0,ViewModelBag.CurrentFarm?.CfOrgId??0,"edit",samplingOption));
			}
		}

		/// <summary>
		/// Called by the grid size dialog with the entered text; refreshes the label with the
		/// current unit and saves the settings.
		/// </summary>
		public void SaveGridSize(string value)
		{
			GridSize.Text = value + " " + settingViewModel.DisplayUnit;
			updateSettingData ();
		}

		/// <summary>
		/// Passed to the option list as its dismiss callback; logs the current option as a "view"
		/// event, where a selection logs "edit".
		/// </summary>
		void DismissClicked()
		{
			string samplingOption = SampleOption.GpsRecordedSample == settingViewModel.SamplingOption ? "useGpsLocation" : "useTargetLocation";
			if(ViewModelBag.CurrentSoilSamplingJob != null)
			{ 
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationSetting(ViewModelBag.CurrentSoilSamplingJob.Id,
				ViewModelBag.CurrentSoilSamplingJob.FldId,ViewModelBag.CurrentFarm?.CfOrgId??0,"view",samplingOption));
			}
			else
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSampleLocationSetting(0,
					0,ViewModelBag.CurrentFarm?.CfOrgId??0,"view",samplingOption));
			}
		}
	}
}
