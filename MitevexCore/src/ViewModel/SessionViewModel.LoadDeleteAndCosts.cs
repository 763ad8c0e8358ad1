/*
 * Loads, deletes and costs a session's child records. Each Get method clears one collection and
 * refills it for the session's ID; seeds and fertilizers fall back to a record named in
 * ViewModelBag when the session has none. Each delete method first calls these loaders and then
 * deletes the children, and some also delete the session's own model and task model. The cost
 * methods only read the collections already loaded, so the matching Get methods must run first.
 * They sum cost times area, or rate times duration, and divide by DisplayArea, which
 * SetDefaultSessionDisplayArea fills from zoned fertilizer placements when it is zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Represents the ViewModel for Session.
    /// </summary>
    public partial class SessionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Granular and Armor forms return the stored value as a decimal with no unit conversion.
        /// For other forms the value is first divided by the absolute conversion factor, then
        /// converted from the unit's base unit to the normalized cost unit. For example, value 12
        /// with factor -4 becomes 3 before Unit.Convert runs.
        /// </summary>
        private decimal GetUnitCostForSessionMaterial(double conversionFactor, double? unitCostValue, string unitCostUnit, int typeId, int? formId, double? density = null)
        {
            if (formId.HasValue && formId.Value == MaterialForm.Granular)
            {
                return MitevexConvert.ToDecimal(unitCostValue.ToString());
            }
            else if (formId.HasValue && formId.Value == MaterialForm.Armor)
            {
                return MitevexConvert.ToDecimal(unitCostValue.ToString());
            }
            else
            {
                // A zero factor leaves the value as it is, so there is no division by zero. When
                // the factor is nonzero, GetValueOrDefault turns a null value into 0.
                if (Math.Abs(conversionFactor) > 0)
                {
                    unitCostValue = (unitCostValue / Math.Abs(conversionFactor)).GetValueOrDefault();
                }
                decimal convertedUnitCost = 0;
                // The base unit is looked up from the abbreviation before "ton" and "t" are
                // renamed, so the renaming changes only the target unit given to Unit.Convert.
                unitCostUnit = Unit.GetUnitOfMeasureAbbrev(unitCostUnit);
                string baseUnitCostUnit = Unit.GetBaseUnitForApplied(unitCostUnit);
                if (unitCostUnit == "ton")
                {
                    unitCostUnit = "T";
                }
                else if (unitCostUnit == "t")
                {
                    unitCostUnit = "MT";
                }

                if (typeId == MaterialType.Chemical && formId == MaterialForm.Granular)
                {
                    if (this.accountSettings.WeightMetric != null)
                    {
                        if (this.accountSettings.WeightMetric.Value)
                        {
                            unitCostUnit = "lb";
                        }
                        else
                        {
                            unitCostUnit = "kg";
                        }
                    }
                    else
                    {
                        if (ViewModelBag.CurrentFarm.Country == "US")
                            unitCostUnit = "kg";
                        else
                            unitCostUnit = "lb";

                    }
                }
                // The overload that takes density is used only when a density is supplied;
                // otherwise the plain unit conversion is used.
                if (density.HasValue)
                {
                    convertedUnitCost = Unit.Convert(baseUnitCostUnit,
                                                        unitCostUnit,
                                                        MitevexConvert.ToDecimal(unitCostValue.ToString()),
                                                        MitevexConvert.ToDecimal(density.Value.ToString()));
                }
                else
                {
                    convertedUnitCost = Unit.Convert(baseUnitCostUnit,
                                                     unitCostUnit,
                                                     MitevexConvert.ToDecimal(unitCostValue.ToString()));
                }
                return convertedUnitCost;
            }
        }

        /// <summary>
        /// Converts an NH3 unit cost into a per-kg cost. A null cost or a null unit returns the
        /// cost unchanged. Otherwise the cost is multiplied by the kg conversion factor and, unless
        /// the unit is already a nitrogen unit, by 100 divided by the nitrogen value. For example,
        /// cost 10 with nitrogen 50 gives 10 × factor × 2.
        /// </summary>
        private double? GetConvertedUnitCostForNH3Fertilizer(double? unitCost, string fromUnit, double? Nitrogen)
        {
            double? convertedUnitCost = unitCost;
            if (!unitCost.HasValue)
            {
                return convertedUnitCost;
            }
            if (fromUnit == null)
            {
                return convertedUnitCost;
            }
            string toUnit = "kg";
            Boolean isAlreadyAppliedUnit = false;
            // The nitrogen-unit check must run on the raw unit string, because the remapping on
            // the next lines changes that string.
            if (fromUnit.Equals("lbs(N)") || fromUnit.Equals("kg(N)"))
            {
                isAlreadyAppliedUnit = true;
            }
            fromUnit = Unit.GetNH3Unit(fromUnit);
            fromUnit = Unit.GetUnitOfMeasureAbbrev(fromUnit);
            // The factor converts from fromUnit into kg and is applied directly to the cost.
            var unitFactor = Unit.GetConversionFactor(toUnit, fromUnit);
            convertedUnitCost = unitCost.Value * unitFactor;
            // A null or zero nitrogen value falls back to the fixed multiplier; a zero would
            // otherwise divide 100 by zero.
            if (Nitrogen != null)
            {
                if (Nitrogen == 0)
                {
                    Nitrogen = 1.2195121951219512;
                }
                else
                {
                    Nitrogen = (100 / Nitrogen);
                }
            }
            else
            {
                Nitrogen = 1.2195121951219512;
            }
            // Costs already priced per unit of nitrogen ("lbs(N)" or "kg(N)") skip the nitrogen
            // multiplier.
            if (!isAlreadyAppliedUnit)
            {
                convertedUnitCost = convertedUnitCost * Nitrogen;
            }
            return convertedUnitCost;
        }

        /// <summary>
        /// Deletes the materials associated with this session.
        /// </summary>
        public void DeleteMaterials()
        {
            GetSeeds();
            GetFertilizers();
            GetPesticides();
            GetTankMixes();
            GetWater();
            GetSessionMaterials();
            foreach (SeedDetailViewModel seed in seeds)
            {
                seed.Delete();
            }
            foreach (SoilPlacementActualLightViewModel fertilizer in fertilizers)
            {
                fertilizer.Delete(fertilizer.Id);
            }
            foreach (PesticideApplicationViewModel pesticide in pesticides)
            {
                pesticide.Delete();
            }
            // ProductApp is not null at this point, because GetPesticides always leaves a
            // ProductApp instance. An Id of 0 means it was never saved, so there is nothing to
            // delete.
            if (ProductApp.Id != 0)
            {
                ProductApp.Delete();
            }
            foreach (SessionMaterialViewModel sessionMaterial in sessionMaterials)
            {
                sessionMaterial.Delete();
            }
            foreach (SessionTankMixViewModel tankMix in tankMixes)
            {
                tankMix.Delete();
            }
            foreach (SessionMaterialViewModel mt in water)
            {
                mt.Delete();
            }
        }

        /// <summary>
        /// Deletes this session's children, then the group sessions with the same creator and task
        /// type, and then the task model. For "I" and "A" tasks in an operation group, the group's
        /// work order is reset to Work_Order status once no other task types remain.
        /// </summary>
        public void DeleteSession()
        {
            this.DeleteCurrentSession();
            this.DeleteSessionTask(onlyCurrentCreatorSessions: true);

            if ((this.TskType == "I" || this.TskType == "A") && this.OperationGroupId != null)
            {
                var sessionGroup = GetByOperationGroupId(this.OperationGroupId);
                // Every session in the group that is not of type "W" counts as pending. The work
                // order is restored only when that count is zero.
                var pendingTasks = sessionGroup.Where(x => x.TskType != "W").Select(x => x).ToList();
                if (pendingTasks.Count == 0)
                {
                    SessionViewModel workOrder = sessionGroup.Where(x => x.TskType == "W").Select(x => x).FirstOrDefault();
                    if (workOrder != null)
                    {
                        // Only the session and session task are saved through
                        // UpdateSessionAndSessionTaskOnly, so the work order's child records are
                        // not written again.
                        workOrder.StsId = (int)StatusType.Work_Order;
                        workOrder.TskType = "W";
                        workOrder.UpdateSessionAndSessionTaskOnly();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every child record of this session and then the session model. The task model is
        /// not deleted here; DeleteSessionTask handles it. ClearFarmFiles runs before any child is
        /// deleted and removes the stored files as well as their records.
        /// </summary>
        public void DeleteCurrentSession()
        {
            GetSeeds();
            GetFertilizers();
            GetPesticides();
            GetTankMixes();
            GetAssets();
            GetImplements();
            GetOperators();
            GetGuidanceLines();
            GetSessionMaterials();
            GetHarvests();
            GetSessionHarvests();
            ClearFarmFiles();

            foreach (SeedDetailViewModel seed in seeds)
            {
                seed.Delete();
            }
            foreach (SoilPlacementActualLightViewModel fertilizer in fertilizers)
            {
                fertilizer.Delete(fertilizer.Id);
            }
            foreach (PesticideApplicationViewModel pesticide in pesticides)
            {
                pesticide.Delete();
            }
            foreach (SessionTankMixViewModel tankMix in tankMixes)
            {
                tankMix.Delete();
            }
            foreach (SessionImplementViewModel implement in implements)
            {
                implement.Delete();
            }
            foreach (SessionAssetViewModel asset in assets)
            {
                asset.Delete();
            }
            foreach (SessionOperatorViewModel _operator in operators)
            {
                _operator.Delete();
            }
            foreach (SessionGuidancePatternViewModel guidanceLine in guidanceLines)
            {
                guidanceLine.Delete();
            }
            // A condition whose SessionID is 0 was not loaded for a session, so it is skipped.
            if (this.Condition.SessionID != 0)
            {
                Condition.Delete();
            }
            if (this.ConditionRestriction.SessionID != 0)
            {
                ConditionRestriction.Delete();
            }
            if (ProductApp.Id != 0)
            {
                ProductApp.Delete();
            }
            foreach (FieldHarvestDataViewModel harvestData in harvestDatas)
            {
                harvestData.Delete();
            }
            foreach (SessionHarvest sessionHarvest in sessionHarvests)
            {
                sessionHarvest.Delete();
            }
            foreach (SessionMaterialViewModel sessionMaterial in sessionMaterials)
            {
                sessionMaterial.Delete();
            }
            // The linked permanent-crop geo feature is loaded, its observation status is reversed,
            // and then it is deleted. ReverseObservationStatus must run before Delete.
            if (this.FieldGeoFeatureId.HasValue)
            {
                var cropGeoFeature = new PermanentCropGeoFeatureViewModel();
                cropGeoFeature.Get(this.FieldGeoFeatureId.Value);
                cropGeoFeature.ReverseObservationStatus();
                cropGeoFeature.Delete();
            }

            if (model != null)
            {
                model.Delete();
            }
        }

        /// <summary>
        /// WorkOrderAnalytics is notified first. With the default true, only group sessions sharing
        /// this session's creator and task type are deleted; false deletes every session in the
        /// operation group. The task model is deleted last.
        /// </summary>
        public void DeleteSessionTask(bool onlyCurrentCreatorSessions = true)
        {
            WorkOrderAnalytics.DeleteWorkOrder(this);
            if (onlyCurrentCreatorSessions)
            {
                this.DeleteAllSessions(this.CreatorAccountId);
            }
            else
            {
                this.DeleteAllSessions();
            }
            if (taskModel != null)
            {
                taskModel.Delete();
            }
        }

        /// <summary>
        /// A null creatorId deletes every session returned for the operation group. A given
        /// creatorId also requires the session's TskType to equal this session's TskType.
        /// </summary>
        private void DeleteAllSessions(int? creatorId = null)
        {
            var groupSessions = GetByOperationGroupId(this.OperationGroupId);
            
            if (creatorId != null)
            {
                groupSessions = groupSessions.Where(x => x.CreatorAccountId == creatorId && x.TskType == this.TskType).Select(x => x).ToList();
            }

            if (groupSessions.Any())
            {
                foreach (var session in groupSessions)
                {
                    // Each group session deletes its own children and model through
                    // DeleteCurrentSession; task models are not touched here.
                    session.DeleteCurrentSession();
                }
            }
        }

        /// <summary>
        /// Deletes Session
        /// </summary>
        public void Delete()
        {
            // The delete runs only when isNew is true. Unlike DeleteCurrentSession, records that
            // ViewModelBag names as current (seed application, soil placement, product
            // application) are detached by clearing SessionId and MaterialId and saving, rather
            // than deleted. This path also deletes the task model.
            if (!this.isNew)
            {
                return;
            }
            WorkOrderAnalytics.DeleteWorkOrder(this);
            GetSeeds();
            GetFertilizers();
            GetPesticides();
            GetTankMixes();
            GetAssets();
            GetImplements();
            GetOperators();
            GetGuidanceLines();
            GetSessionMaterials();
            GetHarvests();
            GetSessionHarvests();
            ClearFarmFiles();
            foreach (SeedDetailViewModel seed in seeds)
            {
                // The seed named by ViewModelBag.SeedApplicationId may have been added by the
                // GetSeeds fallback. It is kept and unlinked; every other seed is deleted.
                if (ViewModelBag.SeedApplicationId != seed.Id)
                {
                    seed.Delete();
                }
                else
                {
                    seed.SessionId = null;
                    seed.MaterialId = null;
                    seed.Update();
                }
            }
            foreach (SoilPlacementActualLightViewModel fertilizer in fertilizers)
            {
                if (ViewModelBag.SoilPlacementActualId != fertilizer.Id)
                {
                    fertilizer.Delete(fertilizer.Id);
                }
                else
                {
                    // The detach is done through a full SoilPlacementActualViewModel loaded by the
                    // same Id, and that full record is updated instead of the light view model.
                    SoilPlacementActualViewModel new_fertilizer = new SoilPlacementActualViewModel();
                    new_fertilizer.Get(fertilizer.Id);
                    new_fertilizer.SessionId = null;
                    new_fertilizer.MaterialId = null;
                    new_fertilizer.Update();
                }
            }

            // With a current product application, pesticides whose PadId matches it are detached
            // and all others are deleted. With no current product application, every pesticide is
            // detached.
            foreach (PesticideApplicationViewModel pesticide in pesticides)
            {
                if (ViewModelBag.CurrentProductApp != null)
                {
                    if (ViewModelBag.CurrentProductApp.Id == pesticide.PadId)
                    {
                        pesticide.SessionId = null;
                        pesticide.MaterialId = null;
                        pesticide.Update();
                    }
                    else
                    {
                        pesticide.Delete();
                    }
                }
                else
                {
                    pesticide.SessionId = null;
                    pesticide.MaterialId = null;
                    pesticide.Update();
                }
            }

            foreach (SessionTankMixViewModel tankMix in tankMixes)
            {
                tankMix.Delete();
            }
            foreach (SessionImplementViewModel implement in implements)
            {
                implement.Delete();
            }
            foreach (SessionAssetViewModel asset in assets)
            {
                asset.Delete();
            }
            foreach (SessionOperatorViewModel _operator in operators)
            {
                _operator.Delete();
            }
            foreach (SessionGuidancePatternViewModel guidanceLine in guidanceLines)
            {
                guidanceLine.Delete();
            }
            if (Condition.SessionID != 0)
            {
                Condition.Delete();
            }
            if (ConditionRestriction.SessionID != 0)
            {
                ConditionRestriction.Delete();
            }
            // The session's product application and its pesticide applications are deleted when it
            // is saved and differs from the current one, or whenever the context is ActualizeRec.
            // In the ActualizeRec case the Id may be 0, hence the inner check.
            if ((ProductApp.Id != 0 &&
                (ViewModelBag.CurrentProductApp != null && ViewModelBag.CurrentProductApp.Id != ProductApp.Id))
                || ViewModelBag.ProductApplicationContext == ProductAppContexts.ActualizeRec)
            {
                foreach (PesticideApplicationViewModel pesticideApplication in ProductApp.PesticideApplications)
                {
                    pesticideApplication.Delete();
                }
                if (ProductApp.Id != 0)
                {
                    ProductApp.Delete();
                }
            }

            // PadId 0 marks pesticide applications that are not attached to a product application,
            // and those are deleted. A current product application with no applications at all is
            // deleted when it has been saved. Without a current product application, the loaded
            // pesticides with PadId 0 are deleted here, including those detached above.
            if (ViewModelBag.CurrentProductApp != null)
            {
                if (ViewModelBag.CurrentProductApp.PesticideApplications.Count > 0)
                {
                    foreach (PesticideApplicationViewModel pesticideApplication in ViewModelBag.CurrentProductApp.PesticideApplications)
                    {
                        if (pesticideApplication.PadId == 0)
                        {
                            pesticideApplication.Delete();
                        }
                    }
                }
                else if (ViewModelBag.CurrentProductApp.Id != 0)
                {
                    ViewModelBag.CurrentProductApp.Delete();
                }

            }
            else
            {
                foreach (PesticideApplicationViewModel pesticideApplication in pesticides)
                {
                    if (pesticideApplication.PadId == 0)
                    {
                        pesticideApplication.Delete();
                    }
                }
            }

            foreach (FieldHarvestDataViewModel harvestData in harvestDatas)
            {
                harvestData.Delete();
            }
            foreach (SessionHarvest sessionHarvest in sessionHarvests)
            {
                sessionHarvest.Delete();
            }
            foreach (SessionMaterialViewModel sessionMaterial in sessionMaterials)
            {
                sessionMaterial.Delete();
            }
            if (model != null)
            {
                model.Delete();
            }

            if (taskModel != null)
            {
                taskModel.Delete();
            }
        }

        /// <summary>
        /// An explicit SessionID loads another session's materials into this view model; null uses
        /// this.ID. Clear empties the old list instance before the reference is replaced.
        /// </summary>
        public void GetSessionMaterials(long? SessionID = null)
        {
            this.sessionMaterials.Clear();
            if (SessionID != null)
            {
                this.sessionMaterials = SessionMaterialViewModel.GetBySessionId(SessionID.Value);
            }
            else
            {
                this.sessionMaterials = SessionMaterialViewModel.GetBySessionId(this.ID);
            }
        }
        /// <summary>
        /// The storage manager is resolved only when there are files. Each file's record is deleted
        /// and then the stored file of the same name.
        /// </summary>
        public void ClearFarmFiles()
        {
            var farmFiles = GetFarmFiles();
            if (farmFiles != null && farmFiles.Count > 0)
            {
                IStorageDocumentManager storageDocumentManger = ServiceLocator.Resolve<IStorageDocumentManager>();
                foreach (var fileModel in farmFiles)
                {
                    fileModel.Delete();
                    storageDocumentManger.DeleteFile(fileModel.fil_filename);
                }
            }
        }
        /// <summary>
        /// The list is rebuilt from the session's seeds. If there are none and ViewModelBag names a
        /// seed application, that record is added when it exists (Id not 0). This lets delete paths
        /// see an application not yet linked to the session.
        /// </summary>
        public void GetSeeds()
        {
            var seeds = Session.GetSeeds(this.ID);
            this.seeds.Clear();
            foreach (SeedDetail seed in seeds)
            {
                this.seeds.Add(new SeedDetailViewModel(seed));
            }
            if (this.seeds.Count == 0)
            {
                if (ViewModelBag.SeedApplicationId != 0)
                {
                    SeedDetailViewModel sd = new SeedDetailViewModel();
                    sd.Get(ViewModelBag.SeedApplicationId);
                    if (sd.Id != 0)
                    {
                        this.seeds.Add(sd);
                    }
                }
            }
        }
        /// <summary>
        /// The list is rebuilt from the session's placements. If there are none, the placement
        /// named in ViewModelBag is used. A zoned placement pulls in every prescription placement
        /// of the current session task with the same tank and pass number that has no SessionId
        /// yet. A placement without a zone is added alone.
        /// </summary>
        public void GetFertilizers()
        {
            var fertilizers = Session.GetFertilizers(this.ID);
            this.fertilizers.Clear();
            foreach (SoilPlacementActualLight spa in fertilizers)
            {
                this.fertilizers.Add(new SoilPlacementActualLightViewModel(spa, withQueries: true));
            }
            if (this.fertilizers.Count == 0)
            {
                if (ViewModelBag.SoilPlacementActualId != 0)
                {
                    SoilPlacementActualLightViewModel sd = new SoilPlacementActualLightViewModel();
                    sd.GetById(ViewModelBag.SoilPlacementActualId);
                    if (sd.Id != 0)
                    {
                        if (sd.ZonId != null)
                        {
                            long sessionTaskId = ViewModelBag.CurrentSessionTask.ID;
                            int? tankNum = sd.TankNum;
                            int? passNum = sd.PassNum;
                            int? zoneID = null;
                            // zoneID is passed as null, so placements from all zones of that tank
                            // and pass are returned.
                            var farSpas = SoilPlacementActualLightViewModel.GetSoilPlacementPrescription(sessionTaskId, tankNum, passNum, zoneID).Where(x => !x.SessionId.HasValue).Select(x => x).ToList();
                            this.fertilizers.AddRange(farSpas);
                        }
                        else
                        {
                            this.fertilizers.Add(sd);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The view models are rebuilt, and the pad id of the last pesticide that has one is kept.
        /// For task types other than "W" and "I", a saved product application left with no
        /// pesticide applications is deleted. ProductApp is always non-null on return, and it is
        /// reloaded from the recorded pad id when there is one.
        /// </summary>
        public void GetPesticides()
        {
            this.pesticides.Clear();
            var pesticides = Session.GetPesticides(this.ID);
            // When several pesticides carry pad ids, the later ones overwrite the earlier, so the
            // last one wins.
            Int32 padId = 0;
            foreach (PesticideApplication pesticide in pesticides)
            {
                this.pesticides.Add(new PesticideApplicationViewModel(pesticide));
                if (pesticide.pta_pad_id.HasValue)
                {
                    padId = pesticide.pta_pad_id.Value;
                }

            }
            if (this.TskType != "W" && this.TskType != "I")
            {
                if (this.ProductApp != null && this.ProductApp.Id != 0)
                {
                    this.ProductApp.GetAllPesticideApplications();
                    if (this.ProductApp.PesticideApplications == null
                        || this.ProductApp.PesticideApplications.Count == 0)
                    {
                        this.ProductApp.Delete();
                        this.ProductApp = null;
                    }
                }
            }
            if (this.ProductApp == null)
            {
                this.ProductApp = new ProductApplicationDetailViewModel();
            }
            if (padId != 0)
            {
                this.ProductApp.Get(padId);
                this.ProductApp.GetAllPesticideApplications();
            }
        }
        /// <summary>
        /// A null sessionId falls back to this session's ID.
        /// </summary>
        public void GetTankMixes(long? sessionId = null)
        {
            this.tankMixes.Clear();
            this.tankMixes = SessionTankMixViewModel.GetBySessionId(sessionId ?? this.ID);
        }
        public void GetImplements()
        {
            this.implements.Clear();
            this.implements = SessionImplementViewModel.GetBySessionId(this.ID);
        }
        public void GetAssets()
        {
            this.assets.Clear();
            this.assets = SessionAssetViewModel.GetBySessionId(this.ID);
        }
        public void GetOperators()
        {
            this.operators.Clear();
            this.operators = SessionOperatorViewModel.GetBySessionID(this.ID);
        }
        public void GetGuidanceLines()
        {
            this.guidanceLines.Clear();
            this.guidanceLines = SessionGuidancePatternViewModel.GetBySessionID(this.ID);
        }
        public void GetWater()
        {
            this.water.Clear();
            this.water = SessionMaterialViewModel.GetByMaterialTypeAndSessionID(MaterialType.Water, this.ID);
        }
        /// <summary>
        /// When the session has no field harvest data (null or empty), view models are built from
        /// its session harvest rows instead; this also refreshes sessionHarvests. Otherwise the
        /// stored field harvest data is wrapped directly.
        /// </summary>
        public void GetHarvests()
        {
            var harvestDatas = Session.GetFieldHarvestDatas(this.ID);
            this.harvestDatas.Clear();
            if (harvestDatas == null || (harvestDatas != null && harvestDatas.Count == 0))
            {
                this.harvestDatas = new List<FieldHarvestDataViewModel>();
                this.GetSessionHarvests();
                foreach (SessionHarvest sessionHarvest in this.sessionHarvests)
                {
                    FieldHarvestDataViewModel harvestData = new FieldHarvestDataViewModel();
                    harvestData.GetFieldHarvestData(sessionHarvest, this);
                    this.harvestDatas.Add(harvestData);
                }
            }
            else
            {
                foreach (FieldHarvestData harvestData in harvestDatas)
                {
                    this.harvestDatas.Add(new FieldHarvestDataViewModel(harvestData));
                }
            }
        }
        /// <summary>
        /// The collection is cleared and refilled with the raw SessionHarvest rows, without
        /// wrapping them in view models.
        /// </summary>
        public void GetSessionHarvests()
        {
            var sessionHarvests = Session.GetSessionHarvestDatas(this.ID);
            this.sessionHarvests.Clear();
            foreach (SessionHarvest sessionHarvest in sessionHarvests)
            {
                this.sessionHarvests.Add(sessionHarvest);
            }
        }

        /// <summary>
        /// Reads only ViewModelBag.CurrentSessionTask. For a work order ("W"), it sums the guidance
        /// lines of every work order in the same work-order group with Completed or Partial status.
        /// Otherwise it counts the lines returned for the work-order group (0 when null), the
        /// operation group and the task's status.
        /// </summary>
        public static int GetTotalGuidanceLinesCount()
        {
            var linesCount = 0;
            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                var workOrderList = GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == (int)StatusType.Completed || x.StsId == (int)StatusType.Partial).Select(x => x).ToList();
                foreach (var session in workOrderList)
                {
                    linesCount += SessionGuidancePatternViewModel.GetBySessionID(session.ID).Count;
                }
            }
            else
            {
                linesCount = GetSessionGuidanceLinesByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId.GetValueOrDefault(),
                    ViewModelBag.CurrentSessionTask.OperationGroupId, ViewModelBag.CurrentSessionTask.StsId).ToList().Count;
            }
            return linesCount;
        }

        /// <summary>
        /// When Condition is null, a new empty instance is created without loading anything; only a
        /// later call loads it by session ID. GetConditionRestriction follows the same pattern.
        /// </summary>
        public void GetCondition()
        {
            if (this.Condition == null)
            {
                this.Condition = new SessionConditionViewModel();
            }
            else
            {
                this.Condition.GetBySessionID(this.ID);
            }
        }
        public void GetConditionRestriction()
        {
            if (this.ConditionRestriction == null)
            {
                this.ConditionRestriction = new SessionConditionRestrictionViewModel();
            }
            else
            {
                this.ConditionRestriction.GetBySessionID(this.ID);
            }
        }
        /// <summary>
        /// Returns total cost per unit of area. Seeds and fertilizers use their own cost times
        /// area. Pesticides use the current product application's area if there is one, else the
        /// session area. Assets and operators use unit cost times duration, implements use display
        /// unit cost times area, and water adds its total cost. For example, seed 2×100 plus
        /// operator 50×2 gives 300; with area 100 the result is 3.
        /// </summary>
        public decimal CalculateTotalTaskCost()
        {
            decimal totalCost = 0;
            foreach (SeedDetailViewModel seed in seeds)
            {
                totalCost += seed.Cost.GetValueOrDefault() * seed.DisplayArea.GetValueOrDefault();
            }
            foreach (SoilPlacementActualLightViewModel fertilizer in fertilizers)
            {
                totalCost += fertilizer.Cost.GetValueOrDefault() * fertilizer.DisplayArea.GetValueOrDefault();
            }
            foreach (PesticideApplicationViewModel pesticide in pesticides)
            {
                if (ViewModelBag.CurrentProductApp != null)
                {
                    totalCost += pesticide.Cost.GetValueOrDefault() * ViewModelBag.CurrentProductApp.DisplayArea.GetValueOrDefault();
                }
                else
                {
                    totalCost += pesticide.Cost.GetValueOrDefault() * this.DisplayArea;
                }
            }
            foreach (SessionAssetViewModel asset in assets)
            {
                totalCost += asset.UnitCost * MitevexConvert.ToDecimal(asset.Duration.ToString());
            }
            foreach (SessionImplementViewModel implement in implements)
            {
                totalCost += implement.DisplayUnitCost * implement.DisplayArea;
            }
            foreach (SessionOperatorViewModel _operator in operators)
            {
                totalCost += _operator.UnitCost * MitevexConvert.ToDecimal(_operator.Duration.ToString());
            }
            foreach (SessionMaterialViewModel _water in water)
            {
                totalCost += _water.DisplayTotalCost;
            }

            this.SetDefaultSessionDisplayArea();

            // A zero area, even after the default is filled in, returns 0 instead of throwing on
            // decimal division by zero.
            if (DisplayArea != 0)
            {
                return (totalCost / this.DisplayArea);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same per-area division as CalculateTotalTaskCost, but only over material costs.
        /// </summary>
        public decimal CalculateMaterialTaskCost()
        {
            decimal totalCost = CalculateMaterialTotalCost();

            this.SetDefaultSessionDisplayArea();

            if (DisplayArea != 0)
            {
                return (totalCost / this.DisplayArea);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Sums only seeds, fertilizers, pesticides and water, with the same area rules as
        /// CalculateTotalTaskCost. The result is not divided by area.
        /// </summary>
        public decimal CalculateMaterialTotalCost()
        {
            decimal totalCost = 0;
            foreach (SeedDetailViewModel seed in seeds)
            {
                totalCost += seed.Cost.GetValueOrDefault() * seed.DisplayArea.GetValueOrDefault();
            }
            foreach (SoilPlacementActualLightViewModel fertilizer in fertilizers)
            {
                totalCost += fertilizer.Cost.GetValueOrDefault() * fertilizer.DisplayArea.GetValueOrDefault();
            }
            foreach (PesticideApplicationViewModel pesticide in pesticides)
            {
                if (ViewModelBag.CurrentProductApp != null)
                {
                    totalCost += pesticide.Cost.GetValueOrDefault() * ViewModelBag.CurrentProductApp.DisplayArea.GetValueOrDefault();
                }
                else
                {
                    totalCost += pesticide.Cost.GetValueOrDefault() * this.DisplayArea;
                }
            }
            foreach (SessionMaterialViewModel _water in this.Water)
            {
                totalCost += _water.DisplayTotalCost;
            }
            return totalCost;
        }
        /// <summary>
        /// Runs only when DisplayArea is 0 and a current field is set. Area is summed from the
        /// zoned fertilizer placements, so sessions without zoned placements stay at 0 and the cost
        /// methods return 0.
        /// </summary>
        private void SetDefaultSessionDisplayArea()
        {
            if (DisplayArea != 0 || ViewModelBag.CurrentField == null)
            {
                return;
            }

            List<SoilPlacementActualLightViewModel> fieldSpas = this.fertilizers.ToList();

            // With no loaded fertilizers, the ViewModelBag placement's prescription set is used.
            // Unlike GetFertilizers, placements that already have a SessionId are included here.
            if (this.fertilizers.Count == 0 && ViewModelBag.SoilPlacementActualId != 0)
            {
                SoilPlacementActualLightViewModel sd = new SoilPlacementActualLightViewModel();
                sd.GetById(ViewModelBag.SoilPlacementActualId);
                if (sd.Id != 0)
                {
                    if (sd.ZonId != null)
                    {
                        long sessionTaskId = ViewModelBag.CurrentSessionTask.ID;
                        int? tankNum = sd.TankNum;
                        int? passNum = sd.PassNum;
                        int? zoneID = null;
                        fieldSpas = SoilPlacementActualLightViewModel.GetSoilPlacementPrescription(sessionTaskId, tankNum, passNum, zoneID).Select(x => x).ToList();
                    }
                }
            }

            // Only placements with a zone contribute area. For example, zones of 10 and 15 give a
            // DisplayArea of 25.
            var selectedFieldSpas = fieldSpas.Where(x => x.ZonId.HasValue).Select(x => x).ToList();

            if (selectedFieldSpas.Count > 0)
            {
                foreach (SoilPlacementActualLightViewModel fieldSpa in selectedFieldSpas)
                {
                    if (fieldSpa.DisplayArea != null)
                    {
                        DisplayArea += fieldSpa.DisplayArea.Value;
                    }
                    else
                    {
                        // A placement with no stored area uses its zone's area, converted to the
                        // current display area unit. A failed conversion adds 0.
                        FieldZoneDetail fz = new FieldZoneDetail();
                        fz = fz.Get(fieldSpa.ZonId.GetValueOrDefault()) as FieldZoneDetail;
                        DisplayArea += (Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), fz.zon_area)).GetValueOrDefault();
                    }
                }
            }
        }
    }
}
