/*
 * Copies one kind of work-order material from another session into this one, checks whether this
 * session differs from an earlier snapshot, writes that snapshot back, tests weather against the
 * session's limits and lists farm assets not yet attached. Copying runs per kind: this session's
 * rows of that kind are loaded and deleted, then the source session's rows are loaded, cloned,
 * pointed at this session's ID and field, inserted and collected into this session's list. Compare
 * and Revert work on the same scalar fields, so a snapshot can be tested with one and restored
 * with the other. The weather checks read the shared ViewModelBag to decide premium weather
 * access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
	public partial class SessionViewModel : IViewModel, ISearchable
{
        #region public methods

        /// <summary>
        /// Replaces this session's rows of the given kind with clones of those in sessionViewModel,
        /// which is only read. Seeds, fertilizers and pesticides also drop the session material
        /// rows tied to the deleted rows and get a new session material row per clone; tankmix and
        /// tankMixRateValue reach only the fertilizer and pesticide material links. One branch
        /// below matches the kind. A kind with no branch, or Other on a non-harvest operation,
        /// changes nothing.
        /// </summary>
        public void DeleteAndReInsertMaterials(SessionViewModel sessionViewModel, WorkOrderMaterials material, TankMixViewModel tankmix = null, double? tankMixRateValue = null)
        {
	        // Material IDs of the deleted seed, fertilizer or pesticide rows, kept so their
	        // session material rows can be removed once the detail rows are gone.
	        var listMateriailIds = new List<long?>();

            // A kind that stands for several kinds copies each of them.
            var kinds = MaterialKindsOf(material);
            if (kinds != null)
            {
                foreach (var kind in kinds)
                {
                    DeleteAndReInsertMaterials(sessionViewModel, kind, tankmix, tankMixRateValue);
                }
                // Returning here keeps a group kind from also running the single-kind branches
                // below.
                return;
            }
            
			if (material == WorkOrderMaterials.Seed)
			{
				// The stored seeds are loaded first so that every row, with its material ID, is
				// captured before deletion.
				GetSeeds();
				foreach (var seed in seeds)
				{
					listMateriailIds.Add(seed.MaterialId);
                    seed.Delete();
				}
				// Session materials are fetched after the detail rows are deleted. Each recorded
				// ID removes at most the first session material with that ID, and a null or
				// unmatched ID removes nothing.
				GetSessionMaterials();
				foreach (var sessionMaterialId in listMateriailIds)
				{
					var list = sessionMaterials.Where(x => x.ID == sessionMaterialId).ToList();
					if (list != null && list.Count > 0)
						list[0].Delete();
				}
                sessionViewModel.GetSeeds();
                // The list is replaced, so afterwards it holds only the new clones.
                seeds = new List<SeedDetailViewModel>();
				// ViewModelBag.FieldDetailId is shared state. It points at this session's field
				// while clones are built and gets its earlier value back at the end.
				int oldFldId = ViewModelBag.FieldDetailId;

				foreach (var seed in sessionViewModel.seeds)
				{
                    var clonedSeedDetail = seed.Clone();
                    clonedSeedDetail.SessionId = ID;
                    ViewModelBag.FieldDetailId = FldId;
                    clonedSeedDetail.DisplayArea = FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear);
                    clonedSeedDetail.Type = "W";
                    long? matId = null;
                    // A material link is sought only when the seed has a variety or a description.
                    // Candidate IDs are crop varieties found for the description, product and farm
                    // context whose name equals the seed's variety. The first ID for which
                    // Material.GetByTypeAndId returns a material becomes the link, and the rest
                    // are skipped.
                    if (!string.IsNullOrEmpty(clonedSeedDetail.Variety) || !string.IsNullOrEmpty(clonedSeedDetail.Description))
                    {
                        List<int> varietyIds = CropVariety.GetAllOnCropSubTypeName(clonedSeedDetail.Description, clonedSeedDetail.ProductId, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId).Where(x => x.cvr_name == clonedSeedDetail.Variety).Select(x => x.cvr_id).ToList();
                        if (varietyIds != null && varietyIds.Count > 0)
                        {
                            for (int i = 0; i < varietyIds.Count; i++)
                            {
                                var material1 = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), 1, varietyIds[i], true);
                                if (material1 != null)
                                {
                                    int vid = varietyIds[i];
                                    matId = InsertIntoSessionMaterial(clonedSeedDetail, vid, ID);
                                    break;
                                }
                            }
                        }
                    }
                    // With no matching variety, matId stays null and the seed is inserted without
                    // a link.
                    clonedSeedDetail.MaterialId = matId;
                    clonedSeedDetail.Insert();
                    seeds.Add(clonedSeedDetail);
                }

                ViewModelBag.FieldDetailId = oldFldId;
            }

			if (material == WorkOrderMaterials.Fertilizer)
			{
				GetFertilizers();
				foreach (var fert in fertilizers)
				{
					listMateriailIds.Add(fert.MaterialId);
                    fert.Delete(fert.Id);
				}
				GetSessionMaterials();
				foreach (var sessionMaterialId in listMateriailIds)
				{
					var list = sessionMaterials.Where(x => x.ID == sessionMaterialId).ToList();
					if (list != null && list.Count > 0)
						list[0].Delete();
				}
                sessionViewModel.GetFertilizers();
                fertilizers = new List<SoilPlacementActualLightViewModel>();
				int oldFldId = ViewModelBag.FieldDetailId;

				foreach (var cfert in sessionViewModel.fertilizers)
				{
                    // The full placement is loaded by the source row's Id only to read its
                    // applications for the material link. The full clone is not inserted; the
                    // light clone spa2 is.
                    SoilPlacementActualViewModel bef = new SoilPlacementActualViewModel();
                    bef.Get(cfert.Id);
                    var spav = bef.Clone();
                    spav.SessionId = ID;
                    ViewModelBag.FieldDetailId = FldId;
                    spav.DisplayArea = FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear);
                    spav.Type = "W";
                    var spa2 = cfert.Clone();
                    spa2.Id = cfert.Id;
                    spa2.SessionId = ID;
                    spa2.FldId = FldId;
                    spa2.DisplayArea = FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear);
                    spa2.Type = "W";
                    long? matId = null;
                    // With no actual application, no material link is made and MaterialId stays
                    // null.
                    if (spav.ActualApplications != null && spav.ActualApplications.Count > 0)
                        matId = InsertIntoSessionMaterial(spav, spav.ActualApplications[0].PrdId, ID, null, tankmix, tankMixRateValue);
                    spa2.MaterialId = matId;
                    spa2.Insert();
                    fertilizers.Add(spa2);
				}
                ViewModelBag.FieldDetailId = oldFldId;
            }

			if (material == WorkOrderMaterials.Chemical)
			{
				GetPesticides();
				foreach (var pest in pesticides)
				{
					listMateriailIds.Add(pest.MaterialId);
                    pest.Delete();
				}
                if (ProductApp.Id != 0)
                {
                    ProductApp.Delete();
                }
				GetSessionMaterials();
				foreach (var sessionMaterialId in listMateriailIds)
				{
					var list = sessionMaterials.Where(x => x.ID == sessionMaterialId).ToList();
					if (list != null && list.Count > 0)
						list[0].Delete();
				}
                sessionViewModel.GetPesticides();
                pesticides = new List<PesticideApplicationViewModel>();
                if (ProductApp == null)
                    ProductApp = new ProductApplicationDetailViewModel();
                // padvm starts as a copy of this session's product application. It is replaced by
                // an inserted clone of the source's only when the source has a product application
                // and at least one pesticide. Otherwise no product application row is inserted
                // here.
                var padvm = ProductApp.Clone();
                if (sessionViewModel.ProductApp != null && sessionViewModel.pesticides.Count > 0)
                {
                    padvm = sessionViewModel.ProductApp.Clone();
                    padvm.FldId = FldId;
                    padvm.SessionID = ID;
                    padvm.DisplayArea = FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear);
                    padvm.Insert();
                }
                ProductApp = padvm;
                int oldFldId = ViewModelBag.FieldDetailId;

				foreach (var cpest in sessionViewModel.pesticides)
				{
                    var pst = cpest.Clone();
                    pst.SessionId = ID;
                    pst.FldId = FldId;
                    ViewModelBag.FieldDetailId = FldId;
                    pst.DisplayArea = padvm.DisplayArea;
                    pst.Type = "W";
                    // Total material comes from the source pesticide's rate and units over the new
                    // display area, together with the spray volume. ProductApp already holds padvm
                    // at this point, so the spray settings used are the copied ones.
                    pst.TotalMaterial = CalculateQuantityUsed(cpest.Rate, cpest.Units, padvm.DisplayArea, ProductApp.SprayVolume, ProductApp.SprayVolumeUnits);
                    long? matId = null;
                    if (pst.PstId != null && pst.Pesticide != null)
                        matId = InsertIntoSessionMaterial(pst, pst.PstId.Value, ID, null, tankmix, tankMixRateValue);
					pst.MaterialId = matId;
                    // Each copied pesticide points through PadId at the product application chosen
                    // above.
                    if(padvm != null)
                        pst.PadId = padvm.Id;
					pst.Insert();
					pesticides.Add(pst);
                }
                ViewModelBag.FieldDetailId = oldFldId;
            }

			if (material == WorkOrderMaterials.Other)
			{
                // Other covers only harvest data, and only for harvest operations.
                if (CfOperationTypeId == OperationType.Harvest)
                {
                    GetHarvests();
                    foreach (var har in HarvestDatas)
                    {
                        har.Delete();
                    }
                    // Session harvests are deleted separately from field harvest data. Both lists
                    // are rebuilt together, so each copied harvest gets one matching session
                    // harvest.
                    GetSessionHarvests();
                    foreach (var sha in sessionHarvests)
                    {
                        sha.Delete();
                    }
                    sessionViewModel.GetHarvests();
                    harvestDatas = new List<FieldHarvestDataViewModel>();
                    sessionViewModel.GetSessionHarvests();
                    sessionHarvests = new List<SessionHarvest>();
                    int oldFldId = ViewModelBag.FieldDetailId;
                    foreach (var harvs in sessionViewModel.harvestDatas)
                    {
                        var fhdvm = harvs.Clone();
                        fhdvm.SessionId = ID;
                        ViewModelBag.FieldDetailId = FldId;
                        // Display area and the bushel-to-tonne factor come from the session field
                        // details for this field and crop year.
                        var fsfd = ViewModelBag.GetSessionFieldDetails(FldId, ViewModelBag.CropYear);
                        fhdvm.DisplayArea = fsfd.DisplayArea;
                        // Only a harvest with a yield gets a total yield. The rate unit is built
                        // as yield unit, slash, area unit; for example, yield unit bu and area
                        // unit ac give bu/ac.
                        if (fhdvm.Yield.HasValue)
                        {
                            if (fhdvm.DisplayArea.HasValue)
                                fhdvm.TotalYield = ProductRate.TotalFromRateAndArea(fhdvm.Yield, fhdvm.TotalYieldUnit + "/" + ViewModelBag.GetAreaUnit(), fhdvm.DisplayArea.Value, ViewModelBag.GetAreaUnit(), null, fsfd.BushelToTonne, null).Amount;
                            else
                                fhdvm.TotalYield = ProductRate.TotalFromRateAndArea(fhdvm.Yield, fhdvm.TotalYieldUnit + "/" + ViewModelBag.GetAreaUnit(), fsfd.DisplayArea, ViewModelBag.GetAreaUnit(), null, fsfd.BushelToTonne, null).Amount;
                        }
                        var sh = new SessionHarvest();
                        sh.snh_ssn_id = ID;
                        sh.FillValues(fhdvm);
                        // A missing field area is stored as zero.
                        sh.snh_area = fsfd.Area.HasValue ? fsfd.Area.Value : decimal.Zero;
                        // The key comes from GetNextNegativeId on the SessionHarvest table's
                        // snh_id column. It is called once for each copied harvest, before the row
                        // is inserted.
                        sh.snh_id = Database.Instance.GetNextNegativeId("SessionHarvest", "snh_id");
                        sh.Insert();
                        fhdvm.Insert();
                        harvestDatas.Add(fhdvm);
                        sessionHarvests.Add(sh);
                    }
                    ViewModelBag.FieldDetailId = oldFldId;
                }
            }
				
				// Tank mixes, like operators below, are cloned with only the session ID changed.
				// They get no area and no material link.
				if (material == WorkOrderMaterials.TankMix)
				{
					GetTankMixes();
					foreach (var tk in tankMixes)
					{
						tk.Delete();
					}
                    sessionViewModel.GetTankMixes();
                    tankMixes = new List<SessionTankMixViewModel>();
                    foreach (var ctankmix in sessionViewModel.tankMixes)
					{
                        var stmv = ctankmix.Clone();
                        stmv.SessionId = ID;
						stmv.Insert();
                        tankMixes.Add(stmv);
                    }
				}

				// Assets, and implements below, take this field's display area, stored as zero
				// when missing.
				if (material == WorkOrderMaterials.Asset)
				{
					GetAssets();
					foreach (var asset in assets)
					{
						asset.Delete();
					}
					sessionViewModel.GetAssets();
					assets = new List<SessionAssetViewModel>();
					foreach (var casset in sessionViewModel.assets)
					{
						var sav = casset.Clone();
						sav.SessionID = ID;
                        sav.DisplayArea =
                            FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear) ?? decimal.Zero;
						sav.Insert();
						assets.Add(sav);
					}
				}

				if (material == WorkOrderMaterials.Implement)
				{
					GetImplements();
					foreach (var implement in implements)
					{
						implement.Delete();
					}
					sessionViewModel.GetImplements();
					implements = new List<SessionImplementViewModel>();
					foreach (var cimplement in sessionViewModel.implements)
					{
						var siv = cimplement.Clone();
						siv.SessionID = ID;
                        siv.DisplayArea =
                            FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear) ?? decimal.Zero;
						siv.Insert();
						implements.Add(siv);
					}
				}

				if (material == WorkOrderMaterials.Operator)
				{
					GetOperators();
					foreach (var ope in operators)
					{
						ope.Delete();
					}
                    sessionViewModel.GetOperators();
                    operators = new List<SessionOperatorViewModel>();
					foreach (var coperator in sessionViewModel.operators)
					{
                        var sov = coperator.Clone();
                        sov.SessionID = ID;
                        sov.Insert();
						operators.Add(sov);
					}
				}

                // Water clones take this field's display area, zero when missing, and go through
                // ConvertToDBValue before being inserted.
                if (material == WorkOrderMaterials.Water)
                {
                    GetWater();
                    foreach (var watra in water)
                    {
                        watra.Delete();
                    }
                    sessionViewModel.GetWater();
                    foreach (var cwater in sessionViewModel.water)
                    {
                        var watrv = cwater.Clone();
                        watrv.SessionID = ID;
                        watrv.DisplayArea = FieldDetailViewModel.GetDisplayArea(FldId, ViewModelBag.CropYear) ?? decimal.Zero;
                        watrv.ConvertToDBValue();
                        watrv.Insert();
                        water.Add(watrv);
                    }
                }
        }

        /// <summary>
        /// Returns true at the first field that differs from origin. Returns false if none differs
        /// or origin is null. The checks run in a fixed order and stop early. forWorkOrders adds
        /// the child lists, each compared by count and then pair by pair by position, so the same
        /// items in a different order count as a change.
        /// </summary>
        public bool Compare(SessionViewModel origin, bool forWorkOrders = false)
     {
	    bool ret = false;
        if (origin != null)
        {
	        // An empty name here, or a null name on origin, counts as unchanged. Only names that
	        // pass this test and differ return true.
	        if (TaskName == string.Empty || origin.TaskName == null)
	        {
		        ret = false;
	        }
	        else if (TaskName == origin.TaskName)
	        {
		        ret = false;
	        }
	        else
            {		        
	            return true;
	        }

	        if (StartDateTimeLocal == origin.StartDateTimeLocal)
	        {
		        ret = false;
	        }
	        else
	        {
		        return true;
	        }

	        if (EndDateTimeLocal == origin.EndDateTimeLocal)
	        {
		        ret = false;
	        }
	        else
	        {
		        return true;
	        }

            if (DisplayArea == origin.DisplayArea)
            {
                ret = false;
            }
            else
            {
                return true;
            }

            // Status, order and work order group are not compared for Brimeto sessions.
            if (IsBrimeto)
            {
	            ret = false;
            }
            else if (StsId == origin.StsId)
            {
	            ret = false;
                }
            else
                {
	            return true;
                }

	        if (TskType == origin.TskType)
	        {
		        ret = false;
	        }
	        else
        {
		        return true;
	        }

	        if (CfOperationTypeId == origin.CfOperationTypeId)
	        {
		        ret = false;
	        }
	        else
	        {
		        return true;
	        }

	        if (CfSubOperationTypeId == origin.CfSubOperationTypeId)
	        {
		        ret = false;
	        }
	        else
	        {
		        return true;
	        }

            if (IsBrimeto)
            {
	            ret = false;
            }
            else if (Order == origin.Order)
            {
	            ret = false;
            }
            else
	        {	            
		        return true;
            }

            if (IsBrimeto)
            {
	            ret = false;
            }
            else if (WorkOrderGroupId == origin.WorkOrderGroupId)
            {
	            ret = false;
            }
            else
	        {	            
		        return true;
            }


            if (OperationGroupId == origin.OperationGroupId)
	        {
		        ret = false;
	        }
            else
	        {
		        return true;
	        }

	        if (FieldReportId == origin.FieldReportId)
	        {
		        ret = false;
	        }
	        else
	        {
		        return true;
	        }

			// Product Info
	        if (ProductApp != null && origin.ProductApp != null)
			{
	            // Product application settings are compared only when both sessions have one. A
	            // null type or unit string equals an empty one, so null against "" counts as
	            // unchanged.
	            if ((ProductApp.DisplayApplicationType ?? "") == (origin.ProductApp.DisplayApplicationType ?? ""))
	            {
	                ret = false;
	            }
	            else
	            {
	                return true;
	            }

	            if (ProductApp.SprayVolume == origin.ProductApp.SprayVolume)
	            {
	                ret = false;
	            }
	            else
	            {
	                return true;
	            }

	            if ((ProductApp.SprayVolumeUnits ?? "") == (origin.ProductApp.SprayVolumeUnits ?? ""))
	            {
	                ret = false;
	            }
	            else
		        {
	                return true;
	            }
	        }


	        // Farm files are compared only when this session has a list. A different count is a
	        // change; with equal counts, files are paired by index and checked with each file's
	        // own Compare.
	        if (FarmFiles != null)
	        {
	            if (FarmFiles.Count != origin.FarmFiles.Count)
	            {
	                return true;
	            }

	            for (int i = 0; i < FarmFiles.Count; i++)
	            {
	                ret = FarmFiles[i].Compare(origin.FarmFiles[i]);
	                if (ret)
	                {
	                    return true;
	                }
	            }
            }

            if (forWorkOrders)
            {
                // Seeds are the first of the child lists checked for work orders; guidance lines
                // are the last.
                if (seeds.Count != origin.seeds.Count)
                {
	                return true;
                }

                for (int i = 0; i < seeds.Count; i++)
                {
	                ret = seeds[i].Compare(origin.seeds[i]);
	                if (ret)
	                {
		                return true;
	                }
                }

                if (fertilizers.Count != origin.fertilizers.Count)
                {
                    return true;
                }

                for (int i = 0; i < fertilizers.Count; i++)
                {
                    ret = fertilizers[i].Compare(origin.fertilizers[i]);
                    if (ret)
                    {
                        return true;
                    }
                }

                if (pesticides.Count != origin.pesticides.Count)
                {
                    return true;
                }

                for (int i = 0; i < pesticides.Count; i++)
                {
                    ret = pesticides[i].Compare(origin.pesticides[i]);
                    if (ret)
                    {
                        return true;
                    }
                }

                if (tankMixes.Count != origin.tankMixes.Count)
                {
                    return true;
                }

                for (int i = 0; i < tankMixes.Count; i++)
                {
                    ret = tankMixes[i].Compare(origin.tankMixes[i]);
                    if (ret)
                    {
                        return true;
                    }
                }

                if (assets.Count != origin.assets.Count)
                {
	                return true;
                }

                for (int i = 0; i < assets.Count; i++)
                {
	                ret = assets[i].Compare(origin.assets[i]);
	                if (ret)
	                {
		                return true;
	                }
                }

                if (implements.Count != origin.implements.Count)
                {
	                return true;
                }

                for (int i = 0; i < implements.Count; i++)
                {
	                ret = implements[i].Compare(origin.implements[i]);
	                if (ret)
	                {
		                return true;
	                }
                }

                if (operators.Count != origin.operators.Count)
                {
	                return true;
                }

                for (int i = 0; i < operators.Count; i++)
                {
	                ret = operators[i].Compare(origin.operators[i]);
	                if (ret)
	                {
		                return true;
	                }
                }

                if (guidanceLines.Count != origin.guidanceLines.Count)
                {
                    return true;
                }

                for (int i = 0; i < guidanceLines.Count; i++)
                {
                    ret = guidanceLines[i].Compare(origin.guidanceLines[i]);
                    if (ret)
                    {
                        return true;
                    }
                }

            }
        }

        // Reached only when no check returned early, so ret is false here.
        return ret;
     }

    /// <summary>
    /// Copies the scalar fields of o back onto this session, plus the three product application
    /// settings when both sessions have one, then saves with Update. Child lists are left as they
    /// are. A null o changes and saves nothing. SessionTaskId is restored even though Compare does
    /// not check it.
    /// </summary>
    public void Revert(SessionViewModel o)
    {
        if (o != null)
        {
            TaskName = o.TaskName;
            StartDateTimeLocal = o.StartDateTimeLocal;
            EndDateTimeLocal = o.EndDateTimeLocal;
            StsId = o.StsId;
            DisplayArea = o.DisplayArea;
            TskType = o.TskType;
            CfOperationTypeId = o.CfOperationTypeId;
            CfSubOperationTypeId = o.CfSubOperationTypeId;
            Order = o.Order;
            WorkOrderGroupId = o.WorkOrderGroupId;
            OperationGroupId = o.OperationGroupId;
            SessionTaskId = o.SessionTaskId;
            FieldReportId = o.FieldReportId;

            if (ProductApp != null && o.ProductApp != null)
            {
                ProductApp.DisplayApplicationType = o.ProductApp.DisplayApplicationType;
                ProductApp.SprayVolume = o.ProductApp.SprayVolume;
                ProductApp.SprayVolumeUnits = o.ProductApp.SprayVolumeUnits;
            }

            Update();
        }
    }

    /// <summary>
    /// Weather alerts apply to every status except InPlanned.
    /// </summary>
    public bool DetermineWeatherRestrictionAlert()
    {
        if (StsId == WorkOrderStatus.InPlanned)
        {
	        return false;
        }

        return true;
    }

        /// <summary>
        /// The Is…Restricted methods return false for an out-of-range value. So this returns true
        /// when premium weather access exists and temperature, humidity or wind speed is outside
        /// the session's limits, stopping at the first such value. It returns false without access
        /// or when all three are within limits.
        /// </summary>
        public bool CheckForWeatherRestrictionAlert(bool fromServer = false)
        {
            bool ret = false;

            if (!FarmMasterViewModel.HasPremiumWeatherAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
	        {
	            ret = false;
	        }
            
            else
            {
	            if (IsTemperatureRestricted(fromServer))
	            {
	                ret = false;
	            }
	            else
	            {
	                return true;
				}

	            if (IsHumidityRestricted())
	            {
	                ret = false;
	            }
	            else
	            {
	                return true;
	            }

	            if (IsWindSpeedRestricted(fromServer))
	            {
	                ret = false;
	            }
	            else
	            {
	                return true;
	            }

            }

            return ret;
        }

        /// <summary>
        /// Returns false only with premium access and a temperature outside the range from
        /// MinTemperature to MaxTemperature, ends included. With limits 5 and 30, a temperature of
        /// 30 gives true and 31 gives false. Without access it always returns true.
        /// </summary>
        public bool IsTemperatureRestricted(bool fromServer = false)
        {
            bool result = true;

            if (FarmMasterViewModel.HasPremiumWeatherAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
            {
                if ((Condition.Temperature < ConditionRestriction.MinTemperature) || (Condition.Temperature > ConditionRestriction.MaxTemperature))
                {
                        result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Same rule for humidity. With limits 40 and 90, values from 40 to 90 give true, while 39
        /// and 91 give false.
        /// </summary>
        public bool IsHumidityRestricted()
        {
            bool result = true;

            if (FarmMasterViewModel.HasPremiumWeatherAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
            {
                if ((Condition.Humidity < ConditionRestriction.MinHumidity) || (Condition.Humidity > ConditionRestriction.MaxHumidity))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Only an upper limit applies. A wind speed equal to MaxWindSpeed passes; anything above
        /// it gives false.
        /// </summary>
        public bool IsWindSpeedRestricted(bool fromServer = false)
        {
            bool result = true;

            if (FarmMasterViewModel.HasPremiumWeatherAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
            {
                if (Condition.WindSpeed > ConditionRestriction.MaxWindSpeed)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the farm's assets whose As_Id matches no AssetID among this session's assets,
        /// sorted by name.
        /// </summary>
        public List<AssetViewModel> GetUnAddedAssets()
        {
            List<AssetViewModel> ret;

            var allAssets = AssetViewModel.GetAllAssets(ViewModelBag.FarmMasterId);
            if (Assets.Count > 0)
            {
                List<AssetViewModel> addedAssets = new List<AssetViewModel>();

                foreach (var svm in Assets)
                {
                    // Find returns the instance held in allAssets, so Except can remove that same
                    // object. An unmatched AssetID adds null, which removes nothing. Except also
                    // yields each remaining asset only once.
                    var added = allAssets.Find(obj => obj.As_Id == svm.AssetID);
                    addedAssets.Add(added);
                }

                ret = allAssets.Except(addedAssets).ToList();
            }
            else
            {
                // With no assets attached, the result is a new list holding every farm asset.
                ret = new List<AssetViewModel>(allAssets);
            }

            if (ret != null && ret.Any())
            {
                ret = ret.OrderBy(arg => arg.Name).ToList();
            }

            return ret;
        }

        #endregion
    }
}
