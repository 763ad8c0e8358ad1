/*
 * Holds one equipment activity summary row for display and manages its sensor list, which is
 * stored as a JSON array string in Sensor_Info. FillSensorInfo rebuilds that string from a
 * tile-server response. GetTaskSensorInfos parses the string back into a list, and
 * GetDefaultSensorInfo parses it and picks one sensor through GetDefaultSensorIndex's priority
 * rules. The area helpers turn stored values into the user's chosen display unit, read from
 * ViewModelBag.GetAreaUnit on each call.
 */
using Mitevex.Core.Util;
using LinkOS.Plugin;
using NetTopologySuite.Geometries;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core.TileServer;
using Mitevex.Core.DataModel;
using Math = System.Math;

namespace Mitevex.Core.ViewModel
{
    public class EquipmentActivitySummaryViewModel
    {
        public Nullable<long> ClientID { get; set; }
        public string ClientName { get; set; }
        public Nullable<System.Int32> CropID { get; set; }
        public Nullable<System.Int32> CropSeasonID { get; set; }
        public decimal Duration { get; set; }
        public string CropName { get; set; }
        public string SubCrop { get; set; }
        public System.DateTime EndDateUTC { get; set; }
        public Nullable<System.Int32> FarmID { get; set; }
        public string FarmName { get; set; }
        public decimal FieldArea { get; set; }
        public Nullable<System.Int32> FieldID { get; set; }
        public string FieldName { get; set; }
        public Nullable<long> GrownCropID { get; set; }
        public Nullable<System.Int32> HarvestYear { get; set; }
        public bool HasCoverageData { get; set; }
        public System.Guid ID { get; set; }
        public System.DateTime InsertUTC { get; set; }
        public bool IsLicensed { get; set; }
        public bool IsVerified { get; set; }
        public string Name { get; set; }
        public Nullable<bool> OperationGroupID { get; set; }
        public int OperationTypeID { get; set; }
        public string OperationTypeName { get; set; }
        public System.DateTime StartDateUTC { get; set; }
        public Nullable<System.Int32> SubOperationTypeID { get; set; }
        public string SubOperationTypeName { get; set; }
        public decimal TotalArea { get; set; }
        public System.DateTime UpdateUTC { get; set; }
        public string Sensor_Info { get; set; }

        public EquipmentActivitySummaryViewModel()
        {

        }

        public decimal ConvertDisplayArea()
        {
            // When the user's unit is "ha", TotalArea is only rounded to two places. Any other
            // unit setting is treated as acres, and the hectare value is converted before
            // rounding.
            return ViewModelBag.GetAreaUnit() == "ha" ? Math.Round(TotalArea, 2) : Math.Round(Unit.Convert("ha", "ac", TotalArea), 2);
        }

        public TaskSensorInfo GetDefaultSensorInfo()
        {
            TaskSensorInfo taskSensorInfo = new TaskSensorInfo();
            // Null or empty sensor data yields a blank TaskSensorInfo rather than null.
            if (string.IsNullOrEmpty(Sensor_Info)) return taskSensorInfo;
            List<TaskSensorInfo> sensors = JsonConvert.DeserializeObject<List<TaskSensorInfo>>(Sensor_Info);
            // An empty JSON array also falls through and returns the blank instance.
            if (sensors.Any())
            {
                int sensorIndex = GetDefaultSensorIndex(sensors);
                taskSensorInfo = sensors[sensorIndex];
            }
            return taskSensorInfo;
        }

        public List<TaskSensorInfo> GetTaskSensorInfos()
        {
            // This returns null, not an empty list, when there is no sensor data, so callers must
            // check for null.
            if (string.IsNullOrEmpty(Sensor_Info))
                return null;
            return JsonConvert.DeserializeObject<List<TaskSensorInfo>>(Sensor_Info);

        }

        /// <summary>
        /// Used by binding the model, calculate the area depend on the settings of user
        /// </summary>
        /// <returns></returns>
        public decimal GetDisplayFieldArea()
        {
            return Unit.ConvertToDisplayArea(
                ViewModelBag.GetAreaUnit(),
                this.FieldArea);
        }

        public DateTime GetLocalTime(DateTime dateTimeUTC)
        {
            return dateTimeUTC.ToLocalTime();
        }

        public int GetDefaultSensorIndex(List<TaskSensorInfo> sensorInfo)
        {
            var index = -1;
            // A sensor of the type at SensorTypePriority[3] wins over every other type, wherever
            // it sits in the list. All type comparisons ignore case.
            var influenceIndex = sensorInfo.FindIndex(obj => string.Equals(obj.Type, TileServerHelper.SensorTypePriority[3], StringComparison.CurrentCultureIgnoreCase));
            if (influenceIndex >= 0)
            {
                index = influenceIndex;
            }
            else
            {
                // Otherwise the priority list is walked from the front, and the first type present
                // decides. FindIndex returns the first sensor of that type.
                foreach (var sensorType in TileServerHelper.SensorTypePriority)
                {
                    var influenceIndex2 = sensorInfo.FindIndex(obj => string.Equals(obj.Type, sensorType, StringComparison.CurrentCultureIgnoreCase));
                    if (influenceIndex2 >= 0)
                    {
                        index = influenceIndex2;
                        break;
                    }
                }
            }
            // With no match the first sensor is used. An empty list also returns 0, so callers
            // must check for items first, as GetDefaultSensorInfo does.
            if (index == -1)
            {
                index = 0;
            }
            return index;
        }
        public void FillSensorInfo(string responseMessage)
        {
            // Clearing first means a response without "extent", or without sensors, leaves
            // Sensor_Info null rather than keeping the old value.
            Sensor_Info = null;
            dynamic json = JsonConvert.DeserializeObject(responseMessage);
            JToken extents = json["extent"];
            if (extents != null)
            {
                JArray tileServerSensor = json["sensors"];
                if (tileServerSensor != null && tileServerSensor.Count > 0)
                {
                    List<TaskSensorInfo> taskSensorInfos = new List<TaskSensorInfo>();
                    foreach (var sensorInfo in tileServerSensor)
                    {
                        // Only name, key and type are copied from each sensor object. A missing
                        // key gives null.
                        var taskSensorInfo = new TaskSensorInfo
                        {
                            Name = sensorInfo.Value<string>("name"),
                            Key = sensorInfo.Value<string>("key"),
                            Type = sensorInfo.Value<string>("type")
                        };
                        taskSensorInfos.Add(taskSensorInfo);
                    }
                    // The list is stored as a JSON array, the same form GetTaskSensorInfos and
                    // GetDefaultSensorInfo deserialize.
                    Sensor_Info = JsonConvert.SerializeObject(taskSensorInfos);
                }

            }
        }
    }
}
