/*
 * Holds soil sampling grid settings and moves them between a GridSettings row, this view model and
 * a job's GridInfo, converting grid sizes between stored and displayed units. Get loads a row, or
 * keeps the defaults and marks isNewModel when there is none, so that Update inserts instead of
 * updating. CopyFromGridSettings writes the enum values as names into the job's strings, and
 * CopyToGridSettings parses them back, keeping current values for names it cannot parse. Every
 * unit conversion reads the account's settings again to choose metric or imperial: Acres follows
 * the area setting and other units the distance setting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Soil sampling grid settings: the app's defaults (GridSettings row 1) or the settings of the
    /// current job (copied to and from its GridInfo). Grid sizes are stored in acres (cell area) or
    /// feet (cell side) and shown in hectares or metres on metric accounts.
    /// </summary>
    public class GridSettingsViewModel : IViewModel
    {
        /// <summary>
        /// Null until Get, Insert or the model constructor sets it. Update does nothing while it is
        /// null, so settings built empty and filled from a job are never saved by Update.
        /// </summary>
        private IDataModel model;
        /// <summary>
        /// True when Get found no row. In that case Update inserts and Delete skips the delete.
        /// </summary>
        private bool isNewModel;

        public int Id { get; set; }
        /// <summary>
        /// Kept as invariant text in acres or feet, depending on GridTypeId. The defaults are 2.5
        /// acres.
        /// </summary>
        public string GridSize { get; set; } = "2.5";
        public GridUnit GridTypeId { get; set; } = GridUnit.Acres;
        public bool ContinousSampling { get; set; }
        public SampleFormat SampleIdFormat { get; set; } = SampleFormat.Numeric;
        public string SamplingDepth { get; set; }
        public string SamplingDepthUnit { get; set; }
        public string SamplingStartPoint { get; set; } = "1";
        public string LastJobEndPoint { get; set; }
        public SampleOption SamplingOption { get; set; } = SampleOption.Target_Sample;

        /// <summary>
        /// The grid size in the account's units.
        /// </summary>
        public string DisplayGridSize
        {
            // Parses the stored size, converts it and formats it in the current culture. Text that
            // cannot be parsed shows as "0". Every read loads the account settings through
            // IsMetric.
            get { return GetDisplayGridSizeValue(GridSize, GridTypeId).ToString(CultureInfo.CurrentCulture); }
        }

        public string DisplayUnit
        {
            get { return GetGridSizeDisplayUnit(GridTypeId); }
        }

        /// <summary>
        /// The stored depths ("0-6,6-12", inches) as "from - to" texts.
        /// </summary>
        public List<string> DisplaySamplingDepths
        {
            get
            {
                if (string.IsNullOrEmpty(SamplingDepth))
                {
                    return new List<string>();
                }
                // For example, "0-6, 6-12,24" gives "0 - 6" and "6 - 12", and "24" is dropped
                // because it has no dash. With more than one dash, only the first two parts are
                // used.
                return SamplingDepth.Split(',')
                    .Select(x => x.Split('-'))
                    .Where(x => x.Length > 1)
                    .Select(x => x[0].Trim() + " - " + x[1].Trim())
                    .ToList();
            }
        }

        public GridSettingsViewModel()
        {
        }

        public GridSettingsViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// A model that is not GridSettings is ignored, and the current values remain.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var settings = model as GridSettings;
            if (settings != null)
            {
                Id = settings.gs_id;
                GridSize = settings.gs_grid_size;
                GridTypeId = settings.gs_grid_type_id;
                ContinousSampling = settings.gs_continous_Sampling;
                SampleIdFormat = settings.gs_sample_id_format;
                SamplingDepth = settings.gs_sampling_depth;
                SamplingDepthUnit = settings.gs_sampling_depth_unit;
                SamplingStartPoint = settings.gs_sampling_start_point;
                LastJobEndPoint = settings.gs_last_job_end_point;
                SamplingOption = settings.gs_sampling_option;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var settings = model as GridSettings;
            if (settings != null)
            {
                settings.gs_id = Id;
                settings.gs_grid_size = GridSize;
                settings.gs_grid_type_id = GridTypeId;
                settings.gs_continous_Sampling = ContinousSampling;
                settings.gs_sample_id_format = SampleIdFormat;
                settings.gs_sampling_depth = SamplingDepth;
                settings.gs_sampling_depth_unit = SamplingDepthUnit;
                settings.gs_sampling_start_point = SamplingStartPoint;
                settings.gs_last_job_end_point = LastJobEndPoint;
                settings.gs_sampling_option = SamplingOption;
            }
        }

        public IDataModel FromViewModel()
        {
            var settings = new GridSettings();
            FromViewModel(settings);
            return settings;
        }

        /// <summary>
        /// Loads a settings row. Without one (a new database) the defaults stay, and Update saves
        /// them as that row.
        /// </summary>
        public void Get(int id)
        {
            // Id is set before the lookup so that, when no row exists, FromViewModel gives the
            // blank row this id at Insert.
            Id = id;
            model = new GridSettings().Get(id);
            isNewModel = model == null;
            if (isNewModel)
            {
                // A blank row so that Update can insert the defaults under this id.
                model = new GridSettings();
            }
            else
            {
                ToViewModel(model);
            }
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new GridSettings();
            }
            // Copies every value into the row, including Id. After the insert, isNewModel is
            // cleared so later calls to Update run an update.
            FromViewModel(model);
            model.Insert();
            isNewModel = false;
        }

        /// <summary>
        /// Saves a settings row loaded with Get; settings copied from a job have no row and are
        /// saved with the job.
        /// </summary>
        public void Update()
        {
            if (model == null)
            {
                return;
            }
            if (isNewModel)
            {
                Insert();
                return;
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Deletes only a row that Get actually loaded or Insert saved.
            if (model != null && !isNewModel)
            {
                model.Delete();
            }
        }

        /// <summary>
        /// Copies these settings into the job's grid info.
        /// </summary>
        public void CopyFromGridSettings(SoilSamplingJobViewModel job)
        {
            if (job == null)
            {
                return;
            }
            if (job.JobGridInfo == null)
            {
                // A job without grid info gets a new one, so the copy never runs into a null.
                job.JobGridInfo = new SoilSamplingJobViewModel.GridInfo();
            }
            var info = job.JobGridInfo;
            info.GridSize = GridSize;
            // Enums are stored by name, for example GridUnit.Acres as "Acres". CopyToGridSettings
            // parses those names back, ignoring case.
            info.GridTypeId = GridTypeId.ToString();
            info.ContinousSampling = ContinousSampling;
            info.SampleIdFormat = SampleIdFormat.ToString();
            info.SamplingDepth = SamplingDepth;
            info.SamplingDepthUnit = SamplingDepthUnit;
            info.SamplingStartPoint = SamplingStartPoint;
            info.LastJobEndPoint = LastJobEndPoint;
            info.SamplingOption = SamplingOption.ToString();
        }

        /// <summary>
        /// Takes the settings of a job's grid info.
        /// </summary>
        public void CopyToGridSettings(SoilSamplingJobViewModel.GridInfo info)
        {
            if (info == null)
            {
                return;
            }
            // Taken without conversion, so the job's GridSize must already be in stored units.
            GridSize = info.GridSize;
            GridUnit unit;
            // A null or unknown name leaves GridTypeId as it was. Enum.TryParse also accepts
            // numeric text.
            if (Enum.TryParse(info.GridTypeId, true, out unit))
            {
                GridTypeId = unit;
            }
            ContinousSampling = info.ContinousSampling;
            SampleFormat format;
            if (Enum.TryParse(info.SampleIdFormat, true, out format))
            {
                SampleIdFormat = format;
            }
            SamplingDepth = info.SamplingDepth;
            SamplingDepthUnit = info.SamplingDepthUnit;
            SamplingStartPoint = info.SamplingStartPoint;
            LastJobEndPoint = info.LastJobEndPoint;
            SampleOption option;
            if (Enum.TryParse(info.SamplingOption, true, out option))
            {
                SamplingOption = option;
            }
        }

        /// <summary>
        /// Builds new account settings and loads them for the session account on every call. Acres
        /// checks the area flag and any other unit the distance flag. A missing flag counts as
        /// imperial.
        /// </summary>
        private static bool IsMetric(GridUnit unitType)
        {
            var accountSettings = new AccountSettingsViewModel();
            accountSettings.GetAllSettings(ViewModelBag.AccountId);
            return unitType == GridUnit.Acres
                ? accountSettings.AreaMetric.GetValueOrDefault(false)
                : accountSettings.DistanceMetric.GetValueOrDefault(false);
        }

        /// <summary>
        /// Turns a grid size typed in the account's units into the stored value (acres or feet).
        /// </summary>
        public static double GetGridSizeValueToStore(string gridSizeInDisplay, GridUnit unitType)
        {
            double value;
            // The current culture is tried first, so the user's decimal separator is read as such,
            // and invariant parsing is the fallback. Text that neither can read returns 0.
            if (!double.TryParse(gridSizeInDisplay, NumberStyles.Any, CultureInfo.CurrentCulture, out value) &&
                !double.TryParse(gridSizeInDisplay, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return 0;
            }
            if (IsMetric(unitType))
            {
                // Metric input is turned into stored units. Hectares are converted to acres, and
                // metres are divided by the metres in one foot; for example, 100 m becomes about
                // 328.08 ft.
                value = unitType == GridUnit.Acres
                    ? (double)Unit.HectaresToAcres((decimal)value)
                    : value / Unit.FeetToMeters(1);
            }
            // Rounded to four decimals. Callers must store it as invariant text, because
            // GetDisplayGridSizeValue parses GridSize only with the invariant culture.
            return Math.Round(value, 4);
        }

        /// <summary>
        /// Turns a stored grid size (acres or feet, invariant text) into the account's units.
        /// </summary>
        public static double GetDisplayGridSizeValue(string storedGridSize, GridUnit unitType)
        {
            double value;
            // Stored text is parsed only with the invariant culture, and text that cannot be
            // parsed shows as 0.
            if (!double.TryParse(storedGridSize, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return 0;
            }
            if (IsMetric(unitType))
            {
                // The inverse of GetGridSizeValueToStore. For example, 2.5 acres divided by the
                // acres in one hectare gives about 1.01 ha after rounding to two places.
                value = unitType == GridUnit.Acres
                    ? value / (double)Unit.HectaresToAcres(1)
                    : Unit.FeetToMeters(value);
            }
            return Math.Round(value, 2);
        }

        /// <summary>
        /// Acres gives "ha" or "ac", and every other unit gives "m" or "ft", depending on the
        /// account's metric flags.
        /// </summary>
        public static string GetGridSizeDisplayUnit(GridUnit unitType)
        {
            var metric = IsMetric(unitType);
            if (unitType == GridUnit.Acres)
            {
                return metric ? "ha" : "ac";
            }
            return metric ? "m" : "ft";
        }
    }
}
