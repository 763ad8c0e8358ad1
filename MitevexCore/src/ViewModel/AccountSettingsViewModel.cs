/*
 * Holds one account's unit preferences and the app-wide settings as one editable object, and
 * copies them to and from the AccountSettings and ApplicationSettings records. It shares state
 * through ViewModelBag: the constructor fixes AppSettingsId at 1, and CurrentAccountSettings
 * caches a fully loaded instance. GetAllSettings copies from that cache when the account id
 * matches, and otherwise loads from storage and registers itself as the cache. Insert and Update
 * write the account record first and then the application-settings record. The dictionaries map
 * stored codes to label keys for pickers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
	public class AccountSettingsViewModel : IViewModel, ISearchable
	{
		/// <summary>
		/// Separate settings record, loaded and saved under ViewModelBag.AppSettingsId; its fields
		/// are copied into and out of the int, decimal and receiver properties below.
		/// </summary>
		ApplicationSettings applicationSettings;

		/// <summary>
		/// Backing AccountSettings record; it stays null until the model constructor, Get,
		/// GetAllSettings or Insert sets it.
		/// </summary>
		IDataModel model { get; set; }

		public int Id { get; set; }
		/// <summary>
		/// A null flag means "not chosen". UpdateBasedOnFarmSettings fills nulls with true only for
		/// hectare farms; otherwise they stay null.
		/// </summary>
		public bool? AreaMetric { get; set; }
		public bool? DistanceMetric { get; set; }
		public bool? SpeedMetric { get; set; }
		public bool? WeightMetric { get; set; }
		public bool? VolumeMetric { get; set; }
		public bool? TemperatureMetric { get; set; }
		public bool? PressureMetric { get; set; }
		public bool? DepthMetric { get; set; }
		public bool IsExternalReceiverEnabled { get; set; }


		/// <summary>
		/// Keyed by the metric flag: true gives the "metric" label key, false gives "countryUS".
		/// </summary>
		public Dictionary<bool, string> Unit;
		public Dictionary<int, string> ImageUpload;
		public Dictionary<int, string> GpsUsage;
		public Dictionary<int, string> AutoCloseLevels;
		public Dictionary<int, string> TimeIntervalLevels;
		public Dictionary<int, string> DistanceIntervalLevels;
		public Dictionary<int, string> ApplicationThemes;
		public int[] refreshIntervals;

		/// <summary>
		/// These ISearchable members carry no content: the display values are empty and SearchDate
		/// is the current time on every read.
		/// </summary>
		public string DisplayValue1 { get { return string.Empty; } }
		public string DisplayValue2 { get { return string.Empty; } }
		public string DisplayValue3 { get { return string.Empty; } }

		public DateTime? SearchDate { get { return DateTime.Now; } }

		public int ImageUploadType { get; set; }
		public int GpsUsageType { get; set; }
		public int RealTimeRefreshInterval { get; set; }
		public int CurrentOffsetValue { get; set; }
		public int AutoCloseBoundaryDistance { get; set; }
		public int DistanceInterval { get; set; }
		public int TimeInterval { get; set; }
		public int ApplicationTheme { get; set; }
		public decimal GpsDetection { get; set; }
		public decimal DistanceDetection { get; set; }


		/// <summary>
		/// Shared by all instances. When set, the uncached path of GetAllSettings loads this id
		/// instead of its argument.
		/// </summary>
		public static int? AccountId { get; set; }

		/// <summary>
		/// A null flag counts as false, so an unchosen distance setting shows "mi" (and "ft"
		/// below), not "km".
		/// </summary>
		public string DistanceUnit
		{
			get
			{
				if (DistanceMetric.GetValueOrDefault(false))
				{
					return "km";
				}
				else
				{
					return "mi";
				}
			}
		}
		public string ShortDistanceUnit
		{
			get
			{
				if (DistanceMetric.GetValueOrDefault(false))
				{
					return "m";
				}
				else
				{
					return "ft";
				}
			}
		}
		/// <summary>
		/// Every new instance resets ViewModelBag.AppSettingsId to 1, so all instances read and
		/// write the same application-settings record. Dictionary.Add throws on a duplicate key, so
		/// the enum members cast here must map to distinct ints.
		/// </summary>
		public  AccountSettingsViewModel()
		{
			applicationSettings = new ApplicationSettings();

			ViewModelBag.AppSettingsId = 1;
			Unit = new Dictionary<bool, string>();
			Unit.Add(true, "metric");
			Unit.Add(false, "countryUS");

			ImageUpload = new Dictionary<int, string>();

			ImageUpload.Add(0, "always");
			ImageUpload.Add(1, "wifiOnly");

			GpsUsage = new Dictionary<int, string>();

			GpsUsage.Add(0, "med");
			GpsUsage.Add(1, "high");

			AutoCloseLevels = new Dictionary<int, string>();

			AutoCloseLevels.Add((int)AutoCloseLevel.FIVE, "5");
			AutoCloseLevels.Add((int)AutoCloseLevel.TEN, "10");
			AutoCloseLevels.Add((int)AutoCloseLevel.FIFTEEN, "15");
			AutoCloseLevels.Add((int)AutoCloseLevel.TWENTY, "20");
			AutoCloseLevels.Add((int)AutoCloseLevel.TWENTYFIVE, "25");
			AutoCloseLevels.Add((int)AutoCloseLevel.FIFTY, "50");
			AutoCloseLevels.Add((int)AutoCloseLevel.HUNDERED, "100");
			// OFF is the only label that is translated instead of numeric; GetAutoCloseLevelValues
			// relies on it failing to parse as a number.
			AutoCloseLevels.Add((int)AutoCloseLevel.OFF, CommonExtensions.CoreTranslate("off"));
			AutoCloseLevels.Add((int)AutoCloseLevel.ONE, "1");
			AutoCloseLevels.Add((int)AutoCloseLevel.Three, "3");

			TimeIntervalLevels = new Dictionary<int, string>();
			TimeIntervalLevels.Add((int)TimeIntervalSettings.ONE, "1");
			TimeIntervalLevels.Add((int)TimeIntervalSettings.FIVE, "5");
			TimeIntervalLevels.Add((int)TimeIntervalSettings.TEN, "10");
			TimeIntervalLevels.Add((int)TimeIntervalSettings.THIRTY, "30");
			TimeIntervalLevels.Add((int)TimeIntervalSettings.SIXTY, "60");

			DistanceIntervalLevels = new Dictionary<int, string>();
			DistanceIntervalLevels.Add((int)DistanceIntervalSettings.IndoorWalk, "0.3");
			DistanceIntervalLevels.Add((int)DistanceIntervalSettings.RoughTerrainWalk, "0.5");
			DistanceIntervalLevels.Add((int)DistanceIntervalSettings.ModerateTerrainWalk, "0.8");
			DistanceIntervalLevels.Add((int)DistanceIntervalSettings.SmoothTerrainWalk, "1");
			DistanceIntervalLevels.Add((int)DistanceIntervalSettings.Off, "1.5");
			DistanceIntervalLevels.Add((int)DistanceIntervalSettings.Bike, "2");

			refreshIntervals = new[] { 1, 5, 15, 0 };

			ApplicationThemes = new Dictionary<int, string>();
			ApplicationThemes.Add(0, "apptheme_light");
			ApplicationThemes.Add(1, "apptheme_dark");

		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the lookup tables and AppSettingsId
		/// exist before the model is copied in.
		/// </summary>
		public AccountSettingsViewModel(IDataModel model) : this()
		{
			this.model = model;
			ToViewModel(model);
		}
		/// <summary>
		/// Models that are not AccountSettings, including null, leave the object unchanged. After
		/// the flags are copied, the farm-based defaults fill any that are still null.
		/// </summary>
		public void ToViewModel(IDataModel model)
		{
			var accountSettings = model as AccountSettings;
			if (accountSettings != null)
			{
				Id = accountSettings.AccountId;
				AreaMetric = accountSettings.AreaMetric;
				DistanceMetric = accountSettings.DistanceMetric;
				SpeedMetric = accountSettings.SpeedMetric;
				WeightMetric = accountSettings.WeightMetric;
				VolumeMetric = accountSettings.VolumeMetric;
				TemperatureMetric = accountSettings.TemperatureMetric;
				PressureMetric = accountSettings.PressureMetric;
				DepthMetric = accountSettings.DepthMetric;
				UpdateBasedOnFarmSettings();
			}
		}
		/// <summary>
		/// Example: the farm's AreaUnit is "ha" and the stored DistanceMetric is null, so it
		/// becomes true and DistanceUnit returns "km". A stored false stays false, and any other
		/// unit leaves every flag as stored. GetFarmAreaUnit runs first, so
		/// ViewModelBag.GetCurrentFarm is invoked before CurrentFarm is read.
		/// </summary>
		void UpdateBasedOnFarmSettings()
		{
			var farmAreaUnit =	GetFarmAreaUnit();
			if (ViewModelBag.CurrentFarm.AreaUnit == "ha")
			{
				if (!AreaMetric.HasValue)
				{
					AreaMetric = true;
				}
				if (!DistanceMetric.HasValue)
				{
					DistanceMetric = true;
				}

				if (!SpeedMetric.HasValue)
				{
					SpeedMetric = true;
				}
				if (!WeightMetric.HasValue)
				{
					WeightMetric = true;
				}
				if (!VolumeMetric.HasValue)
				{
					VolumeMetric = true;
				}
				if (!TemperatureMetric.HasValue)
				{
					TemperatureMetric = true;
				}
				if (!PressureMetric.HasValue)
				{
					PressureMetric = true;
				}
				if (!DepthMetric.HasValue)
				{
					DepthMetric = true;
				}
			}
		}
		/// <summary>
		/// Reports a null area unit as "ac"; any other value passes through unchanged.
		/// </summary>
		string GetFarmAreaUnit()
		{
			ViewModelBag.GetCurrentFarm();
			if(ViewModelBag.CurrentFarm.AreaUnit == null)
			{
				return "ac";
			}
			return ViewModelBag.CurrentFarm.AreaUnit;
		}

		/// <summary>
		/// Writes only Id and the eight metric flags; the application-level fields are saved
		/// separately by UpdateApplicationSettingsDatamodel.
		/// </summary>
		public void FromViewModel(IDataModel model)
		{
			var accountSettings = model as AccountSettings;
			if (accountSettings != null)
			{
				accountSettings.AccountId = Id;
				accountSettings.AreaMetric = AreaMetric;
				accountSettings.DistanceMetric = DistanceMetric;
				accountSettings.SpeedMetric = SpeedMetric;

				accountSettings.WeightMetric = WeightMetric;
				accountSettings.VolumeMetric = VolumeMetric;
				accountSettings.TemperatureMetric = TemperatureMetric;
				accountSettings.PressureMetric = PressureMetric;
				accountSettings.DepthMetric = DepthMetric;
			}
		}

		/// <summary>
		/// Builds a new AccountSettings from the current values without assigning it to model.
		/// </summary>
		public IDataModel FromViewModel()
		{
			var accountSettings = new AccountSettings();
			FromViewModel(accountSettings);
			return accountSettings;
		}

		/// <summary>
		/// Replaces model with the record loaded for id, then maps it in, which includes the
		/// farm-based defaults.
		/// </summary>
		public void Get(int id)
		{
			model = new AccountSettings().Get(id);
			ToViewModel(model);
		}

		/// <summary>
		/// Example: on fresh instances, GetAllSettings(7) loads from storage and caches that
		/// instance; a later GetAllSettings(7) on another instance copies the cached values and
		/// shares its model reference, with no storage read. On a cache hit this instance's own
		/// applicationSettings is not loaded.
		/// </summary>
		public void GetAllSettings(int accountId)
		{
			var isrOn = false;
			if (ViewModelBag.CurrentAccountSettings != null && ViewModelBag.CurrentAccountSettings.Id == accountId)
			{
				Id = ViewModelBag.CurrentAccountSettings.Id;
				model = ViewModelBag.CurrentAccountSettings.model;
				AreaMetric = ViewModelBag.CurrentAccountSettings.AreaMetric;
				DistanceMetric = ViewModelBag.CurrentAccountSettings.DistanceMetric;
				SpeedMetric = ViewModelBag.CurrentAccountSettings.SpeedMetric;
				WeightMetric = ViewModelBag.CurrentAccountSettings.WeightMetric;
				VolumeMetric = ViewModelBag.CurrentAccountSettings.VolumeMetric;
				TemperatureMetric = ViewModelBag.CurrentAccountSettings.TemperatureMetric;
				PressureMetric = ViewModelBag.CurrentAccountSettings.PressureMetric;
				DepthMetric = ViewModelBag.CurrentAccountSettings.DepthMetric;
				if (isrOn)
				{
					applicationSettings.defaultToLightTheme = true;
				}
				ImageUploadType = ViewModelBag.CurrentAccountSettings.applicationSettings.ImageUploadType;
				GpsUsageType = ViewModelBag.CurrentAccountSettings.applicationSettings.GpsUsageType;
				RealTimeRefreshInterval = ViewModelBag.CurrentAccountSettings.applicationSettings.RealTimeRefreshInterval;
				CurrentOffsetValue = ViewModelBag.CurrentAccountSettings.applicationSettings.CurrentOffsetValue;
				AutoCloseBoundaryDistance = ViewModelBag.CurrentAccountSettings.applicationSettings.AutoCloseBoundaryDistance;
				DistanceInterval = ViewModelBag.CurrentAccountSettings.applicationSettings.DistanceInterval;
				TimeInterval = ViewModelBag.CurrentAccountSettings.applicationSettings.TimeInterval;
				ApplicationTheme = ViewModelBag.CurrentAccountSettings.applicationSettings.ApplicationTheme;
				GpsDetection = ViewModelBag.CurrentAccountSettings.applicationSettings.GpsDetection;
				DistanceDetection = ViewModelBag.CurrentAccountSettings.applicationSettings.DistanceDetection;
				IsExternalReceiverEnabled = ViewModelBag.CurrentAccountSettings.IsExternalReceiverEnabled;

			}
			else
			{
				// Uses the static AccountId when it has a value, and the argument otherwise.
				Get(AccountSettingsViewModel.AccountId.GetValueOrDefault(accountId));
				if (isrOn)
				{
					applicationSettings.defaultToLightTheme = true;
				}
				applicationSettings.Get(ViewModelBag.AppSettingsId);
				ImageUploadType = applicationSettings.ImageUploadType;
				GpsUsageType = applicationSettings.GpsUsageType;
				RealTimeRefreshInterval = applicationSettings.RealTimeRefreshInterval;
				CurrentOffsetValue = applicationSettings.CurrentOffsetValue;
				AutoCloseBoundaryDistance = applicationSettings.AutoCloseBoundaryDistance;
				DistanceInterval = applicationSettings.DistanceInterval;
				TimeInterval = applicationSettings.TimeInterval;
				ApplicationTheme = applicationSettings.ApplicationTheme;
				GpsDetection = applicationSettings.GpsDetection;
				DistanceDetection = applicationSettings.DistanceDetection;
				IsExternalReceiverEnabled = applicationSettings.IsExternalReceiverEnabled;
				// The cache holds this very instance, so later edits to it are seen by every
				// caller that takes the cache path.
				ViewModelBag.CurrentAccountSettings = this;
			}
		}

		/// <summary>
		/// Creates the record if none is bound, and copies the current values into it before Insert
		/// so the stored row carries them. The application settings are then saved too.
		/// </summary>
		public void Insert()
		{
			if (model == null)
			{
				model = new AccountSettings();
			}

			FromViewModel(model);

			model.Insert();

			UpdateApplicationSettingsDatamodel();
		}

		/// <summary>
		/// The account record is saved only when a model is bound, but the application settings are
		/// saved in both cases.
		/// </summary>
		public void Update()
		{

			if (model != null)
			{
				FromViewModel(model);
				model.Update();
			}

			UpdateApplicationSettingsDatamodel();
		}

		/// <summary>
		/// Requires model to be set first. Only the account record is removed; the
		/// application-settings record is left as it is.
		/// </summary>
		public void Delete()
		{
			model.Delete();
		}

		/// <summary>
		/// Loads the record for ViewModelBag.AppSettingsId, overwrites the eleven fields this
		/// object holds, and saves it with Update.
		/// </summary>
		private void UpdateApplicationSettingsDatamodel()
		{
			applicationSettings.Get(ViewModelBag.AppSettingsId);
			applicationSettings.ImageUploadType = ImageUploadType;
			applicationSettings.GpsUsageType = GpsUsageType;
			applicationSettings.RealTimeRefreshInterval = RealTimeRefreshInterval;
			applicationSettings.CurrentOffsetValue = CurrentOffsetValue;
			applicationSettings.AutoCloseBoundaryDistance = AutoCloseBoundaryDistance;
			applicationSettings.DistanceInterval = DistanceInterval;
			applicationSettings.TimeInterval = TimeInterval;
			applicationSettings.ApplicationTheme = ApplicationTheme;
			applicationSettings.DistanceDetection = DistanceDetection;
			applicationSettings.GpsDetection = GpsDetection;
			applicationSettings.IsExternalReceiverEnabled = IsExternalReceiverEnabled;
			applicationSettings.Update();
		}

		/// <summary>
		/// Example: the labels parse to 5, 10, 15, 20, 25, 50, 100, 0, 1 and 3, because the
		/// translated "off" fails TryParse and becomes 0. Sorting gives 0, 1, 3, 5 … 100, and 0 is
		/// turned back into the translated "off", so that label comes first. Only labels are
		/// returned, not keys.
		/// </summary>
		public string[] GetAutoCloseLevelValues()
		{
			var levelInt = 0;
			var levels = AutoCloseLevels.Values.Select(arg => Int32.TryParse(arg, out levelInt) ? levelInt : 0).ToList();
			levels.Sort();

			return levels.Select(arg => arg == 0 ? CommonExtensions.CoreTranslate("off"): arg.ToString()).ToArray();
		}
	}
}
