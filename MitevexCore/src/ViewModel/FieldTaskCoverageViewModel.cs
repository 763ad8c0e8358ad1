using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.TileServer;
using Mitevex.Core.Util;
using Newtonsoft.Json;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The coverage of one machine task on a field (a FieldTaskCoverage row): the task, its area,
    /// the extent of the coverage and the sensor layers the coverage tiles can show.
    /// </summary>
    public class FieldTaskCoverageViewModel
    {
        public int Id { get; set; }
        public string TaskId { get; set; }
        public string TaskName { get; set; }
        public int OperationTypeId { get; set; }
        public DateTime StartDateUTC { get; set; }
        public DateTime EndDateUTC { get; set; }
        public double TaskDuration { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }

        /// <summary>
        /// The area covered, in hectares as stored, and in the account's area unit.
        /// </summary>
        public double TaskTotalArea { get; set; }
        public decimal TaskTotalDisplayArea { get; set; }

        public GeoPoint MinPoint { get; set; } = new GeoPoint();
        public GeoPoint MaxPoint { get; set; } = new GeoPoint();

        public List<TaskSensorInfo> sensorInfo { get; set; } = new List<TaskSensorInfo>();

        /// <summary>
        /// A new one is the layer list's "none" row, which its adaptor knows by a StartDateUTC in 1970.
        /// </summary>
        public FieldTaskCoverageViewModel()
        {
            StartDateUTC = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }

        public FieldTaskCoverageViewModel(FieldTaskCoverage coverage)
        {
            ToViewModel(coverage);
        }

        private void ToViewModel(FieldTaskCoverage coverage)
        {
            if (coverage == null)
            {
                return;
            }
            Id = coverage.ftc_id;
            TaskId = coverage.ftc_task_id.ToString("D");
            TaskName = coverage.ftc_task_name;
            OperationTypeId = coverage.ftc_operation_type_id;
            StartDateUTC = coverage.ftc_start_date_utc;
            EndDateUTC = coverage.ftc_end_date_utc;
            TaskDuration = coverage.ftc_task_duration;
            FldId = coverage.ftc_fld_id;
            CropYear = coverage.ftc_crop_year;
            TaskTotalArea = coverage.ftc_total_area;
            TaskTotalDisplayArea = ViewModelBag.GetAreaUnit() == "ha"
                ? (decimal)coverage.ftc_total_area
                : Unit.Convert("ha", ViewModelBag.GetAreaUnit(), (decimal)coverage.ftc_total_area);
            MinPoint = new GeoPoint(coverage.ftc_min_latitude, coverage.ftc_min_longitude);
            MaxPoint = new GeoPoint(coverage.ftc_max_latitude, coverage.ftc_max_longitude);
            sensorInfo = string.IsNullOrEmpty(coverage.ftc_sensor_info)
                ? new List<TaskSensorInfo>()
                : JsonConvert.DeserializeObject<List<TaskSensorInfo>>(coverage.ftc_sensor_info) ?? new List<TaskSensorInfo>();
        }

        /// <summary>
        /// Loads the coverage of a task; an unknown task leaves the values as they were.
        /// </summary>
        public void GetByTaskId(string taskId)
        {
            Guid id;
            if (!Guid.TryParse(taskId, out id))
            {
                return;
            }
            var coverage = Database.Instance.Query<FieldTaskCoverage>("select * from FieldTaskCoverage where ftc_task_id = ?", id).FirstOrDefault();
            ToViewModel(coverage);
        }

        /// <summary>
        /// The coverages of the field's grown crop, newest first.
        /// </summary>
        public List<FieldTaskCoverageViewModel> GetByCFFieldId(FieldDetailViewModel field)
        {
            if (field?.CfGrownCropId == null)
            {
                return new List<FieldTaskCoverageViewModel>();
            }
            return (FieldTaskCoverage.GetAllByGrownCropId((int)field.CfGrownCropId.Value) ?? new List<FieldTaskCoverage>())
                .Select(x => new FieldTaskCoverageViewModel(x))
                .OrderByDescending(x => x.StartDateUTC)
                .ToList();
        }

        /// <summary>
        /// The sensor shown first: the first one of the most important type, else the first.
        /// </summary>
        public int GetDefaultSensorIndex()
        {
            foreach (var sensorType in TileServerHelper.SensorTypePriority)
            {
                var index = sensorInfo.FindIndex(x => string.Equals(x.Type, sensorType, StringComparison.OrdinalIgnoreCase));
                if (index >= 0)
                {
                    return index;
                }
            }
            return 0;
        }

        /// <summary>
        /// The sensor shown first, or null when the coverage has no sensors.
        /// </summary>
        public TaskSensorInfo GetDefaultSensorInfo()
        {
            return sensorInfo.Count > 0 ? sensorInfo[GetDefaultSensorIndex()] : null;
        }
    }
}
