/*
 * Holds one row of application settings in the local SQLite database, together with in-memory
 * lookup tables that pair each stored option index with a label or translation key. Callers set
 * defaultToLightTheme if needed, then call Get(id). Get either copies a stored row into this
 * instance or fills in defaults and inserts them. Later changes are saved with Update, and
 * deletion is refused. DistanceUnit and ShortDistanceUnit derive unit abbreviations from UnitId,
 * and the static ResetRealTimeRefreshInterval rewrites the refresh interval in every stored row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite.Net.Attributes;
using Mitevex.Core;

namespace Mitevex.Core.DataModel
{
    public class ApplicationSettings : IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey ]
        public int Id { get; set; }
        public string UserName { get; set; }
        public int UnitId { get; set; }
        public int LanguageId { get; set; }
        public int TempUnitId { get; set; }
        public int SpeedUnitId { get; set; }
        public int LiquidUnitId { get; set; }
        public int ImageUploadType { get; set; }
        public int GpsUsageType { get; set; }
        public int RealTimeRefreshInterval { get; set; }
        public int CurrentOffsetValue { get; set; }
        public int AutoCloseBoundaryDistance { get; set; }
        public int DistanceInterval { get; set; }
        public int TimeInterval { get; set; }
        public int ApplicationTheme { get; set; } /* user selected application theme */
        public decimal GpsDetection { get; set; }
        public decimal DistanceDetection { get; set; }
		// this is here as a placeholder for when external device settings are saved in the db
		// for now it should be left default false to sign that an external receiver is not in use
		public bool IsExternalReceiverEnabled { get; set; }
        /// <summary>
        /// Abbreviation for long distances. Only UnitTypeHelper.Imperial gives "mi"; every other
        /// UnitId, including values that match no case, falls back to "km".
        /// </summary>
        public string DistanceUnit
        {
            get
			{
				switch (UnitId)
				{
					case UnitTypeHelper.Metric:
                        return "km";
					case UnitTypeHelper.Imperial:
						return "mi";
					case UnitTypeHelper.Canada:
                        return "km";
					default:
						return "km";
				}
            }
        }

        /// <summary>
        /// Short-distance counterpart: "ft" for Imperial, and "m" for Metric, Canada and any
        /// unrecognised UnitId.
        /// </summary>
        public string ShortDistanceUnit
        {
            get
            {
				switch (UnitId)
				{
					case UnitTypeHelper.Metric:
                        return "m";
					case UnitTypeHelper.Imperial:
						return "ft";
					case UnitTypeHelper.Canada:
                        return "m";
					default:
						return "m";
				}
            }
        }

        #region - local dictionaries -
        /// <summary>
        /// These are fields rather than properties, so SQLite.Net maps none of them to columns.
        /// Every constructor call rebuilds them, including each instance that a Query materialises.
        /// </summary>
        public Dictionary<int, string> Units;
        public Dictionary<int, string> Languages;
        public Dictionary<int, string> TempUnits;
        public Dictionary<int, string> SpeedUnits;
        public Dictionary<int, string> LiquidUnits;
        public Dictionary<int, string> ImageUpload;
        public Dictionary<int, string> GpsUsage;
        public Dictionary<int, string> AutoCloseLevels;
        public Dictionary<int, string> TimeIntervalLevels;
        public Dictionary<int, string> DistanceIntervalLevels;
        public Dictionary<int, string> ApplicationThemes;
        /// <summary>
        /// Not mapped either. It holds the selectable refresh values in display order, with 0
        /// listed last.
        /// </summary>
        public int[] refreshIntervals = new int[] { 1, 5, 15, 0 };
        /// <summary>
        /// Only Get reads this, and only when no row exists. True gives the new row
        /// ApplicationTheme 0 ("apptheme_light") and false gives 1 ("apptheme_dark"), so it must be
        /// set before Get is called.
        /// </summary>
        public bool defaultToLightTheme;
        #endregion

        public ApplicationSettings()
        {
            Units = new Dictionary<int, string>();
            Units.Add(0, "metric");
            Units.Add(1, "setting_imperial");
            Units.Add(2, "countryCanada");

            Languages = new Dictionary<int, string>();
            Languages.Add(0, "English");
            Languages.Add(1, "Spanish");
            
            TempUnits = new Dictionary<int, string>();
            TempUnits.Add(0, "celcius");
            TempUnits.Add(1, "setting_fahrenheit");

            SpeedUnits = new Dictionary<int, string>();
            SpeedUnits.Add(0, "kmph");
            SpeedUnits.Add(1, "mph");

            LiquidUnits = new Dictionary<int, string>();
            LiquidUnits.Add(0, "setting_millimeters");
            LiquidUnits.Add(1, "setting_inchesTitle");

            ImageUpload = new Dictionary<int, string>();
            ImageUpload.Add(0, "always");
            ImageUpload.Add(1, "wifiOnly");

            GpsUsage = new Dictionary<int, string>();
            GpsUsage.Add(0, "med");
            GpsUsage.Add(1, "high");

            AutoCloseLevels = new Dictionary<int, string>();
            AutoCloseLevels.Add(0, "5");
            AutoCloseLevels.Add(1, "10");
            AutoCloseLevels.Add(2, "15");
            AutoCloseLevels.Add(3, "20");
            AutoCloseLevels.Add(4, "25");
            AutoCloseLevels.Add(5, "50");
            AutoCloseLevels.Add(6, "100");
            // This is the only entry translated at construction time, so its text follows the
            // language active when the instance is built. The other entries stay as plain strings.
            AutoCloseLevels.Add(7, CommonExtensions.CoreTranslate("off"));
            // Keys 8 and 9 come after "off" in insertion order, so enumerating this dictionary
            // does not list the distances in ascending order.
            AutoCloseLevels.Add(8, "1");
            AutoCloseLevels.Add(9, "3");

			//time and distance ordered from fastest to slowest
            TimeIntervalLevels = new Dictionary<int, string>();
            TimeIntervalLevels.Add(0, "1");
            TimeIntervalLevels.Add(1, "5");
            TimeIntervalLevels.Add(2, "10");
            TimeIntervalLevels.Add(3, "30");
            TimeIntervalLevels.Add(4, "60");

            DistanceIntervalLevels = new Dictionary<int, string>();
			// Key 0 is inserted fifth and maps to "1.5". The default DistanceInterval of 0 that
			// Get writes therefore pairs with 1.5, not with the smallest step; keys 1 to 4 and
			// then 5 run from 0.3 to 2.
			DistanceIntervalLevels.Add(1, "0.3");
            DistanceIntervalLevels.Add(2, "0.5");
            DistanceIntervalLevels.Add(3, "0.8");
            DistanceIntervalLevels.Add(4, "1");
            DistanceIntervalLevels.Add(0, "1.5");
            DistanceIntervalLevels.Add(5, "2");

			ApplicationThemes = new Dictionary<int, string>();
			ApplicationThemes.Add(0, "apptheme_light");
			ApplicationThemes.Add(1, "apptheme_dark");
        }
        
        /// <summary>
        /// Queries by Id. On a hit it copies every mapped column into this instance and returns the
        /// queried object, which is a different instance from this, so callers may hold either one.
        /// On a miss it writes defaults into this instance, inserts it, and returns this.
        /// </summary>
        public IDataModel Get(int id)
        {
			List<ApplicationSettings> list = Database.Instance.Query<ApplicationSettings>("Select * from ApplicationSettings where Id = ?", id);

            if (list != null && list.Count > 0)
            {
                this.sys_row_id = list[0].sys_row_id;
                this.sys_row_version = list[0].sys_row_version;
                this.Id = list[0].Id;
                this.UserName = list[0].UserName;
                this.UnitId = list[0].UnitId;
                this.LanguageId = list[0].LanguageId;
                this.TempUnitId = list[0].TempUnitId;
                this.LiquidUnitId = list[0].LiquidUnitId;
                this.SpeedUnitId = list[0].SpeedUnitId;
                this.ImageUploadType = list[0].ImageUploadType;
                this.GpsUsageType = list[0].GpsUsageType;
                this.RealTimeRefreshInterval = list[0].RealTimeRefreshInterval;
                this.CurrentOffsetValue = list[0].CurrentOffsetValue;
                this.AutoCloseBoundaryDistance = list[0].AutoCloseBoundaryDistance;
                this.DistanceInterval = list[0].DistanceInterval;
                this.TimeInterval = list[0].TimeInterval;
                this.ApplicationTheme = list[0].ApplicationTheme;
                this.GpsDetection = list[0].GpsDetection;
                this.DistanceDetection = list[0].DistanceDetection;
				this.IsExternalReceiverEnabled = list[0].IsExternalReceiverEnabled;

                return list[0];
            }

            // The default row always gets Id 1, whatever id was requested, so a later Get(1) finds
            // it.
            this.Id = 1;
            this.UserName = "";
            this.UnitId = UnitTypeHelper.Metric;
            this.LanguageId = LanguageTypeHelper.English;
            this.TempUnitId = TempTypeHelper.Celcius;
            this.LiquidUnitId = 0;
            this.SpeedUnitId = SpeedTypeHelper.Kmph;
            this.ImageUploadType = ImageTypeHelper.AlwaysAllow;
            this.GpsUsageType = 0;
            this.ApplicationTheme = defaultToLightTheme ? 0 : 1;
            this.RealTimeRefreshInterval = ApplicationSettingsDefault.DefaultRefreshInterval;
            this.CurrentOffsetValue = 0;
            this.AutoCloseBoundaryDistance = 0;
            this.DistanceInterval = 0;
            this.TimeInterval = 0;
            this.GpsDetection = 0.30m;
            this.DistanceDetection = 0.30m;
			this.IsExternalReceiverEnabled = false;

			// Insert runs only on the miss path; a hit never writes to the database.
			Insert();

            return this;
        }

        public void AddBackground(int bId, string name)
		{
        }

        public void Insert()
        {
			Database.Instance.Insert(this);
		}

		public void Update()
        {
		   	// Updates by the primary key Id, so the instance must come from Get or otherwise carry
		   	// the stored Id.
		   	Database.Instance.Update(this);
        }

        public void Delete()
        {
            // Settings rows cannot be removed through this model; every Delete call throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The static default changes first, so rows created by a later Get miss also start at 1.
        /// The UPDATE has no WHERE clause and sets RealTimeRefreshInterval to 1 in every stored
        /// row. Instances already loaded keep their old value until they are reloaded.
        /// </summary>
        public static void ResetRealTimeRefreshInterval()
        {
			ApplicationSettingsDefault.DefaultRefreshInterval = 1;
			Database.Instance.Execute("Update ApplicationSettings set RealTimeRefreshInterval=?", ApplicationSettingsDefault.DefaultRefreshInterval);
        }
    }
}
