/*
 * Shows and edits the signed-in account's settings: measurement units, image upload and GPS usage
 * modes, refresh and recording intervals, auto-close distance, theme, external receiver and, for
 * accounts with the module access checked in Bind, two detection distances. OnCreate runs Init,
 * which loads an AccountSettingsViewModel and builds translated display lists, then Bind, which
 * wires each row to a picker or text entry whose callback writes the chosen value back into that
 * view model and its label. Most choices are persisted only by Save from the save menu item, but
 * the auto-close, time-interval and distance-interval pickers call Save at once. The screen also
 * emails the diagnostic log, zips the log and databases for upload to S3 with temporary
 * credentials, and opens a developer screen behind a tap count and password.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;
using Android.Content;
using Mitevex.Sync;
using System.Linq;
using System;
using Mitevex.Core;
using Braverix.CoreUi;
using Android.Text;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using Mitevex.Droid.Activities.GenericDialogs;
using System.Diagnostics;
using System.Globalization;
using Android.Net;
using Activity = Android.App.Activity;

namespace Mitevex.Droid.Activities.Options
{
    /// <summary>
    /// Orientation and screen-size changes are declared handled, so rotating the device keeps this
    /// instance and its unsaved edits instead of recreating the activity; ParentActivity gives the
    /// up button its target.
    /// </summary>
    [Activity(Label = "@string/settings", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class SettingsActivity : Activity
    {
        #region Private fields

        // viewmodels
        private AccountSettingsViewModel settings;
        // buttons
        private Button btnDiagInfo;
        /// <summary>
        /// Starts the zip-and-upload flow; the button above it starts the diagnostics email.
        /// </summary>
        private Button btnZipAndUpload;
        // linear layouts
        private LinearLayout llAccountSettings;
        private LinearLayout llApplicationSettings;
        private LinearLayout llArea;
        private LinearLayout llDepth;
        private LinearLayout llDistance;
        private LinearLayout llSpeed;
        private LinearLayout llWeight;
        private LinearLayout llVolume;
        private LinearLayout llTemperature;
        private LinearLayout llPressure;
        private LinearLayout llImageUpload;
        private LinearLayout llGpsUsage;
        private LinearLayout llRefreshInterval;
        private LinearLayout llTheme;
        private LinearLayout llGpsDetection;
        private LinearLayout llDistanceDetection;
        private LinearLayout llVersionInfo;
        private LinearLayout llExternalReceiver;
        // text views
        private TextView txtArea;
        private TextView txtDepth;
        private TextView txtDistance;
        private TextView txtSpeed;
        private TextView txtWeight;
        private TextView txtVolume;
        private TextView txtTemperature;
        private TextView txtPressure;
        private TextView txtImageUpload;
        private TextView txtGpsUsage;
        private TextView txtRefreshInterval;
        private TextView txtAutoClose;
        private TextView txtTimeInterval;
        private TextView txtDistanceInterval;
        private TextView txtTheme;
        private TextView txtGpsDetection;
        private TextView txtDistanceDetection;
        private TextView txtGpsDetectionUnit;
        private TextView txtDistanceDetectionUnit;
        private TextView txtVersionInfo;
        private TextView txtExternalReceiverEnabled;
        /// <summary>
        /// Root layout returned by Init; Bind looks up every row and label through it, so Init must
        /// run first.
        /// </summary>
        private View view;
        // List
        private List<SysBrireBexDBMap> coachMaps;

        /// <summary>
        /// Translated unit names in the same order as settings.Unit.Values, so a picker position
        /// can be mapped back with settings.Unit.ElementAt(position); the image upload, GPS usage
        /// and theme lists follow the same rule with their dictionaries.
        /// </summary>
        private List<string> unit;
        private List<string> imageUpload;
        private List<string> gpsUsage;
        private List<string> themes;
        /// <summary>
        /// Keyed by the refresh interval in minutes, valued by its display text; the picker shows
        /// the values in insertion order and the handler maps the position back to the key.
        /// </summary>
        private Dictionary<int, string> realTimeRefreshIntervals;
        /// <summary>
        /// Set by the diagnostics and upload clicks to the account whose database file is open; it
        /// keeps its earlier value when no map entry matches.
        /// </summary>
        private string currentAccount;
        private bool isValravanAccess;
        /// <summary>
        /// Counts taps on the version row; the eighth tap resets it to zero and asks for the
        /// developer password.
        /// </summary>
        private int easterEggTapsForEnvSwitch;
        /// <summary>
        /// Progress dialog shown for the whole upload and hidden after it finishes or fails.
        /// </summary>
        private ProgressDialog pdSync;

        #endregion

        #region private methods

        /// <summary>
        /// Prepares the layout and action bar, loads the settings and builds the translated lists;
        /// Bind depends on every field set here.
        /// </summary>
        private void Init()
        {
            // Inflates the Settings layout through the shared helper and keeps the root view for
            // Bind.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.Settings);
            ActionBar.SetIcon(Android.Resource.Color.Transparent);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));
            // reset session cache values
            ViewModelBag.CurrentAccountSettings = null;
            // The session cache was cleared just above, so this load reads the account's settings
            // fresh instead of any copy cached earlier in the session.
            settings = new AccountSettingsViewModel();
            settings.GetAllSettings(ViewModelBag.AccountId);
            FAService.GetGASInstance().Initialize(this);
            FAService.GetGASInstance().Track_App_Page(Title);
            // translate string values
            GetTranslatedStringArrays();
        }

        /// <summary>
        /// A new two-entry list is built on each access, on first and off second;
        /// ExternalreciverOptionSelected relies on that order and on comparing against the on
        /// string.
        /// </summary>
        List<string> ExternalReciverOptions => new List<string>()
        {
            GetString(Resource.String.on), GetString(Resource.String.off)
        };

        /// <summary>
        /// Wires every row to the picker or text entry that edits it, fills each label from the
        /// loaded settings, and shows the detection rows only when module access is granted. The
        /// label lookups index the lists from GetTranslatedStringArrays with settings values, so a
        /// stored value outside a list's range throws here and OnCreate logs it.
        /// </summary>
        private void Bind()
        {
            //get account linear layout
            llAccountSettings = (LinearLayout)view.HookUpView(() => { }, Resource.Id.llAccountSettings);

            //get application linear layout
            llApplicationSettings = (LinearLayout)view.HookUpView(() => { }, Resource.Id.llApplicationSettings);

            // get area selection layout
            llArea = (LinearLayout)view.HookUpView(() =>
            {
                // All eight unit rows share the same translated unit list; each passes its own
                // handler, which maps the tapped position back to a key of settings.Unit.
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_area), unit.ToArray(), AreaSelected);
            }, Resource.Id.llArea);

            // get depth selection layout
            llDepth = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_depth), unit.ToArray(), DepthSelected);
            }, Resource.Id.llDepth);

            // get distance selection layout
            llDistance = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_distance), unit.ToArray(), DistanceSelected);
            }, Resource.Id.llDistance);

            // get speed selection layout
            llSpeed = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_speed), unit.ToArray(), SpeedSelected);
            }, Resource.Id.llSpeed);

            // get weight selection layout
            llWeight = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_weight), unit.ToArray(), WeightSelected);
            }, Resource.Id.llWeight);

            // get volume selection layout
            llVolume = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_volume), unit.ToArray(), VolumeSelected);
            }, Resource.Id.llVolume);

            // get temperature selection layout
            llTemperature = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_temperature), unit.ToArray(), TemperatureSelected);
            }, Resource.Id.llTemperature);

            // get pressure selection layout
            llPressure = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.measure_pressure), unit.ToArray(), PressureSelected);
            }, Resource.Id.llPressure);

            // get image upload selection layout
            llImageUpload = (LinearLayout)view.HookUpView(() =>
            {
                // The last argument is the preselected entry shown in the picker; the image upload
                // and GPS usage pickers pass a generic prompt instead of the current value.
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.upload_images), imageUpload.ToArray(), CellDataSelected, GetString(Resource.String.choose));
            }, Resource.Id.llImageUploadType);

            // get network selection layout
            llGpsUsage = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.gps_data_usage), gpsUsage.ToArray(), BatteryOptionSelected, GetString(Resource.String.choose));
            }, Resource.Id.llGpsUsage);

            // get refresh interval selection layout
            llRefreshInterval = (LinearLayout)view.HookUpView(() =>
            {
                // The picker lists the display texts in dictionary order, for example never, then
                // each interval followed by the translated minutes word.
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.refresh_rate), realTimeRefreshIntervals.Values.ToArray(), RefreshIntervalOptionsSelected, settings.RealTimeRefreshInterval);
            }, Resource.Id.llRefreshInterval);

            //GPS Detection
            llGpsDetection = (LinearLayout)view.HookUpView(() =>
            {
                // Opens a decimal-number entry prefilled with the label's text, which is in the
                // currently chosen distance unit; GpsDetectionFilled converts it back before
                // storing.
                ActivityHelper.SpawnTextEntryModal(this, GpsDetectionFilled, GetString(Resource.String.detection_gps), txtGpsDetection.Text, 0, InputTypes.ClassNumber | InputTypes.NumberFlagDecimal);
            }, Resource.Id.llGpsDetection);
            //Distance Detection
            llDistanceDetection = (LinearLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnTextEntryModal(this, DistanceDetectionFilled, GetString(Resource.String.detection_distance), txtDistanceDetection.Text, 0, InputTypes.ClassNumber | InputTypes.NumberFlagDecimal);
            }, Resource.Id.llDistanceDetection);

            // soil sampling
            view.HookUpView(SoilSamplingClick, Resource.Id.llSoilSampling);

            // get auto close distance
            view.HookUpView(() =>
            {
                // Auto-close levels come through GetAutoCloseLevelValues, an ordered array, so the
                // handler maps positions through that array rather than through the dictionary
                // order.
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.auto_close), settings.GetAutoCloseLevelValues(), AutoCloseSelected, settings.AutoCloseLevels[settings.AutoCloseBoundaryDistance]);
            }, Resource.Id.llAutoClose);
            view.HookUpView(() =>
            {
                // Time and distance interval pickers preselect the text for the current stored
                // key; their handlers save straight away.
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.recorded_time_interval), settings.TimeIntervalLevels.Values.ToArray(), TimeIntervalSelected, settings.TimeIntervalLevels[settings.TimeInterval]);
            }, Resource.Id.llTimeInterval);
            view.HookUpView(() =>
            {
                // The title appends the translated feet abbreviation, and the label below appends
                // it to the chosen value as well.
                ActivityHelper.SpawnGenericList(this, $"{GetString(Resource.String.recorded_distance_interval)} ({GetString(Resource.String.ft)})", settings.DistanceIntervalLevels.Values.ToArray(), DistanceIntervalSelected, settings.DistanceIntervalLevels[settings.DistanceInterval]);
            }, Resource.Id.llDistanceInterval);

            // get theme
            llTheme = (LinearLayout)view.HookUpView(() =>
            {
                // The current theme is found by using the stored ApplicationTheme as an index into
                // the translated theme list.
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.theme), themes.ToArray(), ThemeSelected, themes[settings.ApplicationTheme]);
            }, Resource.Id.llTheme);

            // external receiver
            string selectedValue = settings.IsExternalReceiverEnabled ? GetString(Resource.String.on) : GetString(Resource.String.off);
            // selectedValue is captured by this handler; it is worked out once, when Bind runs.
            llExternalReceiver = (LinearLayout)view.HookUpView(() =>
           {
               ActivityHelper.SpawnGenericList(this, GetString(Resource.String.external_receiver), this.ExternalReciverOptions.ToArray(), ExternalreciverOptionSelected, selectedValue);
           }, Resource.Id.llExternalReceiver);

            // get selection layout
            llVersionInfo = (LinearLayout)view.HookUpView(() =>
            {
                // Hidden developer entry: each tap counts, and only when the count passes seven is
                // it reset and the password prompt shown.
                easterEggTapsForEnvSwitch++;
                if (easterEggTapsForEnvSwitch > 7)
                {
                    easterEggTapsForEnvSwitch = 0;
                    ActivityHelper.SpawnTextEntryModal(this, VersionInfoClicked, GetString(Resource.String.password), string.Empty);
                }
            }, Resource.Id.llVersionInfo);

            // get current area unit
            txtArea = view.HookUpTextView(null, Resource.Id.txtArea, GetTranslatedString(settings.Unit[settings.AreaMetric.GetValueOrDefault(false)]));

            // get current depth unit
            txtDepth = view.HookUpTextView(null, Resource.Id.txtDepth, GetTranslatedString(settings.Unit[settings.DepthMetric.GetValueOrDefault(false)]));

            // get current distance unit
            txtDistance = view.HookUpTextView(null, Resource.Id.txtDistance, GetTranslatedString(settings.Unit[settings.DistanceMetric.GetValueOrDefault(false)]));

            // get current speed unit
            txtSpeed = view.HookUpTextView(null, Resource.Id.txtSpeed, GetTranslatedString(settings.Unit[settings.SpeedMetric.GetValueOrDefault(false)]));

            // Weight, volume, temperature and pressure labels use the same lookup as the rows
            // above: the nullable metric flag, treated as false when unset, picks the unit name to
            // translate.
            txtWeight = view.HookUpTextView(null, Resource.Id.txtWeight, GetTranslatedString(settings.Unit[settings.WeightMetric.GetValueOrDefault(false)]));

            txtVolume = view.HookUpTextView(null, Resource.Id.txtVolume, GetTranslatedString(settings.Unit[settings.VolumeMetric.GetValueOrDefault(false)]));

            txtTemperature = view.HookUpTextView(null, Resource.Id.txtTemperature, GetTranslatedString(settings.Unit[settings.TemperatureMetric.GetValueOrDefault(false)]));

            txtPressure = view.HookUpTextView(null, Resource.Id.txtPressure, GetTranslatedString(settings.Unit[settings.PressureMetric.GetValueOrDefault(false)]));

            // ImageUploadType and GpsUsageType are used as list indexes here but as dictionary
            // keys in the selection handlers, so both views assume keys run 0, 1, 2 in dictionary
            // order.
            txtImageUpload = view.HookUpTextView(null, Resource.Id.txtImageUploadType, imageUpload[settings.ImageUploadType]);
            txtGpsUsage = view.HookUpTextView(null, Resource.Id.txtGpsUsage, gpsUsage[settings.GpsUsageType]);

            // Looks the display text up by the stored interval key; a stored value absent from
            // refreshIntervals throws KeyNotFoundException.
            txtRefreshInterval = view.HookUpTextView(null, Resource.Id.txtRefresh, realTimeRefreshIntervals[settings.RealTimeRefreshInterval]);

            txtTheme = view.HookUpTextView(null, Resource.Id.txtTheme, themes[settings.ApplicationTheme]);

            txtAutoClose = view.HookUpTextView(null, Resource.Id.txtAutoClose, settings.AutoCloseLevels[settings.AutoCloseBoundaryDistance]);

            txtExternalReceiverEnabled = view.HookUpTextView(null, Resource.Id.txtExternalReceiver, GetString(settings.IsExternalReceiverEnabled ? Resource.String.on : Resource.String.off));

            txtTimeInterval = view.HookUpTextView(null, Resource.Id.txtTimeInterval, settings.TimeIntervalLevels[settings.TimeInterval]);

            // The stored level text gets the translated feet abbreviation appended, matching what
            // DistanceIntervalSelected writes.
            txtDistanceInterval = view.HookUpTextView(null, Resource.Id.txtDistanceInterval, settings.DistanceIntervalLevels[settings.DistanceInterval] + " " + GetString(Resource.String.ft));

            // Detection distances are stored in metres and converted for display;
            // UpdateGpsAndDistance at the end of Bind rewrites these labels anyway.
            txtGpsDetection = view.HookUpTextView(null, Resource.Id.txtGpsDetection, GetConvertedValue(settings.GpsDetection).ToString());

            txtDistanceDetection = view.HookUpTextView(null, Resource.Id.txtDistanceDetection, GetConvertedValue(settings.DistanceDetection).ToString());

            txtGpsDetectionUnit = view.HookUpTextView(null, Resource.Id.txtGpsDetectionUnit, settings.ShortDistanceUnit);
            txtDistanceDetectionUnit = view.HookUpTextView(null, Resource.Id.txtDistanceDetectionUnit, settings.ShortDistanceUnit);

            // version info
            MobileFileManager.GetDeviceAndVersionInfo(this);
            // Version text is the app version and build number joined by a dot, filled after the
            // helper call above gathers device and version info.
            txtVersionInfo = view.HookUpTextView(null, Resource.Id.txtVersionInfo, ViewModelBag.AppVersion + "." + ViewModelBag.BuildVersion.ToString());

            // Check diagnostics button
            btnDiagInfo = view.HookUpButton(emailDiag_Click, Resource.Id.btnDiagInfo);

            // Opens the upload dialog; the upload itself runs in zipAndUpload once the user
            // submits a description.
            btnZipAndUpload = view.HookUpButton(zipAndUpload_Click, Resource.Id.btnZipAndUpload);

            // check if user has access to the Valravan Crop
            llGpsDetection.Visibility = ViewStates.Gone;
            llDistanceDetection.Visibility = ViewStates.Gone;
            // Detection rows start hidden and are shown only when the permanent-crop module check
            // passes for the current farm and company; the result also gates analytics in Save.
            isValravanAccess = Core.DataModel.ModuleAccessView.CheckAccess("MDL-PERMANENT-CROP", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());

            if (isValravanAccess)
            {
                llGpsDetection.Visibility = ViewStates.Visible;
                llDistanceDetection.Visibility = ViewStates.Visible;
            }

            // update text as we need to know whether the user has access to valravan crop
            UpdateGpsAndDistance();
        }


        private void Refresh()
        {
        }

        /// <summary>
        /// Persists the edited settings, refreshes services that depend on them and reloads the
        /// session copy so other screens see the new values.
        /// </summary>
        private void Save()
        {
            // log analytics for detection events, if any
            if (isValravanAccess)
            {
                // Detection analytics are sent only for accounts that can see the detection rows,
                // and they send the stored metric values.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineGpsSettingsUpdate(settings.GpsDetection));
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineDistanceSettingsUpdate(settings.DistanceDetection));
            }

            // save account setting preferences
            settings.Update();
            // start recording logic that may have changed
            ActivityHelper.StartOrStopBootLoadService(this, true);
            // A zero interval means never, so only positive values are pushed to the sync helper.
            if (settings.RealTimeRefreshInterval > 0)
            {
                SyncHelper.Instance.UpdateRefreshInterval(settings.RealTimeRefreshInterval);
            }
            // reset session cache values
            ViewModelBag.CurrentAccountSettings = null;
            // Clearing the cache first makes this call rebuild the session settings from what
            // Update just wrote.
            ViewModelBag.GetSessionAccountSettings();
        }

        #endregion

        #region Activity handlers

        /// <summary>
        /// When the saved state carries the Restore flag, the database and view-model state for the
        /// saved account are rebuilt before the base call and before Init reads them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The flag and account name come from OnSaveInstanceState, so this path only runs
            // after the system destroyed the activity while it was in the background.
            if (savedInstanceState != null && savedInstanceState.GetBoolean("Restore", false))
            {
                try
                {
                    var account = savedInstanceState.GetString("AccountName", "");
                    //close if the account is missing
                    if (string.IsNullOrEmpty(account))
                    {
                        // With no account name there is nothing to restore, so the activity asks
                        // to close.
                        Finish();
                    }
                    else
                    {
                        ActivityHelper.SetPlatformAndPathDefaults();
                        ActivityHelper.SetDatabaseInstances(account);
                        ViewModelBag.RetreiveState();
                    }
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }
            // Init and Bind run after the base call; an exception in either is logged and the
            // screen stays open as far as it was built.
            base.OnCreate(savedInstanceState);
            try
            {
                // Bind reads the view, lists and settings that Init creates, so this order must
                // hold.
                Init();
                Bind();
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Mark this as a forced quit so we know during OnCreates if we need to restore data that was in memory
            outState.PutBoolean("Restore", true);
            // The account name lets OnCreate reopen the right database after the process is
            // recreated.
            outState.PutString("AccountName", ViewModelBag.AccountAccessName);
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Platform and path defaults are restored whenever the activity comes back from being
        /// stopped.
        /// </summary>
        protected override void OnRestart()
        {
            base.OnRestart();
            ActivityHelper.SetPlatformAndPathDefaults();
        }

        /// <summary>
        /// View-model state is saved on every pause so a later restore finds current data.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            ViewModelBag.SaveState();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Refresh();
        }

        #endregion

        #region options menu handling

        /// <summary>
        /// The menu's first item gets the check icon and acts as save.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.FarmerMasterSettingsMenu, menu);
            var item = menu.GetItem(0);
            item.SetIcon(this.GetActionBarImage(TabsFontIconSymbols.check));
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Home closes without saving, so unit and mode choices not yet saved are dropped; the save
        /// item saves, then closes.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.menu_save:
                    Save();
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        #endregion

        /// <summary>
        /// Any return from the developer screen, whatever its result code, closes every activity in
        /// this task and starts a fresh login.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == DeveloperActivity.DeveloperActivityResultCode)
            {
                var loginIntent = new Intent(this, typeof(LoginActivity));
                // FinishAffinity runs before the login start, so the login screen is left as the
                // only one shown.
                FinishAffinity();
                this.StartActivity(loginIntent);
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }
        /// <summary>
        /// Compares the entered text with a fixed string; a match opens the developer screen for a
        /// result, any other text shows a toast.
        /// </summary>
        private void VersionInfoClicked(string password)
        {
            if (password == "<developer-password>")
            {
                StartActivityForResult(typeof(DeveloperActivity), DeveloperActivity.DeveloperActivityResultCode);
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.incorrect_password), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Each unit handler maps the picker position to the bool key of settings.Unit at that
        /// position, stores it in the matching metric flag and shows the translated unit name for
        /// it.
        /// </summary>
        void AreaSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.AreaMetric = settings.Unit.ElementAt(args.Position).Key;
            txtArea.Text = GetTranslatedString(settings.Unit[settings.AreaMetric.GetValueOrDefault(false)]);
        }

        void DepthSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.DepthMetric = settings.Unit.ElementAt(args.Position).Key;
            txtDepth.Text = GetTranslatedString(settings.Unit[settings.DepthMetric.GetValueOrDefault(false)]);
        }

        void DistanceSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.DistanceMetric = settings.Unit.ElementAt(args.Position).Key;
            txtDistance.Text = GetTranslatedString(settings.Unit[settings.DistanceMetric.GetValueOrDefault(false)]);
            // Changing the distance unit also reconverts both detection labels, since they are
            // shown in the distance unit.
            UpdateGpsAndDistance();
        }

        void SpeedSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.SpeedMetric = settings.Unit.ElementAt(args.Position).Key;
            txtSpeed.Text = GetTranslatedString(settings.Unit[settings.SpeedMetric.GetValueOrDefault(false)]);
        }

        void WeightSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.WeightMetric = settings.Unit.ElementAt(args.Position).Key;
            txtWeight.Text = GetTranslatedString(settings.Unit[settings.WeightMetric.GetValueOrDefault(false)]);
        }

        void VolumeSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.VolumeMetric = settings.Unit.ElementAt(args.Position).Key;
            txtVolume.Text = GetTranslatedString(settings.Unit[settings.VolumeMetric.GetValueOrDefault(false)]);
        }
        void TemperatureSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.TemperatureMetric = settings.Unit.ElementAt(args.Position).Key;
            txtTemperature.Text = GetTranslatedString(settings.Unit[settings.TemperatureMetric.GetValueOrDefault(false)]);
        }

        void PressureSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.PressureMetric = settings.Unit.ElementAt(args.Position).Key;
            txtPressure.Text = GetTranslatedString(settings.Unit[settings.PressureMetric.GetValueOrDefault(false)]);
        }

        /// <summary>
        /// Stores the image upload key at the tapped position and shows its translated text.
        /// </summary>
        void CellDataSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.ImageUploadType = settings.ImageUpload.ElementAt(args.Position).Key;
            txtImageUpload.Text = GetTranslatedString(settings.ImageUpload.ElementAt(args.Position).Value);
        }

        /// <summary>
        /// Position maps to the interval key in minutes; Save later passes it to the sync helper
        /// only when it is positive.
        /// </summary>
        void RefreshIntervalOptionsSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.RealTimeRefreshInterval = realTimeRefreshIntervals.ElementAt(args.Position).Key;
            txtRefreshInterval.Text = realTimeRefreshIntervals.ElementAt(args.Position).Value;
        }

        /// <summary>
        /// Stores the GPS usage key, then warns about the chosen mode: key 0 shows the high-usage
        /// message, any other key the low-usage message.
        /// </summary>
        void BatteryOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.GpsUsageType = settings.GpsUsage.ElementAt(args.Position).Key;
            txtGpsUsage.Text = GetTranslatedString(settings.GpsUsage.ElementAt(args.Position).Value);

            var alert = new AlertDialog.Builder(this);
            if (settings.GpsUsageType == 0)
            {
                alert.SetMessage(GetString(Resource.String.gps_high_usage_message));
            }
            else
            {
                alert.SetMessage(GetString(Resource.String.gps_low_usage_message));
            }
            alert.SetPositiveButton(GetString(Resource.String.close_yes), (senderAlert, ev) => { });
            alert.Show().SetFont();
        }

        void AutoCloseSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            // auto close distance is a negative value, so convert the args.Position to a negative value
            string[] orderedAutoCloseLevels = settings.GetAutoCloseLevelValues();
            // Finds the dictionary key whose text equals the tapped entry of the ordered array; if
            // no text matched, FirstOrDefault would give the key type's default.
            settings.AutoCloseBoundaryDistance = settings.AutoCloseLevels.FirstOrDefault((x) => x.Value == orderedAutoCloseLevels[args.Position]).Key;
            txtAutoClose.Text = orderedAutoCloseLevels[args.Position];
            // Auto-close is saved immediately, unlike the unit and mode choices that wait for the
            // save menu.
            Save();
        }

        /// <summary>
        /// Time and distance interval choices map positions through dictionary order and save
        /// immediately.
        /// </summary>
        void TimeIntervalSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.TimeInterval = settings.TimeIntervalLevels.ElementAt(args.Position).Key;
            txtTimeInterval.Text = settings.TimeIntervalLevels.ElementAt(args.Position).Value;
            Save();
        }

        void DistanceIntervalSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.DistanceInterval = settings.DistanceIntervalLevels.ElementAt(args.Position).Key;
            txtDistanceInterval.Text = settings.DistanceIntervalLevels.ElementAt(args.Position).Value + " " + GetString(Resource.String.ft);
            Save();
        }

        void goToDev_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works out the current account name, then sends the log file through an email chooser;
        /// with no email app installed a dialog says so.
        /// </summary>
        void emailDiag_Click(object sender, EventArgs e)
        {
            // The map is reloaded on each click and the entry whose database name matches the open
            // database supplies the account name for the subject.
            coachMaps = SysBrireBexDBMap.GetAll();
            if (coachMaps != null && coachMaps.Count() > 0)
            {
                for (int i = 0; i < coachMaps.Count; i++)
                {
                    if (ViewModelBag.DatabaseFileName == coachMaps[i].DBName)
                    {
                        currentAccount = coachMaps[i].AccountName;
                        // The matched entry is removed from the freshly loaded field list; the
                        // list is not used elsewhere in this class.
                        coachMaps.RemoveAt(i);
                    }
                }
            }
            // ACTION_SEND with a recipient, subject naming the account, a short body and the log
            // attached as a stream.
            var email = new Intent(Intent.ActionSend);
            email.PutExtra(Intent.ExtraEmail, new String[] { "support@example.com" });
            email.PutExtra(Intent.ExtraSubject, "Diagnostics Information - " + currentAccount);
            email.PutExtra(Intent.ExtraText, "Attached is an error log file.");

            // use FileProvider instead of Uri.FromFile on newer API levels
            string filePath = ViewModelBag.PhoneDatabaseDir + "logs/Agrilog.txt";
            Android.Net.Uri uri = null;
            // From API level 24 the log is shared through the app's FileProvider authority with a
            // temporary read grant; older levels pass a plain file URI.
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                uri = AndroidX.Core.Content.FileProvider.GetUriForFile(this, this.PackageName + ".fileprovider", new Java.IO.File(filePath));
                email.AddFlags(ActivityFlags.GrantReadUriPermission);
            }
            else
            {
                uri = Android.Net.Uri.FromFile(new Java.IO.File(filePath));
            }
            email.PutExtra(Intent.ExtraStream, uri);

            // The message/rfc822 type narrows the chooser to apps that handle email.
            email.SetType("message/rfc822");
            try
            {
                this.StartActivity(email);
            }
            catch (ActivityNotFoundException)
            {
                // No app can take the intent, so a dialog with one close button tells the user;
                // any other exception is only logged.
                var alert = new AlertDialog.Builder(this);
                alert.SetMessage(GetString(Resource.String.no_email_client));
                alert.SetNeutralButton(GetString(Resource.String.close_yes), (senderAlert, ev) => { });
                alert.Show().SetFont();
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }


        /// <summary>
        /// Resolves the account name the same way as the email button, then shows the upload dialog
        /// titled with it; the dialog calls zipAndUpload with the user's description.
        /// </summary>
        void zipAndUpload_Click(object sender, EventArgs e)
        {
            coachMaps = SysBrireBexDBMap.GetAll();
            if (coachMaps != null && coachMaps.Count() > 0)
            {
                for (int i = 0; i < coachMaps.Count; i++)
                {
                    if (ViewModelBag.DatabaseFileName == coachMaps[i].DBName)
                    {
                        currentAccount = coachMaps[i].AccountName;
                        coachMaps.RemoveAt(i);
                    }
                }
            }

            // UploadLogs is the callback the dialog invokes, passing the description typed by the
            // user.
            DialogFragmentUploadLogs dialog = new DialogFragmentUploadLogs
            {
                CurrentActivity = this,
                Title = currentAccount,
                UploadLogs = this.zipAndUpload
            };
            var transaction = FragmentManager;
            dialog.Show(transaction, "dialog");
        }

        /// <summary>
        /// Zips the log and two database files in the background, asks the sync service for
        /// temporary S3 credentials and a target, uploads the zip with descriptive metadata,
        /// reports the outcome, then deletes the zip and hides the progress dialog.
        /// </summary>
        private async void zipAndUpload(string description)
        {
            BraverixLogger.DefaultLogger.Info("SettingsAcitivity, Upload details logs started");
            var watch = new Stopwatch();
            watch.Start();

            // The progress dialog stays up across all the awaits below and is hidden only after
            // the try and catch finish.
            pdSync = ProgressDialog.Show(this, GetString(Resource.String.loading_message), GetString(Resource.String.log_importing));
            pdSync.Window.SetGravity(GravityFlags.Center);
            pdSync.SetFont();

            try
            {
                // Three inputs: the diagnostic log, the account database file and the system
                // database, all under the phone database directory.
                FileInfo[] filesToCompress = new FileInfo[3];
                filesToCompress[0] = new FileInfo($"{ViewModelBag.PhoneDatabaseDir}logs/{"Agrilog.txt"}");
                filesToCompress[1] = new FileInfo(ViewModelBag.PhoneDBFilePath);
                filesToCompress[2] = new FileInfo($"{ViewModelBag.PhoneDatabaseDir}{"SeldeTroSystem.db"}");

                // Compression runs on a worker thread so the UI thread stays free; its bool result
                // decides whether the upload goes ahead.
                var compress = await System.Threading.Tasks.Task.Run<bool>(() => { return MobileFileManager.Compress(filesToCompress, $@"{ViewModelBag.PhoneDatabaseDir}zipDbAndLog.zip", description); });

                if (compress)
                {
                    // Working directory given to the synchronizer, one folder per account access
                    // name.
                    string uploadLogDir = $"{ViewModelBag.PhoneDatabaseDir}Data/{ViewModelBag.AccountAccessName}";

                    // create Sync to get the temporary storage keys for S3
                    CFDataSynchronizer sync = new CFDataSynchronizer(Database.Instance, uploadLogDir, Core.DataModel.SysAppSettings.GetSettings().DataCenterUrl, Core.DataModel.SysAppSettings.GetSettings().CFSyncUrl);
                    // get applcation id
                    ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences("Agri-Data", FileCreationMode.Private);
                    // A per-install id is read from private preferences; the first upload creates
                    // a GUID and commits it, so later uploads reuse the same id.
                    string applicationId = prefs.GetString("applicationId", string.Empty);
                    if (string.IsNullOrEmpty(applicationId))
                    {
                        ISharedPreferencesEditor prefsEditor = prefs.Edit();
                        applicationId = Guid.NewGuid().ToString();
                        prefsEditor.PutString("applicationId", applicationId);
                        prefsEditor.Commit();
                    }

                    // Sends the install id, app version, build, device serial and model and the
                    // API level; the response carries temporary keys, a session token, region
                    // name, bucket and object key.
                    var result = await sync.LogStorageKey(
                        applicationId,
                        ViewModelBag.AppVersion,
                        ViewModelBag.BuildVersion.ToString(),
                        Android.OS.Build.Serial,
                        Android.OS.Build.Device,
                        Android.OS.Build.VERSION.SdkInt.ToString() // API Level
                        );

                    // check result content here
                    if (result != null && result.Value != null)
                    {
                        // initialize s3
                        var accessKey = result.Value.AccessKey;
                        var secretAccessKey = result.Value.SecretAccessKey;
                        var sessionToken = result.Value.SessionToken;

                        var endpointName = result.Value.EndpointName;
                        var bucketName = result.Value.BucketName;
                        var storageKey = result.Value.StorageKey;

                        // US East 1 is the fallback, used whenever the returned endpoint name
                        // matches none of the cases below.
                        Amazon.RegionEndpoint region = Amazon.RegionEndpoint.USEast1;

                        // Maps the endpoint name text to the SDK region with the same name; for
                        // example, EUWest1 selects RegionEndpoint.EUWest1.
                        switch (endpointName)
                        {
                            case "APNortheast1":
                                region = Amazon.RegionEndpoint.APNortheast1;
                                break;
                            case "APSoutheast1":
                                region = Amazon.RegionEndpoint.APSoutheast1;
                                break;
                            case "APSoutheast2":
                                region = Amazon.RegionEndpoint.APSoutheast2;
                                break;
                            case "CNNorth1":
                                region = Amazon.RegionEndpoint.CNNorth1;
                                break;
                            case "EUWest1":
                                region = Amazon.RegionEndpoint.EUWest1;
                                break;
                            case "SAEast1":
                                region = Amazon.RegionEndpoint.SAEast1;
                                break;
                            case "USEast1":
                                region = Amazon.RegionEndpoint.USEast1;
                                break;
                            case "USGovCloudWest1":
                                region = Amazon.RegionEndpoint.USGovCloudWest1;
                                break;
                            case "USWest1":
                                region = Amazon.RegionEndpoint.USWest1;
                                break;
                            case "USWest2":
                                region = Amazon.RegionEndpoint.USWest2;
                                break;
                        }

                        // The client uses the temporary session credentials from the response, not
                        // stored keys.
                        var s3client = new Amazon.S3.AmazonS3Client(accessKey, secretAccessKey, sessionToken, region);
                        var fileTransferUtility = new Amazon.S3.Transfer.TransferUtility(s3client);

                        // Upload without progress reporting
                        var request = new Amazon.S3.Transfer.TransferUtilityUploadRequest
                        {
                            BucketName = bucketName,
                            Key = storageKey,
                            ContentType = "application/zip",
                            FilePath = Path.Combine(ViewModelBag.PhoneDatabaseDir, "zipDbAndLog.zip"),
                        };

                        // add metadata
                        request.Metadata.Add("x-amz-meta-description", description);
                        request.Metadata.Add("x-amz-meta-account-name", ViewModelBag.AccountAccessName);
                        request.Metadata.Add("x-amz-meta-account-id", ViewModelBag.AccountId.ToString());
                        request.Metadata.Add("x-amz-meta-farm-id", ViewModelBag.FarmMasterId.ToString());
                        request.Metadata.Add("x-amz-meta-app-version", $"{ViewModelBag.AppVersion}.{ViewModelBag.BuildVersion}");
                        request.Metadata.Add("x-amz-meta-app-platform", "android");

                        BraverixLogger.DefaultLogger.Debug("Starting upload of log file ...");

                        // Uploads the zip to the returned bucket and key and waits for it to
                        // finish before cleanup and the success alert.
                        await fileTransferUtility.UploadAsync(request);

                        BraverixLogger.DefaultLogger.Debug("Upload of log file completed ");

                        // cleanup
                        fileTransferUtility.Dispose();
                        fileTransferUtility = null;

                        BraverixLogger.DefaultLogger.Info("SettingsAcitivity, Upload details logs completed");
                        // When the response or its Value is null, neither this alert nor the
                        // failure alert is shown; only the cleanup below runs.
                        ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.log_uploaded));
                    }
                }
                else
                {
                    // Compression failed, so nothing is uploaded and the failure alert is shown.
                    BraverixLogger.DefaultLogger.Info("SettingsAcitivity, Upload details logs failed");
                    ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.log_upload_failed));
                }

            }
            catch (Exception ex)
            {
                // Any exception from the key request or the upload is logged and reported with the
                // same failure alert as a failed compression.
                BraverixLogger.DefaultLogger.LogException(ex);
                BraverixLogger.DefaultLogger.Info("SettingsAcitivity, Upload details logs failed");
                ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.log_upload_failed));
            }

            // Runs after both success and failure, so the zip never stays behind once this method
            // returns normally.
            DeleteZipFile();
            pdSync.Hide();
            watch.Stop();
            // Elapsed milliseconds divided by 1000 gives seconds; for example, 2500 ms is logged
            // as 2.5 seconds.
            BraverixLogger.DefaultLogger.Info("SettingsAcitivity, Upload elapsed Time is:" + (watch.Elapsed.TotalMilliseconds / 1000).ToString() + " seconds");
        }

        /// <summary>
        /// Deletes the temporary upload zip only when it exists, so calling it when compression
        /// never created the file is harmless.
        /// </summary>
        private void DeleteZipFile()
        {
            FileInfo fi = new FileInfo(Path.Combine(ViewModelBag.PhoneDatabaseDir, "zipDbAndLog.zip"));
            if (fi.Exists == true)
            {
                fi.Delete();
            }
        }

        /// <summary>
        /// Opens the soil sampling settings screen with the settings flag set, so that screen knows
        /// it was opened from here.
        /// </summary>
        void SoilSamplingClick()
        {
            var soilSampling = new Intent(this, typeof(Mitevex.Droid.Activities.Field.SoilSampling.SoilSamplingSettingsActivity));
            soilSampling.PutExtra(SoilSamplingBaseActivity.SETTING_KEY, true);
            this.StartActivity(soilSampling);
        }

        /// <summary>
        /// Stores the theme key at the tapped position, updates the helper's current theme for keys
        /// 0 and 1, and applies the key to the app theme by casting it to the AppThemes enum.
        /// </summary>
        void ThemeSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.ApplicationTheme = settings.ApplicationThemes.ElementAt(args.Position).Key;
            txtTheme.Text = GetTranslatedString(settings.ApplicationThemes.ElementAt(args.Position).Value);

            // Keys other than 0 and 1 leave the helper's current theme unchanged while still being
            // passed to AppTheme below.
            switch (settings.ApplicationTheme)
            {
                case 0:
                    ActivityHelper.CurrentTheme = ActivityHelper.Theme.CFTheme;
                    break;
                case 1:
                    ActivityHelper.CurrentTheme = ActivityHelper.Theme.MitevexTheme;
                    break;
            }
            // The integer key is cast straight to the enum, so theme keys must match the AppThemes
            // values.
            AppTheme.Instance.SetTheme((AppThemes)settings.ApplicationTheme);
        }

        /// <summary>
        /// On is chosen exactly when the tapped entry equals the on string; position 0 gives true,
        /// position 1 false.
        /// </summary>
        void ExternalreciverOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            settings.IsExternalReceiverEnabled = this.ExternalReciverOptions[args.Position] == GetString(Resource.String.on);
            txtExternalReceiverEnabled.Text = GetString(settings.IsExternalReceiverEnabled ? Resource.String.on : Resource.String.off);
        }

        /// <summary>
        /// Builds the translated display lists from the view model's dictionaries in their
        /// enumeration order; Bind and the pickers rely on these positions matching the
        /// dictionaries.
        /// </summary>
        private void GetTranslatedStringArrays()
        {
            unit = new List<string>();
            foreach (var item in settings.Unit.Values)
            {
                unit.Add(GetTranslatedString(item));
            }

            imageUpload = new List<string>();
            foreach (var item in settings.ImageUpload.Values)
            {
                imageUpload.Add(GetTranslatedString(item));
            }
            gpsUsage = new List<string>();
            foreach (var item in settings.GpsUsage.Values)
            {
                gpsUsage.Add(GetTranslatedString(item));
            }

            // A zero interval shows the translated never; any other value shows the number with
            // the translated minutes word, for example 5 becomes 5 followed by minutes.
            realTimeRefreshIntervals = new Dictionary<int, string>();
            foreach (var item in settings.refreshIntervals)
            {
                if (item == 0)
                {
                    realTimeRefreshIntervals.Add(item, GetTranslatedString("never"));
                }
                else
                {
                    realTimeRefreshIntervals.Add(item, $"{item.ToString()} {GetTranslatedString("minutes")}");
                }
            }
            themes = new List<string>();
            foreach (var item in settings.ApplicationThemes.Values)
            {
                themes.Add(GetTranslatedString(item));
            }
        }

        /// <summary>
        /// Looks up a string resource by its name; a tag without a matching resource gives
        /// identifier 0, and GetString then throws.
        /// </summary>
        private string GetTranslatedString(string tag)
        {
            return GetString(Resources.GetIdentifier(tag, "string", PackageName));
        }

        //valid stored values are from 0.01 to 15.25
        private void GpsDetectionFilled(string value)
        {
            decimal result = 0.0m; //initialize with default value
            CultureInfo provider = CultureInfo.CurrentCulture;
            var styles = NumberStyles.Any;

            // Parses with any number style in the current culture, so on a device using comma
            // decimals, 1,5 reads as 1.5.
            if (decimal.TryParse(value, styles, provider, out result))
            {
                decimal convertedResult = result;
                // With imperial distance, the entry is in feet and is divided by the
                // feet-per-metre factor; for example, 10 ft becomes about 3.048 m, which is in
                // range and is stored as 3.05.
                if (!settings.DistanceMetric.GetValueOrDefault(false)) //convert the result from feet before storing
                {
                    convertedResult = result / 3.280839895m;
                }
                // The range check uses the metric value; 60 ft becomes about 18.29 m, above 15.25,
                // so it is rejected with a toast and nothing changes.
                if (isValueInRange(convertedResult, false)) //validate the value
                {
                    settings.GpsDetection = Math.Round(convertedResult, 2);
                    // The label shows the entered value rounded, in the user's unit, while the
                    // stored value is the rounded metric one.
                    txtGpsDetection.Text = Math.Round(result, 2).ToString();
                    txtGpsDetectionUnit.Text = settings.ShortDistanceUnit;
                }
                else
                {
                    Toast.MakeText(this, GetString(Resource.String.value_out_of_range), ToastLength.Short).Show();
                }

            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.value_out_of_range), ToastLength.Short).Show();
            }
        }


        //valid stored values are from 0.01 to 5
        private void DistanceDetectionFilled(string value)
        {
            decimal result = 0.0m; //initialize with default value
            CultureInfo provider = CultureInfo.CurrentCulture;
            var styles = NumberStyles.Any;

            if (decimal.TryParse(value, styles, provider, out result))
            {
                decimal convertedResult = result;
                // Same conversion as the GPS entry; 20 ft becomes about 6.10 m, above the 5 m
                // limit, so it is rejected.
                if (!settings.DistanceMetric.GetValueOrDefault(false))  //convert the result from feet before storing
                {
                    convertedResult = result / 3.280839895m;
                }
                // Passing true selects the tighter distance range in isValueInRange.
                if (isValueInRange(convertedResult, true)) //validate the value
                {
                    settings.DistanceDetection = Math.Round(convertedResult, 2);
                    txtDistanceDetection.Text = Math.Round(result, 2).ToString();
                    txtDistanceDetectionUnit.Text = settings.ShortDistanceUnit;
                }
                else
                {
                    // An out-of-range value shows a long toast; a value that fails to parse shows
                    // a short one.
                    Toast.MakeText(this, GetString(Resource.String.value_out_of_range), ToastLength.Long).Show();
                }

            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.value_out_of_range), ToastLength.Short).Show();
            }
        }


        /// <summary>
        /// Converts a stored metric value to the display unit and rounds to two places; with
        /// imperial distance, 3.05 m shows as 10.01 ft.
        /// </summary>
        private decimal GetConvertedValue(decimal value)
        {
            decimal convertedResult = value;
            if (!settings.DistanceMetric.GetValueOrDefault(false))  //convert the stored value to feet for display
            {
                convertedResult = value * 3.280839895m;
            }
            return Math.Round(convertedResult, 2);
        }

        /// <summary>
        /// Returns whether a metric value is within the allowed bounds: 0.01 to 5 for distance
        /// detection, 0.01 to 15.25 for GPS detection, both ends included.
        /// </summary>
        private bool isValueInRange(decimal value, bool isDistance)
        {
            if (isDistance)
            {
                return value >= 0.01m && value <= 5;
            }
            return value >= 0.01m && value <= 15.25m;
        }

        /// <summary>
        /// Rewrites both detection labels and their unit labels from the stored metric values,
        /// converting to feet when the distance unit is imperial; called after Bind and after the
        /// distance unit changes.
        /// </summary>
        private void UpdateGpsAndDistance()
        {
            decimal value = settings.GpsDetection;
            if (!settings.DistanceMetric.GetValueOrDefault(false))  //convert the stored value to feet for display
            {
                value = value * 3.280839895m;
            }
            txtGpsDetection.Text = Math.Round(value, 2).ToString();
            txtGpsDetectionUnit.Text = settings.ShortDistanceUnit;

            value = settings.DistanceDetection;
            if (!settings.DistanceMetric.GetValueOrDefault(false))  //convert the stored value to feet for display
            {
                value = value * 3.280839895m;
            }
            txtDistanceDetection.Text = Math.Round(value, 2).ToString();
            txtDistanceDetectionUnit.Text = settings.ShortDistanceUnit;
        }
    }
}
