using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The conversions between stored and shown values, the in-progress check, the copy of a
    /// session and the harvest and approval helpers the other parts of SessionViewModel call.
    /// </summary>
    public partial class SessionViewModel
    {
        /// <summary>
        /// Local times from the stored UTC times; an open end (MaxValue) stays open.
        /// </summary>
        private void ConvertDisplayDateTime()
        {
            StartDateTimeLocal = StartUTC == DateTime.MinValue || StartUTC == DateTime.MaxValue ? StartUTC : DateTime.SpecifyKind(StartUTC, DateTimeKind.Utc).ToLocalTime();
            EndDateTimeLocal = EndUTC == DateTime.MinValue || EndUTC == DateTime.MaxValue ? EndUTC : DateTime.SpecifyKind(EndUTC, DateTimeKind.Utc).ToLocalTime();
        }

        /// <summary>
        /// UTC times to store from the local times; an open end (MaxValue) stays open.
        /// </summary>
        private void ConvertDbDateTime()
        {
            StartUTC = StartDateTimeLocal == DateTime.MinValue || StartDateTimeLocal == DateTime.MaxValue ? StartDateTimeLocal : DateTime.SpecifyKind(StartDateTimeLocal, DateTimeKind.Local).ToUniversalTime();
            EndUTC = EndDateTimeLocal == DateTime.MinValue || EndDateTimeLocal == DateTime.MaxValue ? EndDateTimeLocal : DateTime.SpecifyKind(EndDateTimeLocal, DateTimeKind.Local).ToUniversalTime();
        }

        /// <summary>
        /// The area shown, in the account's area unit, from the stored square metres.
        /// </summary>
        private void ConvertDisplayArea()
        {
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
        }

        /// <summary>
        /// The stored area, in square metres, from the area shown.
        /// </summary>
        private void ConvertDbArea()
        {
            Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
        }

        /// <summary>
        /// The quantity of product a rate gives over the area (with the spray volume for rates per
        /// volume of spray); null without a rate or unit, or when it comes to nothing.
        /// </summary>
        private static decimal? CalculateQuantityUsed(double? rate, string rateUnit, decimal? displayArea, decimal? sprayVolume, string sprayVolumeUnit)
        {
            if (!rate.HasValue || string.IsNullOrEmpty(rateUnit))
            {
                return null;
            }
            var total = ProductRate.TotalFromRateAndArea(MitevexConvert.ToDecimal(rate.Value.ToString()), rateUnit, displayArea,
                ViewModelBag.GetAreaUnit(), null, null, sprayVolume, sprayVolumeUnit).Amount;
            return total > 0 ? total : null;
        }

        /// <summary>
        /// Whether a session of this session's operation group is in progress (read from the task
        /// rows, not by loading the sessions).
        /// </summary>
        public void CheckForSessionsInProgress()
        {
            isSessionInProgress = false;
            if (OperationGroupId == null)
            {
                return;
            }
            var count = Database.Instance.Query<SqlLiteDataWrapper>(
                "select count(*) as IntVal from SessionTask where tsk_operation_group_id = ? and tsk_sts_id = ? and tsk_type = ?",
                OperationGroupId.Value, (int)SessionStatusEnum.InProgress, "I");
            isSessionInProgress = count != null && count.Count > 0 && count[0].IntVal > 0;
        }

        /// <summary>
        /// The photos of the session, kept under the session's id as SESSION_PHOTO files of the farm
        /// (where the work order screens store them).
        /// </summary>
        public List<FarmFile> GetFarmFiles()
        {
            return GetFarmFiles(ID);
        }

        /// <summary>
        /// The photos of the session with the id given (this one's, or another session's, as for a
        /// copy taken of the session being edited).
        /// </summary>
        public List<FarmFile> GetFarmFiles(long sessionId)
        {
            FarmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, (int)sessionId, "SESSION_PHOTO");
            return FarmFiles;
        }

        /// <summary>
        /// The grower's name of the field, or the farm's name when the field has no grower.
        /// </summary>
        private static string GetGrowerNameOrFarmNameByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            return FieldDetailLight.GetGrowerNameAndFieldNameByFieldIdAndCropyear(fieldId, cropYear)?.grower_name ?? string.Empty;
        }

        /// <summary>
        /// The guidance lines of the sessions of a work order group that belong to the operation
        /// group and have the status given.
        /// </summary>
        public static List<SessionGuidancePatternViewModel> GetSessionGuidanceLinesByWorkOrderGroupId(Guid workOrderGroupId, Guid? operationGroupId, int? statusId)
        {
            return GetWorkOrderByWorkOrderGroupId(workOrderGroupId)
                .Where(x => x.OperationGroupId == operationGroupId && x.StsId == statusId)
                .SelectMany(x => SessionGuidancePatternViewModel.GetBySessionID(x.ID)).ToList();
        }

        /// <summary>
        /// A new session (with a new task, unless a session id is given) on the field, with the
        /// task values, times and notes of origin. The condition, the equipment (assets and
        /// implements), the materials and the operators are copied when asked; one kind of
        /// material alone is copied with material.
        /// </summary>
        public SessionViewModel Clone(int fieldId, SessionViewModel origin, ref int combineId, WorkOrderMaterials material,
            long? sessionId = null, bool cloneCondition = true, bool cloneEquipment = true, bool cloneMaterials = false, bool cloneOperators = false,
            bool markOtherSessionTaskAsDone = false, bool isAutoClonedSession = false,
            bool addAtEnd = false, bool updateInMemory = false, bool updateLocalStorage = true)
        {
            var clone = new SessionViewModel();
            if (sessionId.HasValue)
            {
                clone.ID = sessionId.Value;
                clone.SessionID = Guid.NewGuid();
                clone.TaskID = Database.Instance.GetNextNegativeId("SessionTask", "tsk_id");
                clone.CreatorAccountId = ViewModelBag.AccountId;
            }
            else
            {
                clone.LeaseNewId();
            }
            clone.FldId = fieldId;
            clone.CropYear = origin.CropYear;
            clone.TaskName = origin.TaskName;
            clone.StsId = origin.StsId;
            clone.TskType = origin.TskType;
            clone.CfOperationTypeId = origin.CfOperationTypeId;
            clone.CfSubOperationTypeId = origin.CfSubOperationTypeId;
            clone.Order = origin.Order;
            clone.WorkOrderGroupId = origin.WorkOrderGroupId;
            clone.OperationGroupId = origin.OperationGroupId;
            clone.FieldReportId = origin.FieldReportId;
            clone.IsBrimeto = origin.IsBrimeto;
            clone.WorkOrderNumber = origin.WorkOrderNumber;
            clone.Source = origin.Source;
            clone.Notes = origin.Notes;
            clone.Crew = origin.Crew;
            clone.StartDateTimeLocal = origin.StartDateTimeLocal;
            clone.EndDateTimeLocal = origin.EndDateTimeLocal;
            clone.FieldZoneId = origin.FieldZoneId;
            clone.FieldGeoFeatureId = origin.FieldGeoFeatureId;
            clone.FieldName = GetFieldName(fieldId, ViewModelBag.CropYear);
            clone.GrowerName = GetGrowerNameOrFarmNameByFieldIdAndCropYear(fieldId, ViewModelBag.CropYear);
            clone.DisplayArea = fieldId == origin.FldId
                ? origin.DisplayArea
                : FieldDetailViewModel.GetDisplayArea(fieldId, ViewModelBag.CropYear) ?? decimal.Zero;
            clone.isNew = true;

            if (cloneCondition)
            {
                if (origin.Condition != null)
                {
                    clone.Condition = origin.Condition.Clone();
                }
                if (origin.ConditionRestriction != null)
                {
                    clone.ConditionRestriction = origin.ConditionRestriction.Clone();
                }
            }
            // Without updateLocalStorage nothing is written here: with updateInMemory the
            // clone's lists take origin's items (after its own ones with addAtEnd), and the
            // caller saves the clone.
            if (!updateLocalStorage)
            {
                if (updateInMemory)
                {
                    clone.CopyListsInMemory(origin, cloneEquipment, cloneMaterials || material != WorkOrderMaterials.None, cloneOperators, addAtEnd);
                }
            }
            else
            {
                if (cloneEquipment)
                {
                    clone.DeleteAndReInsertMaterials(origin, WorkOrderMaterials.Asset);
                    clone.DeleteAndReInsertMaterials(origin, WorkOrderMaterials.Implement);
                }
                if (cloneMaterials)
                {
                    foreach (var kind in new[] { WorkOrderMaterials.Seed, WorkOrderMaterials.Fertilizer, WorkOrderMaterials.Chemical,
                                                 WorkOrderMaterials.Other, WorkOrderMaterials.TankMix, WorkOrderMaterials.Water })
                    {
                        clone.DeleteAndReInsertMaterials(origin, kind);
                    }
                }
                if (cloneOperators)
                {
                    clone.CloneOperators(origin);
                }
                if (material != WorkOrderMaterials.None)
                {
                    clone.DeleteAndReInsertMaterials(origin, material);
                }
            }
            // A session the app clones by itself (not one the user starts) keeps origin's creator;
            // marked done, it is recorded as completed.
            if (isAutoClonedSession)
            {
                clone.CreatorAccountId = origin.CreatorAccountId;
            }
            if (markOtherSessionTaskAsDone)
            {
                clone.StsId = WorkOrderStatus.Completed;
            }
            combineId = (int)clone.ID;
            return clone;
        }

        /// <summary>
        /// The text for this kind of work order: the second for a work order sent by the advisor
        /// (IsBrimeto), the first for the farm's own.
        /// </summary>
        public string GetStringForTaskType(string workOrderText, string advisorWorkOrderText)
        {
            return IsBrimeto ? advisorWorkOrderText : workOrderText;
        }

        /// <summary>
        /// The crop, description and variety a seed is entered for.
        /// </summary>
        public class CropSelected
        {
            public int? CropId { get; set; }
            public string Description { get; set; }
            public string Variety { get; set; }

            public CropSelected(int? cropId, string description, string variety)
            {
                CropId = cropId;
                Description = description;
                Variety = variety;
            }
        }

        /// <summary>
        /// True when another seed of the session (not seedId) has the same crop, description,
        /// variety and seed tag.
        /// </summary>
        public bool CheckIfSeedIsAdded(int seedId, string seedTagId, CropSelected crop)
        {
            GetSeeds();
            return seeds.Any(x => x.Id != seedId
                && x.ProductId == crop.CropId
                && string.Equals(x.Description ?? string.Empty, crop.Description ?? string.Empty, StringComparison.OrdinalIgnoreCase)
                && string.Equals(x.Variety ?? string.Empty, crop.Variety ?? string.Empty, StringComparison.OrdinalIgnoreCase)
                && string.Equals(x.SeedTagId ?? string.Empty, seedTagId ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A copy of the work order as a new planned work order: its condition, equipment,
        /// materials and operators, in a new operation group, in the given work order group or a
        /// new one.
        /// </summary>
        public static SessionViewModel CopyWorkOrder(long sessionId, Guid? workOrderGroupId = null)
        {
            var original = new SessionViewModel();
            original.Get(sessionId);
            var combineId = 0;
            var copy = original.Clone(original.FldId, original, ref combineId, WorkOrderMaterials.None, null, true, true, true, true);
            copy.WorkOrderGroupId = workOrderGroupId ?? Guid.NewGuid();
            copy.OperationGroupId = Guid.NewGuid();
            copy.TskType = "W";
            copy.StsId = WorkOrderStatus.InPlanned;
            copy.CreatorAccountId = ViewModelBag.AccountId;
            copy.Update();
            return copy;
        }

        /// <summary>
        /// Sets the observation status of the permanent crop feature of each work order (those
        /// with one) to the status chosen on completion.
        /// </summary>
        public static Task UpdateWOsFieldGeoFeature(int status, List<SessionViewModel> workOrders)
        {
            return Task.Run(() =>
            {
                foreach (var workOrder in workOrders ?? new List<SessionViewModel>())
                {
                    if (!workOrder.FieldGeoFeatureId.HasValue)
                    {
                        continue;
                    }
                    var feature = new PermanentCropGeoFeatureViewModel();
                    feature.Get(workOrder.FieldGeoFeatureId.Value);
                    feature.UpdateObservationStatus(status);
                }
            });
        }

        /// <summary>
        /// The kinds a composite WorkOrderMaterials value covers (null for a single kind): All and
        /// CompletedWorkOrders cover the materials, the equipment and the operators;
        /// AllMaterials and ProductAndOtherExpense the products and other expenses.
        /// </summary>
        private static WorkOrderMaterials[] MaterialKindsOf(WorkOrderMaterials material)
        {
            var materials = new[] { WorkOrderMaterials.Seed, WorkOrderMaterials.Fertilizer, WorkOrderMaterials.Chemical,
                                    WorkOrderMaterials.Other, WorkOrderMaterials.TankMix, WorkOrderMaterials.Water };
            switch (material)
            {
                case WorkOrderMaterials.All:
                case WorkOrderMaterials.CompletedWorkOrders:
                    return materials.Concat(new[] { WorkOrderMaterials.Asset, WorkOrderMaterials.Implement, WorkOrderMaterials.Operator }).ToArray();
                case WorkOrderMaterials.AllMaterials:
                case WorkOrderMaterials.ProductAndOtherExpense:
                    return materials;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Replaces this session's operators with copies of origin's.
        /// </summary>
        public void CloneOperators(SessionViewModel origin)
        {
            DeleteAndReInsertMaterials(origin, WorkOrderMaterials.Operator);
        }

        /// <summary>
        /// Records the session's harvests (SessionHarvest rows) as field harvest data, once.
        /// </summary>
        public void InsertFieldHarvestData()
        {
            var existing = Session.GetFieldHarvestDatas(ID);
            if (existing != null && existing.Count > 0)
            {
                GetHarvests();
                return;
            }
            GetSessionHarvests();
            harvestDatas = new List<FieldHarvestDataViewModel>();
            foreach (var sessionHarvest in sessionHarvests)
            {
                var harvestData = new FieldHarvestDataViewModel();
                harvestData.GetFieldHarvestData(sessionHarvest, this);
                harvestData.SessionId = ID;
                harvestData.Insert();
                harvestDatas.Add(harvestData);
            }
        }

        /// <summary>
        /// Records the harvest entries of the session (its SessionHarvest rows) as field harvest
        /// data, once: the completed copy of a work order gets its harvests this way.
        /// </summary>
        public void InsertHarvestEntries()
        {
            InsertFieldHarvestData();
        }

        /// <summary>
        /// Sessions saved before end dates were kept have no end: their end is taken as their
        /// start plus their duration.
        /// </summary>
        public void UpdateSessionEndDateForOldRecords()
        {
            if (EndUTC == DateTime.MinValue && StartUTC != DateTime.MinValue)
            {
                var duration = (model as Session)?.ssn_duration ?? 0;
                EndDateTimeLocal = StartDateTimeLocal.AddHours(duration);
                ConvertDbDateTime();
            }
        }

        /// <summary>
        /// The session checks of a field approval: a duration, a crop stage and a temperature are
        /// needed.
        /// </summary>
        public static FieldApprovalValidationResult FieldApprovalValidation(double duration, string growthStage, double? temperature)
        {
            var result = new FieldApprovalValidationResult();
            if (duration <= 0)
            {
                result.ResultCodes.Add(FieldApprovalValidationResultCode.TotalHoursFailed);
            }
            if (string.IsNullOrWhiteSpace(growthStage))
            {
                result.ResultCodes.Add(FieldApprovalValidationResultCode.CropStageFailed);
            }
            if (!temperature.HasValue)
            {
                result.ResultCodes.Add(FieldApprovalValidationResultCode.WeatherFailed);
            }
            return result;
        }

        /// <summary>
        /// The overflow menu of entries is shown for the work order itself (a "W" task of a work
        /// order group) while it can be edited.
        /// </summary>
        public bool ShowEllipson()
        {
            return WorkOrderGroupId != null && TskType == "W" && !ViewOnly;
        }

        /// <summary>
        /// A session recorded under a work order (a task of the group that is not the "W" work
        /// order) has no overflow menu.
        /// </summary>
        public bool HideEllipson()
        {
            return WorkOrderGroupId != null && TskType != "W";
        }

        /// <summary>
        /// Delete is hidden while the session is read-only.
        /// </summary>
        public bool HidDelete()
        {
            return ViewOnly;
        }

        /// <summary>
        /// Sets the area shown on the session and on each of its materials and waters, whose
        /// stored area and quantities follow.
        /// </summary>
        public void UpdateAreaToAllMaterials(decimal displayArea)
        {
            DisplayArea = displayArea;
            ConvertDbArea();
            foreach (var material in (SessionMaterials ?? new List<SessionMaterialViewModel>()).Concat(Water ?? new List<SessionMaterialViewModel>()))
            {
                material.SetDisplayArea(displayArea);
            }
        }

        /// <summary>
        /// A work order passes when it holds the materials its operation type needs
        /// (WorKOrderMaterialValidation); other sessions always pass. With markInvalid, a failing
        /// session is marked invalid.
        /// </summary>
        public bool MaterialCountValidation(bool markInvalid = false)
        {
            var valid = WorkOrderGroupId == null || WorKOrderMaterialValidation(this);
            if (!valid && markInvalid)
            {
                isInvalidSession = true;
            }
            return valid;
        }

        /// <summary>
        /// True when another pesticide application of the session (not pesticideApplicationId)
        /// applies the same pesticide.
        /// </summary>
        public bool CheckIfPesticideIsAdded(int pesticideApplicationId, PesticideViewModel pesticide)
        {
            if (pesticide == null)
            {
                return false;
            }
            GetPesticides();
            return pesticides.Any(x => x.Id != pesticideApplicationId && x.PstId == pesticide.Id);
        }

        /// <summary>
        /// True when another water entry of the session (not waterId) uses the same water material.
        /// </summary>
        public bool CheckIfWaterIsAdded(long waterId, MaterialViewModel water)
        {
            if (water == null)
            {
                return false;
            }
            GetWater();
            return this.water.Any(x => x.Id != waterId && x.CfMaterialID == water.Id);
        }

        /// <summary>
        /// True when another fertilizer of the session (not soilPlacementId) applies the same
        /// fertilizer product.
        /// </summary>
        public bool CheckIfFertilizerIsAddedByProduct(int soilPlacementId, FertilizerProduct product)
        {
            if (product == null)
            {
                return false;
            }
            GetFertilizers();
            return fertilizers.Any(x => x.Id != soilPlacementId && x.FilterID == product.prd_id);
        }

        /// <summary>
        /// True when another fertilizer of the session (not soilPlacementId) is given by analysis
        /// alone (no product) with the same nutrient analysis.
        /// </summary>
        public bool CheckIfFertilizerIsAddedByAnalysis(int soilPlacementId, SoilPlacementActualViewModel analysis)
        {
            if (analysis == null)
            {
                return false;
            }
            GetFertilizers();
            return fertilizers.Any(x => x.Id != soilPlacementId && x.FilterID == 0
                && x.N == analysis.N && x.P == analysis.P && x.K == analysis.K && x.S == analysis.S
                && x.Mg == analysis.Mg && x.Ca == analysis.Ca && x.Cl == analysis.Cl && x.B == analysis.B
                && x.Cu == analysis.Cu && x.Fe == analysis.Fe && x.Mn == analysis.Mn && x.Zn == analysis.Zn);
        }

        /// <summary>
        /// Gives the session's materials (seeds, fertilizers, pesticides) the task type given, as
        /// the session itself takes it ("W", "I" or "A"), and writes it: Update does not rewrite
        /// them for a work order whose operation type is not 1, 2, 3 or 7.
        /// </summary>
        public void SetMaterialsType(string type)
        {
            Seeds?.ForEach(x => { x.Type = type; x.Update(); });
            Fertilizers?.ForEach(x =>
            {
                x.Type = type;
                var fertilizer = new SoilPlacementActualViewModel();
                fertilizer.Get(x.Id);
                fertilizer.Type = type;
                fertilizer.Update();
            });
            Pesticides?.ForEach(x => { x.Type = type; x.Update(); });
        }

        /// <summary>
        /// Gives each asset and operator of the session the session's duration.
        /// </summary>
        public void SetSessionDurationToAssetAndOperator()
        {
            var duration = Duration;
            Assets?.ForEach(x => x.Duration = duration);
            Operators?.ForEach(x => x.Duration = duration);
        }

        /// <summary>
        /// The end moves with the start while the user has not set the end date.
        /// </summary>
        public bool ShouldEndDateBeUpdated()
        {
            return !isEndDateSet;
        }

        /// <summary>
        /// The area shown for a work order: the area of its field in the crop year.
        /// </summary>
        public decimal SetDisplayAreaForWorkOrder()
        {
            return FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear) ?? decimal.Zero;
        }

        /// <summary>
        /// The id the session has in the database now (a session made on the device takes the
        /// server's id on sync), found by its session guid; its own id when it is not found.
        /// </summary>
        public long GetUpdatedSessionID()
        {
            var sessions = Database.Instance.Query<Session>("Select * from Session where ssn_session_id = ?", SessionID);
            if (sessions != null && sessions.Count > 0)
            {
                ID = sessions[0].ssn_id;
            }
            return ID;
        }

        /// <summary>
        /// A copy of the session's values and of its lists (the same items), taken as the
        /// baseline to compare edits against; nothing is saved.
        /// </summary>
        public SessionViewModel Clone()
        {
            var copy = (SessionViewModel)MemberwiseClone();
            copy.sessionMaterials = sessionMaterials?.ToList();
            copy.seeds = seeds?.ToList();
            copy.fertilizers = fertilizers?.ToList();
            copy.pesticides = pesticides?.ToList();
            copy.tankMixes = tankMixes?.ToList();
            copy.implements = implements?.ToList();
            copy.assets = assets?.ToList();
            copy.operators = operators?.ToList();
            copy.harvestDatas = harvestDatas?.ToList();
            copy.sessionHarvests = sessionHarvests?.ToList();
            copy.guidanceLines = guidanceLines?.ToList();
            copy.water = water?.ToList();
            copy.SessionGuidances = SessionGuidances?.ToList();
            copy.FarmFiles = FarmFiles?.ToList();
            return copy;
        }

        /// <summary>
        /// Sets this session's lists of the asked kinds to origin's items (the same items), or,
        /// with addAtEnd, adds origin's items after its own.
        /// </summary>
        private void CopyListsInMemory(SessionViewModel origin, bool equipment, bool materials, bool withOperators, bool addAtEnd)
        {
            List<T> Join<T>(List<T> own, List<T> from)
            {
                if (from == null)
                {
                    return own;
                }
                return addAtEnd && own != null ? own.Concat(from).ToList() : from.ToList();
            }

            if (equipment)
            {
                assets = Join(assets, origin.assets);
                implements = Join(implements, origin.implements);
            }
            if (materials)
            {
                sessionMaterials = Join(sessionMaterials, origin.sessionMaterials);
                seeds = Join(seeds, origin.seeds);
                fertilizers = Join(fertilizers, origin.fertilizers);
                pesticides = Join(pesticides, origin.pesticides);
                tankMixes = Join(tankMixes, origin.tankMixes);
                water = Join(water, origin.water);
            }
            if (withOperators)
            {
                operators = Join(operators, origin.operators);
            }
        }

        /// <summary>
        /// The assets used in sessions on the farm (of the crop year, when one is given), sorted
        /// by name, for the work order filter.
        /// </summary>
        public static List<SessionAssetLightViewModel> GetFilterAssetsForWorkOrder(int farmId, int? cropYear)
        {
            return (SessionAssetLight.GetFilterAssetsForWorkOrder(farmId, cropYear) ?? new List<SessionAssetLight>())
                .Select(x => new SessionAssetLightViewModel(x)).ToList();
        }

        /// <summary>
        /// The implements used in sessions on the farm (of the crop year, when one is given),
        /// sorted by name, for the work order filter.
        /// </summary>
        public static List<SessionImplementLightViewModel> GetFilterImplementsForWorkOrder(int farmId, int? cropYear)
        {
            return (SessionImplementLight.GetFilterImplementsForWorkOrder(farmId, cropYear) ?? new List<SessionImplementLight>())
                .Select(x => new SessionImplementLightViewModel(x)).ToList();
        }

        /// <summary>
        /// The operators of sessions on the farm, for the work order filter.
        /// </summary>
        public static List<SessionOperatorLightViewModel> GetFilterOperatorsForWorkOrder(int farmId, int? cropYear)
        {
            return (SessionOperatorLight.GetFilterOperatorsForWorkOrder(farmId, cropYear) ?? new List<SessionOperatorLight>())
                .Select(x => new SessionOperatorLightViewModel(x)).ToList();
        }

        /// <summary>
        /// Records the actual on each other field chosen for it (ViewModelBag.workOrderFieldIds):
        /// a copy of origin with its condition, equipment, materials and operators, in its
        /// operation group (origin without one gets a new one, saved). A field that already has a
        /// record of the operation group is skipped.
        /// </summary>
        public Task CloneActual(SessionViewModel origin)
        {
            var fieldIds = (ViewModelBag.workOrderFieldIds ?? new List<int>()).Where(x => x != origin.FldId).Distinct().ToList();
            return Task.Run(() =>
            {
                if (fieldIds.Count == 0)
                {
                    return;
                }
                if (!origin.OperationGroupId.HasValue)
                {
                    origin.OperationGroupId = Guid.NewGuid();
                    origin.Update();
                }
                var recordedFieldIds = GetByOperationGroupId(origin.OperationGroupId).Select(x => x.FldId).ToList();
                foreach (var fieldId in fieldIds.Except(recordedFieldIds))
                {
                    var combineId = 0;
                    var actual = Clone(fieldId, origin, ref combineId, WorkOrderMaterials.None, null, true, true, true, true);
                    actual.Update();
                }
            });
        }

        /// <summary>
        /// Marks the recommendation the session's product application was recorded from as
        /// completed by it (on the current field and crop year).
        /// </summary>
        public void UpdateProductRecommendationFieldForCompletion()
        {
            if (ProductApp != null && ProductApp.FrpId.HasValue)
            {
                PesticideApplicationViewModel.UpdateProductRecommendationFieldForCompletion(ProductApp.FrpId.Value, ProductApp.Id);
            }
        }

        /// <summary>
        /// Records the work order's observation on its permanent crop geo feature (given to
        /// every plant of it), off the calling thread.
        /// </summary>
        public Task UpdateWOFieldGeoFeature(int observationStatus, int fieldGeoFeatureId)
        {
            return Task.Run(() =>
            {
                var feature = new PermanentCropGeoFeatureViewModel();
                feature.Get(fieldGeoFeatureId);
                feature.UpdateObservationStatus(observationStatus);
            });
        }
    }
}
