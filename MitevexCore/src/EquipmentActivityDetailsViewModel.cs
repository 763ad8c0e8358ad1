/*
 * Parses a task-details JSON response into per-session records of vehicles, implements, operators
 * and materials, then builds totals for whichever sessions are selected.
 * FillEquipmentActivityDetails reads the map extent and the sensors. It builds one
 * EquipmentActivitySessionDetails per session, looking up names through the data-model classes and
 * converting hectare areas to the display unit with GetDisplayArea. It then sorts the sessions by
 * start time, runs FilterDetailsBasedOnSelectedSessions over all of them, and finally copies the
 * task header fields with FillDetailsFromSummaryObject. Later calls to
 * FilterDetailsBasedOnSelectedSessions and FilterDetails read the session collections filled by
 * that first method, so it has to run before either of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Mitevex.Core.TileServer;
using Mitevex.Core.DataModel;
using Mitevex.Core.SoilSampling;
using static Mitevex.Core.Constants;
using static Mitevex.Core.ViewModel.SummaryViewModel;

namespace Mitevex.Core
{
    namespace ViewModel
    {
        /// <summary>
        /// View model for one task's activity. The session collections are the source data, and
        /// EquipmentSummary, the Filtered* lists and the FilteredSessions* values are derived from
        /// whichever subset of sessions was last filtered.
        /// </summary>
        public class EquipmentActivityDetailsViewModel
        {
            public string TaskName { get; set; }
            public string TaskID { get; set; }
            public string ClientName { get; set; }
            public string FarmName { get; set; }
            public string FieldName { get; set; }
            public decimal FieldArea { get; set; }
            public bool isLocked { get; set; }
            public bool isVerified { get; set; }
            public DateTime TaskStartTime { get; set; }
            public DateTime TaskEndTime { get; set; }
            public DateTime TaskInsertTime { get; set; }
            public DateTime TaskUpdateTime { get; set; }
            public DateTime FilteredSessionsStartTime { get; set; }
            public DateTime FilteredSessionsEndtime { get; set; }
            /// <summary>
            /// Sum of each filtered session's SessionTotalTaskCost, which is a material cost per
            /// unit of session area, not an absolute amount.
            /// </summary>
            public double FilteredSessionsTotalTaskCost = 0;
            public decimal FilteredSessionsTotalHours = 0;
            public decimal TotalSessionsArea = 0;
            /// <summary>
            /// Summed display area of the sessions chosen by the last
            /// FilterDetailsBasedOnSelectedSessions call. It is set to 0 when no session matches.
            /// </summary>
            public decimal FilteredSessionsArea = 0;
            public GeoPoint MinPoint { get; set; }
            public GeoPoint MaxPoint { get; set; }

            /// <summary>
            /// Holds only the real sessions, sorted by start time after parsing.
            /// FilterDetailsBasedOnSelectedSessions reads from this list.
            /// </summary>
            public List<EquipmentActivitySessionDetails> SessionsList = new List<EquipmentActivitySessionDetails>();
            /// <summary>
            /// Keyed by session id, plus an extra "all" entry added during parsing. FilterDetails
            /// reads this map, so with no ids it also picks up that extra entry.
            /// </summary>
            public Dictionary<string, EquipmentActivitySessionDetails> SessionDetails = new Dictionary<string, EquipmentActivitySessionDetails>();
            /// <summary>
            /// Stays null until a response with an extent and a non-empty sensors array has been
            /// parsed.
            /// </summary>
            public List<TaskSensorInfo> sensorList;

            public List<SummaryViewModel.MaterialDetails> FilteredSeeds = new List<SummaryViewModel.MaterialDetails>();
            public List<SummaryViewModel.MaterialDetails> FilteredPesticides = new List<SummaryViewModel.MaterialDetails>();
            public List<SummaryViewModel.MaterialDetails> FilteredFertilizers = new List<SummaryViewModel.MaterialDetails>();
            public List<SummaryViewModel.MaterialDetails> FilteredWater = new List<SummaryViewModel.MaterialDetails>();
            /// <summary>
            /// Starting layout only. FilterDetailsBasedOnSelectedSessions replaces the whole
            /// dictionary with a new one that also has a Water key, so code holding the old
            /// reference keeps the old lists.
            /// </summary>
            public Dictionary<SummarySection, List<MultiSessionSummaryDetailViewModel>> EquipmentSummary = new Dictionary<SummarySection, List<MultiSessionSummaryDetailViewModel>>
            {
                { SummarySection.TotalTime, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.TotalCost, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Operators, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Vehicles, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Implements, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Materials, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Chemicals, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Fertilizer, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Seed, new List<MultiSessionSummaryDetailViewModel>() }
              };

            /// <summary>
            /// Check this before GetDefaultSensorInfo, which indexes sensorList directly.
            /// </summary>
            public bool isCoverageDataPresent => sensorList != null && sensorList.Count > 0;

            /// <summary>
            /// Returns false when any step throws. The exception is logged, and whatever was filled
            /// before the failure stays in place.
            /// </summary>
            public bool FillEquipmentActivityDetails(string detailsResponse, EquipmentActivitySummaryViewModel CurrentEquipmentActivitySummary)
            {
                var success = true;
                try
                {
                    // The response is read dynamically, so a missing key yields null rather than
                    // an error until the value is used.
                    dynamic result = Newtonsoft.Json.JsonConvert.DeserializeObject(detailsResponse);
                    JArray dataArray = result["sessions"];
                    FilteredSessionsTotalTaskCost = 0;
                    JToken extent = result["extent"];
                    // Sensors are read only when an extent is present. If an extent comes without
                    // a sensors array, Count() fails, the catch handles it, and the method returns
                    // false.
                    if (extent != null)
                    {
                        MinPoint = new GeoPoint(extent.Value<double>("minLatitude"), extent.Value<double>("minLongitude"));
                        MaxPoint = new GeoPoint(extent.Value<double>("maxLatitude"), extent.Value<double>("maxLongitude"));
                        JArray sensorsfromserver = result["sensors"];
                        if (sensorsfromserver.Count() > 0)
                        {
                            // A new list is created only for a non-empty array, so an empty array
                            // leaves sensorList as it was.
                            sensorList = new List<TaskSensorInfo>();
                            foreach (var sensor in sensorsfromserver)
                            {
                                var singlesensor = new TaskSensorInfo()
                                {
                                    Name = sensor.Value<string>("name"),
                                    Key = sensor.Value<string>("key"),
                                    Type = sensor.Value<string>("type")
                                };
                                sensorList.Add(singlesensor);
                            }
                        }
                    }

                    if (dataArray != null)
                    {
                        // Both collections are rebuilt from scratch on each parse, so stale
                        // sessions from an earlier response do not survive.
                        SessionDetails.Clear();
                        SessionsList.Clear();
                        //Add a dummy all element
                        SessionDetails.Add("all", new EquipmentActivitySessionDetails());

                        // With an empty sessions array, only the placeholder is left and the
                        // filter step is not run, so EquipmentSummary and the filtered totals keep
                        // their previous values.
                        if (dataArray.Count() > 0)
                        {
                            foreach (var sessionObject in dataArray)
                            {
                                var equipmentActivityDetails = new EquipmentActivitySessionDetails();
                                equipmentActivityDetails.SessionTotalTaskCost = 0;
                                var sessionId = sessionObject.Value<string>("iD");
                                var taskId = sessionObject.Value<string>("taskID");
                                equipmentActivityDetails.SessionID = sessionId;
                                equipmentActivityDetails.TaskID = taskId;
                                equipmentActivityDetails.StartTime = sessionObject.Value<DateTime>("startUTC");
                                equipmentActivityDetails.EndTime = sessionObject.Value<DateTime>("endUTC");
                                equipmentActivityDetails.Duration = sessionObject.Value<decimal>("duration");
                                // Server areas are in hectares. For example, 12.3456 ha becomes
                                // 12.35 when the display unit is ha, and is converted to acres and
                                // then rounded otherwise.
                                equipmentActivityDetails.DisplayArea = GetDisplayArea(sessionObject.Value<decimal>("area"), 2);
                                // Built from the rounded per-session value, so it can differ
                                // slightly from the sum of the raw server areas.
                                TotalSessionsArea += equipmentActivityDetails.DisplayArea;

                                var vehicleData = sessionObject.Value<JArray>("assets") ?? new JArray();
                                foreach (var vehicle in vehicleData)
                                {
                                    var vehicleA = new MultiSessionSummaryDetailViewModel();
                                    vehicleA.DisplayArea = GetDisplayArea(vehicle.Value<decimal>("area"), 2);
                                    vehicleA.UnitCost = vehicle.Value<decimal>("unitCost");
                                    vehicleA.TotalCost = vehicle.Value<decimal>("totalCost");
                                    vehicleA.TotalTime = Math.Round(vehicle.Value<decimal>("duration"), 2);
                                    vehicleA.ID = vehicle.Value<int>("assetID");
                                    // Each vehicle row triggers one Asset lookup by id to get its
                                    // display name.
                                    vehicleA.Name = ((Asset)(new Asset()).Get(vehicle.Value<int>("assetID"))).as_name;
                                    equipmentActivityDetails.Vehicles.Add(vehicleA);
                                }

                                var implementData = sessionObject.Value<JArray>("implements") ?? new JArray();
                                foreach (var implement in implementData)
                                {
                                    var implementA = new MultiSessionSummaryDetailViewModel();
                                    implementA.DisplayArea = GetDisplayArea(implement.Value<decimal>("area"), 2);
                                    implementA.TotalCost = implement.Value<decimal>("totalCost");
                                    var unitCost = implement.Value<decimal>("unitCost");
                                    // Unit was ha in the server
                                    implementA.UnitCost = Core.Util.Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), "ha", unitCost).GetValueOrDefault();
                                    implementA.ID = implement.Value<int>("implementID");
                                    implementA.Name = ((FarmImplement)(new FarmImplement()).Get(implement.Value<int>("implementID"))).impl_name;
                                    equipmentActivityDetails.Implements.Add(implementA);
                                }

                                var operatorData = sessionObject.Value<JArray>("operators") ?? new JArray();
                                foreach (var opr in operatorData)
                                {
                                    var oprA = new MultiSessionSummaryDetailViewModel();
                                    // Operators have no area of their own, so each one is given
                                    // the whole session area. Their per-area cost later divides by
                                    // that area.
                                    oprA.DisplayArea = equipmentActivityDetails.DisplayArea;
                                    oprA.TotalTime = Math.Round(opr.Value<decimal>("duration"), 2);
                                    oprA.UnitCost = opr.Value<decimal>("unitCost");
                                    oprA.TotalCost = opr.Value<decimal>("totalCost");
                                    oprA.ID = opr.Value<int>("operatorID");
                                    equipmentActivityDetails.Operators.Add(oprA);
                                }

                                var materialData = sessionObject.Value<JArray>("materials") ?? new JArray();
                                foreach (var mat in materialData)
                                {
                                    var matA = new SummaryViewModel.MaterialDetails();
                                    var mtrl = (new Material()).GetByMaterialID(mat.Value<int>("materialID"));
                                    var purchaseUnit = UnitOfMeasure.GetUnitByID(mtrl.PurchaseUofMID);
                                    var appliedUnit = UnitOfMeasure.GetUnitByID(mtrl.AppliedUofMID);
                                    // If the purchase unit's Conversion is 0, QuantityUsed is left
                                    // unset rather than dividing by zero. For example, qty 500
                                    // with a Conversion of 1000 gives 0.5.
                                    if ((decimal)purchaseUnit.Conversion != 0)
                                    {
                                        var q = mat.Value<Double>("qty");
                                        matA.QuantityUsed = (q / (Double)purchaseUnit.Conversion);
                                    }
                                    matA.Area = mat.Value<double>("area");
                                    matA.AverageDisplayArea = GetDisplayArea((decimal)matA.Area.Value, 2);
                                    matA.AverageCostPerUnit = (mat.Value<decimal>("unitCost"));
                                    // Task service sends purchase unit which is book keeping unit
                                    // For viewing purpose we need to convert to applied unit and convert cost
                                    if (purchaseUnit.Conversion != 1)
                                    {
                                        if (matA.AverageCostPerUnit != null)
                                        {
                                            matA.AverageCostPerUnit = matA.AverageCostPerUnit.Value * (decimal)purchaseUnit.Conversion;
                                        }
                                    }
                                    matA.TotalCost = (mat.Value<decimal>("totalCost"));
                                    matA.MaterialName = mtrl.Name;

                                    // The rate divides by the unrounded display area and then
                                    // applies the material's ConversionFactor. For example, 0.5
                                    // over 10 ha with a factor of 1 gives 0.05.
                                    if (matA.AverageDisplayArea != 0)
                                        matA.AverageRate = matA.QuantityUsed / (double)GetDisplayArea((decimal)matA.Area) * mtrl.ConversionFactor;
                                    matA.MaterialConvFactor = mtrl.ConversionFactor;
                                    matA.CostPerUnitUnits = Util.Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit.Abbrev);
                                    matA.RateUnit = Util.Unit.GetUnitOfMeasureToYieldUnit(appliedUnit.Abbrev) + "/" + ViewModelBag.GetAreaUnit();
                                    matA.ProductId = mat.Value<int>("materialID");
                                    // The checks run in order, so a material with a crop variety
                                    // id counts as seed even if it also has a fertilizer or
                                    // pesticide id. Anything with none of the three ids goes to
                                    // Water.
                                    if (mtrl.ads_CropVariety_ID != null)
                                    {
                                        equipmentActivityDetails.Seeds.Add(matA);
                                    }
                                    else if (mtrl.ads_FertilizerProducts_ID != null)
                                    {
                                        equipmentActivityDetails.Fertilizers.Add(matA);
                                    }
                                    else if (mtrl.ads_Pesticides_ID != null)
                                    {
                                        equipmentActivityDetails.Chemicals.Add(matA);
                                    }
                                    else
                                    {
                                        equipmentActivityDetails.Water.Add(matA);
                                    }


                                    // Adds this material's cost per unit of session area. With
                                    // QuantityUsed 0.5 and cost 2000, s = 1000 / 10 material area
                                    // = 100, and the amount added is 100 × 10 / 20 session area =
                                    // 50, which is the same as 1000 / 20.
                                    if (matA.AverageDisplayArea != null)
                                    {
                                        if (matA.AverageDisplayArea != 0)
                                        {
                                            var c = (double)matA.AverageCostPerUnit.Value;
                                            var l = matA.QuantityUsed * c;
                                            var s = (double)(l.GetValueOrDefault() / (double)(matA.AverageDisplayArea.Value));
                                            if (equipmentActivityDetails.DisplayArea != 0)
                                            {
                                                equipmentActivityDetails.SessionTotalTaskCost += s * (double)(matA.AverageDisplayArea.Value) / (double)equipmentActivityDetails.DisplayArea;
                                            }
                                        }
                                    }
                                }

                                // Adding a duplicate session id, or one equal to "all", makes
                                // Dictionary.Add throw. The method then stops and returns false.
                                SessionsList.Add(equipmentActivityDetails);
                                SessionDetails.Add(equipmentActivityDetails.SessionID, equipmentActivityDetails);
                            }

                            // Both collections are rebuilt in start-time order, so later readers
                            // see sessions in chronological order.
                            SessionsList = SessionsList.OrderBy(x => x.StartTime).ToList();
                            SessionDetails = SessionDetails.OrderBy(x => x.Value.StartTime).ToDictionary(x => x.Key, x => x.Value);

                            // Passing no ids means every parsed session goes into EquipmentSummary
                            // and the filtered totals.
                            FilterDetailsBasedOnSelectedSessions();
                        }
                    }

                    // Runs after the filter step and overwrites FilteredSessionsStartTime and
                    // FilteredSessionsEndtime with the task's full start and end times.
                    FillDetailsFromSummaryObject(CurrentEquipmentActivitySummary);
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.WriteLine(ex);
                    success = false;
                }

                return success;
            }

            /// <summary>
            /// Copies the task header fields from the summary object, converting its UTC times to
            /// local time.
            /// </summary>
            public void FillDetailsFromSummaryObject(EquipmentActivitySummaryViewModel CurrentEquipmentActivitySummary)
            {
                var currentTask = CurrentEquipmentActivitySummary;
                TaskID = currentTask.ID.ToString();
                TaskName = currentTask.Name;
                ClientName = currentTask.ClientName;
                FarmName = currentTask.FarmName;
                FieldName = currentTask.FieldName;
                FieldArea = currentTask.GetDisplayFieldArea();
                // Resets the filtered time window to cover the whole task span.
                FilteredSessionsStartTime = TaskStartTime = currentTask.StartDateUTC.ToLocalTime();
                FilteredSessionsEndtime = TaskEndTime = currentTask.EndDateUTC.ToLocalTime();
                TaskInsertTime = currentTask.InsertUTC.ToLocalTime();
                TaskUpdateTime = currentTask.UpdateUTC.ToLocalTime();
                isVerified = currentTask.IsVerified;
                // Locked means the task was updated after it was inserted and is not yet verified.
                // An untouched or verified task is never locked.
                isLocked = TaskInsertTime != TaskUpdateTime && !isVerified;
            }

            /// <summary>
            /// Requires a non-empty sensorList. GetDefaultSensorIndex falls back to 0, which only
            /// works when at least one sensor exists.
            /// </summary>
            public TaskSensorInfo GetDefaultSensorInfo()
            {
                return sensorList[GetDefaultSensorIndex()];
            }

            /// <summary>
            /// Goes through TileServerHelper.SensorTypePriority in order and returns the index of
            /// the first sensor whose type matches, ignoring case. If the priority list reaches a
            /// match on its third type, that sensor is chosen even when sensors of later types come
            /// earlier in sensorList. With no match it returns 0.
            /// </summary>
            public int GetDefaultSensorIndex()
            {
                int idx = -1;
                foreach (var sensorType in TileServerHelper.SensorTypePriority)
                {
                    var result = this.sensorList.FindIndex(obj => string.Equals(obj.Type, sensorType, StringComparison.OrdinalIgnoreCase));
                    if (result >= 0)
                    {
                        idx = result;
                        break;
                    }
                }
                if (idx == -1)
                {
                    idx = 0;
                }
                return idx;
            }

            /// <summary>
            /// Takes an area in hectares. It returns the value unchanged when the display unit is
            /// "ha" and converts to acres for any other unit, rounding only when round is given.
            /// </summary>
            public decimal GetDisplayArea(decimal area, int? round = null)
            {
                if (ViewModelBag.GetAreaUnit() == "ha")
                {
                    return round != null ? Math.Round(area, (int)round) : area;
                }
                else
                {
                    return round != null ? Math.Round(Util.Unit.Convert("ha", "ac", area, null, null), (int)round) : Util.Unit.Convert("ha", "ac", area, null, null);
                }
            }

            /// <summary>
            /// Builds display strings for a selection. Unknown ids are skipped without error, and a
            /// null or empty id list means every SessionDetails entry.
            /// </summary>
            public Dictionary<string, string> FilterDetails(List<string> SessionIds)
            {
                Dictionary<string, string> modifiedDict = new Dictionary<string, string>();
                var fieldInfo = ClientName + " - " + FarmName + " - " + FieldName;
                modifiedDict.Add("FieldInfo", fieldInfo);

                List<EquipmentActivitySessionDetails> sessionsToProcess = new List<EquipmentActivitySessionDetails>();
                if (SessionIds != null && SessionIds.Count > 0)
                {
                    foreach (var sessionId in SessionIds)
                    {
                        if (SessionDetails.Keys.Contains(sessionId))
                        {
                            sessionsToProcess.Add(SessionDetails[sessionId]);
                        }
                    }
                }
                else
                {
                    sessionsToProcess.AddRange(SessionDetails.Values.ToList());
                }

                // Entries without a session id are excluded from the time lookups. If nothing with
                // an id is selected, only FieldInfo is returned.
                if (sessionsToProcess.Any(x => !String.IsNullOrEmpty(x.SessionID)))
                {
                    modifiedDict.Add("StartSession",
                        sessionsToProcess
                        .Where(x => !String.IsNullOrEmpty(x.SessionID))
                        .OrderBy(x => x.StartTime)
                        .First()
                        .StartTime.ToLocalTime().ToString());
                    modifiedDict.Add("EndSession", sessionsToProcess
                        .Where(x => !String.IsNullOrEmpty(x.SessionID))
                        .OrderByDescending(x => x.EndTime)
                        .First()
                        .EndTime.ToLocalTime().ToString());
                    // Sums DisplayArea over every selected entry and appends the current area
                    // unit, for example "35.5 ac".
                    modifiedDict.Add("TotalArea", $"{sessionsToProcess.Sum(x => x.DisplayArea)} {ViewModelBag.GetAreaUnit()}");
                    // The "N" format uses the current culture's default decimal digits, so 3.5
                    // shows as "3.50 hrs" under en-US.
                    modifiedDict.Add("TotalHours", sessionsToProcess.Sum(x => x.Duration).ToString("N") + " hrs");
                }
                return modifiedDict;
            }

            /// <summary>
            /// A null list selects every session, while an empty list selects none and leads to the
            /// zero/MaxValue branch at the end. FilterDetails treats an empty list differently, as
            /// meaning all sessions.
            /// </summary>
            public void FilterDetailsBasedOnSelectedSessions(List<string> SessionIds = null)
            {
                EquipmentSummary.Clear();
                EquipmentSummary = new Dictionary<SummarySection, List<MultiSessionSummaryDetailViewModel>>
                {
                    { SummarySection.TotalTime, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.TotalCost, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Operators, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Vehicles, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Implements, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Materials, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Chemicals, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Fertilizer, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Seed, new List<MultiSessionSummaryDetailViewModel>() },
                    { SummarySection.Water, new List<MultiSessionSummaryDetailViewModel>() }
                };
                // These start empty and are reassigned from sessionsToProcess below.
                var vehiclesGroupedById = new List<MultiSessionSummaryDetailViewModel>();
                var implementsGroupedById = new List<MultiSessionSummaryDetailViewModel>();
                var operatorsGroupedById = new List<MultiSessionSummaryDetailViewModel>();
                var listSeeds = new List<SummaryViewModel.MaterialDetails>();
                var listFertilizers = new List<SummaryViewModel.MaterialDetails>();
                var listPesticides = new List<SummaryViewModel.MaterialDetails>();
                var listWater = new List<SummaryViewModel.MaterialDetails>();

                var sessionsToProcess = SessionsList;
                if (SessionIds != null)
                {
                    // Ids that match no session are ignored. Because only SessionsList is
                    // searched, "all" never matches.
                    sessionsToProcess = SessionsList.Where(x => SessionIds.Contains(x.SessionID)).ToList();
                }

                var listVehicles = sessionsToProcess.SelectMany(x => x.Vehicles).ToList();
                implementsGroupedById = sessionsToProcess.SelectMany(x => x.Implements).ToList();
                operatorsGroupedById = sessionsToProcess.SelectMany(x => x.Operators).ToList();
                listSeeds = sessionsToProcess.SelectMany(x => x.Seeds).ToList();
                listFertilizers = sessionsToProcess.SelectMany(x => x.Fertilizers).ToList();
                listPesticides = sessionsToProcess.SelectMany(x => x.Chemicals).ToList();
                listWater = sessionsToProcess.SelectMany(x => x.Water).ToList();

                #region GroupByreference
                 // Merges rows for the same asset id across sessions by summing area, cost and
                 // time. UnitCost is a plain mean, so 10 and 20 give 15 whatever the areas. The
                 // merged row's ID is not set, and its name comes from the first row.
                 vehiclesGroupedById = listVehicles.GroupBy(x => x.ID).Select(y => new MultiSessionSummaryDetailViewModel
                {
                    DisplayArea = y.Sum(z => z.DisplayArea),
                    TotalCost = y.Sum(z => z.TotalCost),
                    TotalTime = y.Sum(z => z.TotalTime),
                    Name = y.FirstOrDefault().Name,
                    UnitCost = (y.Sum(z => z.UnitCost) / y.Count()),
                }).ToList();
                EquipmentSummary[SummarySection.Vehicles].AddRange(vehiclesGroupedById);

                // Implements follow the same merge as vehicles but have no time field to sum.
                var implementsGroupedByID = implementsGroupedById.GroupBy(x => x.ID).Select(y => new MultiSessionSummaryDetailViewModel
                {
                    DisplayArea = y.Sum(z => z.DisplayArea),
                    TotalCost = y.Sum(z => z.TotalCost),
                    Name = y.FirstOrDefault().Name,
                    UnitCost = (y.Sum(z => z.UnitCost) / y.Count()),
                }).ToList();
                EquipmentSummary[SummarySection.Implements].AddRange(implementsGroupedByID);

                // Operator names are looked up by id once per group. If no contact is found, the
                // null-conditional leaves Name null.
                var operatorsGroupedByID = operatorsGroupedById.GroupBy(x => x.ID).Select(y => new MultiSessionSummaryDetailViewModel
                {
                    DisplayArea = y.Sum(z => z.DisplayArea),
                    TotalCost = y.Sum(z => z.TotalCost),
                    TotalTime = y.Sum(z => z.TotalTime),
                    Name = new FarmContact().GetByOperatorId((int)y.FirstOrDefault().ID)?.fcn_display_username,
                    UnitCost = (y.Sum(z => z.UnitCost) / y.Count()),
                }).ToList();
                EquipmentSummary[SummarySection.Operators].AddRange(operatorsGroupedByID);

                // Material groups are kept in FilteredSeeds, not in EquipmentSummary. The rate is
                // the summed quantity × factor over the summed area in display units: quantities
                // 0.5 and 1.5 with factor 1 over 10 + 10 ha give 2 / 20 = 0.1.
                FilteredSeeds = listSeeds.GroupBy(x => x.ProductId).Select(y => new SummaryViewModel.MaterialDetails
                {
                    MaterialCount = y.Count(),
                    AverageDisplayArea = y.Sum(z => z.AverageDisplayArea) / y.Count(),
                    AverageCostPerUnit = y.Sum(z => z.AverageCostPerUnit) / y.Count(),
                    AverageRate = (y.Sum(x => x.QuantityUsed * x.MaterialConvFactor)) / (double)GetDisplayArea((decimal)y.Sum(x => x.Area)),
                    TotalCost = y.Sum(z => z.TotalCost),
                    MaterialName = y.FirstOrDefault().MaterialName,
                    RateUnit = y.FirstOrDefault().RateUnit,
                    CostPerUnitUnits = y.FirstOrDefault().CostPerUnitUnits,
                    QuantityUsed = y.Sum(x => x.QuantityUsed)
                }).ToList();

                // Same grouping and formulas as seeds, applied to the Chemicals lists.
                FilteredPesticides = listPesticides.GroupBy(x => x.ProductId).Select(y => new SummaryViewModel.MaterialDetails
                {
                    MaterialCount = y.Count(),
                    AverageDisplayArea = y.Sum(z => z.AverageDisplayArea) / y.Count(),
                    AverageCostPerUnit = y.Sum(z => z.AverageCostPerUnit) / y.Count(),
                    AverageRate = (y.Sum(x => x.QuantityUsed * x.MaterialConvFactor)) / (double)GetDisplayArea((decimal)y.Sum(x => x.Area)),
                    TotalCost = y.Sum(z => z.TotalCost),
                    MaterialName = y.FirstOrDefault().MaterialName,
                    RateUnit = y.FirstOrDefault().RateUnit,
                    CostPerUnitUnits = y.FirstOrDefault().CostPerUnitUnits,
                    QuantityUsed = y.Sum(x => x.QuantityUsed)
                }).ToList();

                // Same grouping and formulas as seeds, applied to fertilizers.
                FilteredFertilizers = listFertilizers.GroupBy(x => x.ProductId).Select(y => new SummaryViewModel.MaterialDetails
                {
                    MaterialCount = y.Count(),
                    AverageDisplayArea = y.Sum(z => z.AverageDisplayArea) / y.Count(),
                    AverageCostPerUnit = y.Sum(z => z.AverageCostPerUnit) / y.Count(),
                    AverageRate = (y.Sum(x => x.QuantityUsed * x.MaterialConvFactor)) / (double)GetDisplayArea((decimal)y.Sum(x => x.Area)),
                    TotalCost = y.Sum(z => z.TotalCost),
                    MaterialName = y.FirstOrDefault().MaterialName,
                    RateUnit = y.FirstOrDefault().RateUnit,
                    CostPerUnitUnits = y.FirstOrDefault().CostPerUnitUnits,
                    QuantityUsed = y.Sum(x => x.QuantityUsed)
                }).ToList();

                // Same grouping and formulas as seeds, applied to materials classed as water.
                FilteredWater = listWater.GroupBy(x => x.ProductId).Select(y => new SummaryViewModel.MaterialDetails
                {
                    MaterialCount = y.Count(),
                    AverageDisplayArea = y.Sum(z => z.AverageDisplayArea) / y.Count(),
                    AverageCostPerUnit = y.Sum(z => z.AverageCostPerUnit) / y.Count(),
                    AverageRate = (y.Sum(x => x.QuantityUsed * x.MaterialConvFactor)) / (double)GetDisplayArea((decimal)y.Sum(x => x.Area)),
                    TotalCost = y.Sum(z => z.TotalCost),
                    MaterialName = y.FirstOrDefault().MaterialName,
                    RateUnit = y.FirstOrDefault().RateUnit,
                    CostPerUnitUnits = y.FirstOrDefault().CostPerUnitUnits,
                    QuantityUsed = y.Sum(x => x.QuantityUsed)
                }).ToList();

                #endregion GroupByreference

                #region CalculateTotalCost
                // Inserts a totals row at index 0, so the per-asset rows start at index 1. Its
                // TotalCost sums each row's cost per area, and rows with zero area add 0. For
                // example, 100 over 20 plus 30 over 10 gives 5 + 3 = 8.
                if (EquipmentSummary[SummarySection.Vehicles].Any())
                {
                    EquipmentSummary[SummarySection.Vehicles].Insert(0, new MultiSessionSummaryDetailViewModel
                    {
                        TotalCost = Math.Round(EquipmentSummary[SummarySection.Vehicles].Sum(x => (x.DisplayArea != 0) ? x.TotalCost / x.DisplayArea : 0), 2),
                        TotalTime = Math.Round(EquipmentSummary[SummarySection.Vehicles].Sum(x => x.TotalTime), 2),
                    });
                }

                // Totals row for implements. It holds only the summed cost per area, since
                // implements carry no time.
                if (EquipmentSummary[SummarySection.Implements].Any())
                {
                    EquipmentSummary[SummarySection.Implements].Insert(0, new MultiSessionSummaryDetailViewModel
                    {
                        TotalCost = Math.Round(EquipmentSummary[SummarySection.Implements].Sum(x => (x.DisplayArea != 0) ? x.TotalCost / x.DisplayArea : 0), 2),
                    });
                }

                // Totals row for operators. Each operator's area is its session's area, so the
                // cost per area is based on session size.
                if (EquipmentSummary[SummarySection.Operators].Any())
                {
                    EquipmentSummary[SummarySection.Operators].Insert(0, new MultiSessionSummaryDetailViewModel
                    {
                        TotalCost = Math.Round(EquipmentSummary[SummarySection.Operators].Sum(x => (x.DisplayArea != 0) ? x.TotalCost / x.DisplayArea : 0), 2),
                        TotalTime = Math.Round(EquipmentSummary[SummarySection.Operators].Sum(x => x.TotalTime), 2),
                    });
                }
                #endregion

                // Uses the same rule for start and end as FilterDetails: earliest start and latest
                // end among sessions that have an id, converted to local time.
                if (sessionsToProcess.Count > 0)
                {
                    FilteredSessionsStartTime = sessionsToProcess.Where(x => !String.IsNullOrEmpty(x.SessionID)).OrderBy(x => x.StartTime).First().StartTime.ToLocalTime();
                    FilteredSessionsEndtime = sessionsToProcess.Where(x => !String.IsNullOrEmpty(x.SessionID)).OrderByDescending(x => x.EndTime).First().EndTime.ToLocalTime();
                    FilteredSessionsArea = sessionsToProcess.Sum(x => x.DisplayArea);
                    FilteredSessionsTotalHours = sessionsToProcess.Sum(x => x.Duration);
                    // Adds up the per-session material cost-per-area values calculated during
                    // parsing.
                    FilteredSessionsTotalTaskCost = sessionsToProcess.Sum(x => x.SessionTotalTaskCost);
                }
                else
                {
                    // With no sessions selected, the totals are zero and both times are set to
                    // DateTime.MaxValue as a marker that nothing is selected.
                    FilteredSessionsArea = FilteredSessionsTotalHours = 0;
                    FilteredSessionsTotalTaskCost = 0;
                    FilteredSessionsEndtime = FilteredSessionsStartTime = DateTime.MaxValue;
                }
            }
        }
    }
}
