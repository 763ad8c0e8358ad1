/*
 * Records a product used in a field session as a session material row, along with any tank mix the
 * product belongs to. InsertIntoSessionMaterial reads a seed, fertilizer, pesticide or water row
 * and derives its cost, rates, units and a purchase-to-applied conversion factor. It then finds
 * the farm organisation's Material by ID or by name, and creates a new Material only when none of
 * its checks flagged the row, before inserting or updating the session material. The purchaseUnit
 * and appliedUnit fields are shared scratch state: the fertilizer helpers assign them and the
 * conversion-factor calls read them, so those calls must run first. Target rate, quantity and
 * total cost come from the private helpers at the end, which treat stored area as square metres
 * and work per hectare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Mitevex.Core.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core.Properties;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// SessionViewModel
    /// </summary>
    public partial class SessionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Insert into session material
        /// </summary>
        /// <param name="viewmodel">Associated view model for the product type</param>
        /// <param name="materialId">The material id</param>
        /// <param name="SessionID">Optional. The session the material is added to.</param>
        /// <param name="VRFertilizers">Optional. Used to pass the VRFertilizers as this VewModelSave is able to access them</param>
        /// <param name="tankMix">Optional. Pass the last tank mix this product was connected to</param>
        /// <param name="mixOrder">Optional. Record the mix order</param> 
        /// <returns>The session material id</returns>
        public Int64? InsertIntoSessionMaterial(IViewModel viewmodel, int? materialId, long? SessionID = null, List<SoilPlacementActualViewModel> VRFertilizers = null, TankMixViewModel tankMix = null, double? tankMixRateValue = null, int? mixOrder = null)
        {
            #region Variables

            int categoryId = 0;
            int? formId = 0;
            string productName = string.Empty;
            string appliedUnitString = string.Empty;
            string note = string.Empty;
            double? bulkDensity = null;
            double? density = null;
            double? cost = null;
            double? targetRate = null;
            decimal area = 0;
            int purchaseUofM = 0;
            int appliedUofM = 0;
            double conversionFactor = 0;
            // May be null; every Material lookup below receives it as is, and a null value blocks
            // creation of a new Material in the guard near the end.
            var orgIdForCurrentFarm = Mitevex.Core.DataModel.FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            // Set by any failed unit lookup or unusable row. Once true, a Material that cannot be
            // found is not created and the method returns null. An existing Material is still
            // used.
            bool newMaterial = false;
            // A non-null value lets an existing session row for the same Material be updated in
            // place; when it stays null, a further session row is inserted instead.
            long? viewModelMaterialId = null;

            double? rei = null;
            double? phi = null;
            int? reiUnitId = null;
            int? phiUnitId = null;

            // Filled only when a tank mix is passed; it holds the tank mix rate converted to base
            // units and is saved on the session tank mix.
            double targetRateForTankMix = 0;
            double quantity = 0;

            #endregion Variables


            #region FillOutMaterialType

            // Only the seed, fertilizer and pesticide branches set conversionFactor. A view model
            // of any other type except water keeps it at 0 and leaves through the early return
            // below.
            if (viewmodel is SeedDetailViewModel)
            {
                var row = (SeedDetailViewModel)viewmodel;
                categoryId = (int)EnumCategory.Seed;
                formId = (int)EnumSeedForm.Kernel;
                productName = row.Variety;
                viewModelMaterialId = row.MaterialId;

                // A seed without a variety can still match an existing Material by ID, but it can
                // never create one.
                if (string.IsNullOrEmpty(row.Variety))
                {
                    newMaterial = true;
                }

                // Cost goes through a string round trip so MitevexConvert handles null and
                // formatting the same way in every branch.
                cost = MitevexConvert.ToDouble(row.CostPerUnit.ToString());
                var costPerUnit = row.CostPerUnitUnits; 
                row.ConvertDbArea();
                area = row.Area.GetValueOrDefault();
                targetRate = row.Rate;
                appliedUnitString = row.UnitString; 
                var quantityUsed = row.QuanityUsed;
                note = row.Description;

                // Assigning the purchaseUnit field here matters, because the conversion factor at
                // the end of this branch reads that field.
                if (!string.IsNullOrEmpty(row.CostPerUnitUnits))
                {
                    purchaseUnit = Unit.GetUnitOfMeasureAbbrev(row.CostPerUnitUnits);
                    var uom = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(purchaseUnit);
                    if (uom != null)
                    {
                        purchaseUofM = uom.ID;
                    }
                    else
                    {
                        newMaterial = true;
                    }
                }
                else
                {
                    newMaterial = true;
                }

                if (row.Units != null)
                {
                    // The seed's yield unit ID is turned into a rate unit, then into a
                    // unit-of-measure abbreviation. That abbreviation is stored in the appliedUnit
                    // field for the conversion factor.
                    var yumOfMeasure = Mitevex.Core.DataModel.YieldUnitsOfMeasure.GetById((int)row.Units, -1);

                    if (yumOfMeasure != null)
                    {
                        appliedUnit = Unit.GetUnitOfMeasureAbbrev(ProductRate.UnitOfMeasureFromRateUnit(yumOfMeasure.yum_abbreviation));
                        var uom = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(appliedUnit);
                        if (uom != null)
                        {
                            appliedUofM = uom.ID;
                        }
                        else
                        {
                            newMaterial = true;
                        }
                    }
                    else
                    {
                        newMaterial = true;
                    }
                }
                else
                {
                    newMaterial = true;
                }

                // The factor relates the purchase unit to the applied unit for this material. A
                // result of 0 makes the method return null further down.
                conversionFactor = Unit.GetConversionFactor(purchaseUnit, appliedUnit, materialId,
                    (int)EnumCategory.Seed, null, true, false);
            }
            else if (viewmodel is SoilPlacementActualViewModel)
            {
                var row = (SoilPlacementActualViewModel)viewmodel;
                categoryId = (int)EnumCategory.Fertilizer;
                viewModelMaterialId = row.MaterialId;
                formId = SessionHelper.GetFormIdForFertilizer(row.FertilizerTypeId.GetValueOrDefault());

                // A blend has no single product, so its name and density stay unset and it can
                // never create a new Material.
                if (row.Analysis == (int)EnumFertilizerForm.Blend)
                {
                    newMaterial = true;
                }
                else
                {
                    productName = row.ActualApplications[0].ProductString;

                    // density is the product's raw value and feeds the conversion factor.
                    // bulkDensity is the converted value and feeds the target rate and unit cost
                    // calculations.
                    if (row.ActualApplications[0].PrdId != null)
                    {
                        var fertilizerProduct = FertilizerProduct.GetById((int)row.ActualApplications[0].PrdId);
                        if (fertilizerProduct != null)
                        {
                            bulkDensity = Unit.GetConvertedDensity(fertilizerProduct.prd_density);
                            density = fertilizerProduct.prd_density;
                        }
                    }
                }

                if (row.ActualApplications != null && row.ActualApplications.Count > 0)
                {
                    cost = MitevexConvert.ToDouble(row.ActualApplications[0].Price.ToString());
                    // NH3-type forms reprice the first application's cost through the row's N
                    // value, so unit cost reflects the converted basis.
                    if (formId == (int)EnumFertilizerForm.Nh4)
                    {
                        cost = GetConvertedUnitCostForNH3Fertilizer(cost, row.ActualApplications[0].PriceUnit, row.N);
                    }
                }
                var costPerUnit = row.GetUnitCostUnit();
                row.ConvertDbArea();
                area = row.Area.GetValueOrDefault();
                targetRate = MitevexConvert.ToDouble(row.ConvertedRate.GetValueOrDefault().ToString());
                appliedUnitString = row.AcutalUnitOfMeasureString;
                var quantityUsed = row.QuanityUsed;

                // Besides returning the ID, this call stores the purchase unit abbreviation in the
                // purchaseUnit field.
                int? purchaseUofMAsInt = GetPurchaseUofMIDForFertilizer(row.FertilizerTypeId);
                if (purchaseUofMAsInt != null)
                {
                    purchaseUofM = (int)purchaseUofMAsInt;
                }
                else
                {
                    newMaterial = true;
                }

                // This call assigns the appliedUnit field, which the conversion factor on the next
                // statement reads. Reordering the two would use a stale unit.
                int? appliedUofMAsInt = GetAppliedUofMIDForFertilizer(formId, row.AcutalUnitOfMeasureString);
                if (appliedUofMAsInt != null)
                {
                    appliedUofM = (int)appliedUofMAsInt;
                }
                else
                {
                    newMaterial = true;
                }

                // The purchase side of the factor is the application's own price unit, not the
                // purchaseUnit field. Density is passed so that weight and volume units can be
                // related.
                conversionFactor = Unit.GetConversionFactor(row.ActualApplications[0].PriceUnit, appliedUnit, materialId,
                    (int)EnumCategory.Fertilizer, density, true, true);


                // For a zoned, variable-rate fertilizer, the area becomes the sum of all zone
                // display areas converted to database units. For example, zones of 2 and 3 field
                // units give 5 before conversion. The target rate becomes the weighted average
                // zone rate.
                if (row.ZonId != null && VRFertilizers != null)
                {
                    string fieldAreaUnits = ViewModelBag.GetAreaUnit();
                    area = Unit.ConvertToDbArea(fieldAreaUnits, VRFertilizers.Select(x => x.DisplayArea).Sum().GetValueOrDefault());
                    targetRate = MitevexConvert.ToDouble(SoilPlacementActualViewModel.CalculateWeightedAverageZoneRate(VRFertilizers).GetValueOrDefault().ToString());

                    decimal QuantityWeightedAverage = 0.0m;
                    // The zero check keeps the division inside the loop from dividing by zero.
                    if (MitevexConvert.ToDecimal(conversionFactor.ToString()) != 0)
                    {
                        for (int i = 0; i < VRFertilizers.Count; i++)
                        {
                            QuantityWeightedAverage +=
                                VRFertilizers[i].ConvertedRate.GetValueOrDefault() * VRFertilizers[i].DisplayArea.GetValueOrDefault(1) / MitevexConvert.ToDecimal(conversionFactor.ToString());
                        }

                        MitevexConvert.ToDouble(QuantityWeightedAverage.ToString());
                    }
                }

                // REI and PHI are stored as a value plus a unit ID. REI always gets 2003, and PHI
                // gets 2004 only when PhiTime equals the first entry of Constants.DaysHours.
                if (!string.IsNullOrEmpty(row.ReiValue))
                {
                    rei = MitevexConvert.ToDouble(row.ReiValue);
                    reiUnitId = 2003;
                }
                if (!string.IsNullOrEmpty(row.PhiValue))
                {
                    phi = MitevexConvert.ToDouble(row.PhiValue);
                    if (row.PhiTime.Equals(Constants.DaysHours[0]))
                    {
                        phiUnitId = 2004;
                    }
                    else
                    {
                        phiUnitId = 2003;
                    }
                }
            }
            else if (viewmodel is PesticideApplicationViewModel)
            {
                var row = (PesticideApplicationViewModel)viewmodel;
                categoryId = (int)EnumCategory.Pesticide;
                // The chemical form is derived from both the cost units and the rate units.
                formId = SessionHelper.GetFormIdForChemical(row.CostUnits, row.Units);
                productName = row.Pesticide.Name;
                cost = MitevexConvert.ToDouble(row.CostPerUnit.ToString());
                var costPerUnit = row.CostUnits;
                row.ConvertDbArea();
                area = row.Area.GetValueOrDefault();
                double quantityUsed = MitevexConvert.ToDouble(row.TotalMaterial.ToString());
                targetRate = row.Rate;
                appliedUnitString = row.Units;
                viewModelMaterialId = row.MaterialId;

                // When CostUnits is empty, purchaseUofM stays 0 and the purchaseUnit field keeps
                // its earlier value. The 0 then blocks creation of a new Material.
                if (!string.IsNullOrEmpty(row.CostUnits))
                {
                    purchaseUnit = Unit.GetUnitOfMeasureAbbrev(row.CostUnits);
                    var uomForPesticide = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(purchaseUnit);

                    if (uomForPesticide != null)
                    {
                        purchaseUofM = uomForPesticide.ID;
                    }
                    else
                    {
                        newMaterial = true;
                    }
                }

                if (!string.IsNullOrEmpty(row.Units))
                {
                    var rateUnit = ProductRate.UnitOfMeasureFromRateUnit(row.Units);
                    appliedUnit = Unit.GetUnitOfMeasureAbbrev(rateUnit);
                    var uomForPesticide = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(appliedUnit);
                    if (uomForPesticide != null)
                    {
                        appliedUofM = uomForPesticide.ID;
                    }
                    else
                    {
                        newMaterial = true;
                    }
                }
                conversionFactor = Unit.GetConversionFactor(purchaseUnit, appliedUnit, materialId,
                    (int)EnumCategory.Pesticide, null, true, false);
            }

            // Water needs no conversion factor. Every other row with a factor of exactly 0 stops
            // here, before any Material, tank mix or session row is read or written.
            if (viewmodel is WaterViewModel)
            {
                categoryId = (int)EnumCategory.Water;
            }
            else if (conversionFactor == 0)
            {
                return null;
            }

            #endregion


            #region GetOrCreateAreaMaterial

            // Get the existing material or add a new one.
            List<Material> materials = null;
            // Water rows match by their own Id and only among non-retired Materials. Other rows
            // match by the catalogue materialId when one is given.
            if (viewmodel is WaterViewModel)
            {
                materials = Database.Instance.Query<Material>("Select * from Material where ID = ? and OrgID = ? and TypeID = ? and IsRetired = 0", viewmodel.Id, orgIdForCurrentFarm, categoryId);
            }
            else if (materialId != null)
            {
                materials = Material.GetByTypeAndId(orgIdForCurrentFarm, categoryId, (int)materialId, true);
            }

            // Gets the area material if no material is found.
            if (materials == null)
            {
                materials = Material.GetByTypeAndName(orgIdForCurrentFarm, categoryId, productName);

                // Saves the associate Item ID to Material if there is a Material ID and its not linked to a Product (LMD).
                if (materials != null && materials.Count > 0)
                {
                    // A Material found by name gets the incoming catalogue ID written into the
                    // field for its category and is saved. Later ID lookups can then find it
                    // directly.
                    if (categoryId == (int)EnumCategory.Seed)
                    {
                        materials[0].ads_CropVariety_ID = materialId;
                    }
                    else if (categoryId == (int)EnumCategory.Fertilizer)
                    {
                        materials[0].ads_FertilizerProducts_ID = materialId;
                    }
                    else if (categoryId == (int)EnumCategory.Pesticide)
                    {
                        materials[0].ads_Pesticides_ID = materialId;
                    }

                    materials[0].Update();
                }
            }

            #endregion

            #region SaveTankMix

            // The tank mix is saved before any session material work, so it is stored even when no
            // Material is found and the method returns null.
            if (tankMix != null)
            {
                // The tank mix rate is converted with the tank mix's default rate unit and the
                // product's bulk density.
                targetRateForTankMix = GetTargetRateForSessionMaterial(tankMixRateValue, tankMix.DefaultRateUnit,
                    bulkDensity);

                if (viewmodel is WaterViewModel)
                {
                    area = (viewmodel as WaterViewModel).Area.GetValueOrDefault();
                }

                // For example, 20,000 m² is 2 ha, so a tank mix rate of 3 gives a total of 6.
                quantity = GetQuantityForSessionMaterial(area, targetRateForTankMix);

                // Save tank mix in session tank mix
                SaveSessionTankMix(SessionID.GetValueOrDefault(ID), tankMix, targetRateForTankMix, quantity);
            }

            #endregion

            if (materials != null && materials.Count > 0)
            {
                // Check to see if current item is in tank mix
                TankMixIngredientViewModel tankMixIngrediant = null;
                if (tankMix != null)
                {
                    // The ingredient entry matching this Material supplies the Ratio that scales
                    // its share of the tank mix rate.
                    tankMixIngrediant = tankMix.TankMixIngrediants.Where(x => x.MaterialId == materials[0].ID).FirstOrDefault();
                }

                if (SessionID != null)
                {
                    // These calls run before sessionMaterials is searched below, so the search
                    // sees rows for the session in question.
                    GetSessionMaterials(SessionID);
                }
                else
                {
                    GetSessionMaterials();
                }

                // Matching is by Material only, so one Material has at most one updatable row per
                // session on this path.
                var material = sessionMaterials.Find(x => x.CfMaterialID == materials[0].ID);
                if (material != null)
                {
                    // An existing row is updated only for water or when the view model carries its
                    // own material ID. Otherwise control falls through and a new row is inserted
                    // beside it.
                    if (viewModelMaterialId != null || viewmodel is WaterViewModel)
                    {
                        material.SessionID = ID;
                        material.CfMaterialID = materials[0].ID;

                        if (viewmodel is WaterViewModel)
                        {
                            var water = viewmodel as WaterViewModel;
                            material.TargetRate = water.DefaultTargetRate.GetValueOrDefault();
                            material.Area = water.Area.GetValueOrDefault();
                            material.Quantity = water.Quantity;
                            material.UnitCost = water.UnitCost.GetValueOrDefault();
                            // Water takes its rate, area, quantity and unit cost directly from the
                            // row; only the total is recomputed.
                            material.TotalCost = GetTotalCostForSessionMaterial(material.TargetRate, area, material.UnitCost);
                        }
                        else
                        {
                            // Normal logic
                            if (tankMix == null)
                            {
                                // On the update path, the Material's InvertRate flag selects the
                                // reciprocal-rate overload, which ignores density.
                                if (materials[0].InvertRate)
                                {
                                    material.TargetRate = GetTargetRateForSessionMaterial(targetRate, appliedUnitString);
                                }
                                else
                                {
                                    material.TargetRate = GetTargetRateForSessionMaterial(targetRate,
                                        appliedUnitString, bulkDensity, null);
                                }
                            }
                            else
                            {
                                // For tank mix
                                material.CfParentMaterialID = tankMix.MaterialId;

                                // A tank mix ingredient takes the tank mix rate and unit and
                                // scales them by its ingredient Ratio, not by the product's own
                                // rate.
                                if (materials[0].InvertRate)
                                {
                                    material.TargetRate = GetTargetRateForSessionMaterial(tankMixRateValue, tankMix.DefaultRateUnit, null, null, tankMixIngrediant);
                                }
                                else
                                {
                                    material.TargetRate = GetTargetRateForSessionMaterial(tankMixRateValue, tankMix.DefaultRateUnit, bulkDensity, null, tankMixIngrediant);
                                }
                            }

                            material.Area = area;
                            material.Quantity = GetQuantityForSessionMaterial(area, material.TargetRate);
                            // Unit cost is derived from the purchase price, the conversion factor
                            // and the applied unit. The Material's form and the bulk density let
                            // the cost be expressed per base unit.
                            material.UnitCost = GetUnitCostForSessionMaterial(conversionFactor, cost, ProductRate.UnitOfMeasureFromRateUnit(appliedUnitString), categoryId, materials[0].FormID, bulkDensity);
                            material.TotalCost = GetTotalCostForSessionMaterial(material.TargetRate, area, material.UnitCost);
                        }

                        material.ReiUnitId = reiUnitId;
                        material.PhiUnitId = phiUnitId;
                        material.PhiValue = phi;
                        material.ReiValue = rei;

                        material.Update();
                        return material.ID;
                    }
                }

                // Reached when the session has no row for this Material yet, or when an existing
                // row was skipped by the check above.
                var sessionMaterial = new SessionMaterialViewModel();
                if (SessionID != null)
                {
                    sessionMaterial.SessionID = SessionID.Value;
                }
                else
                {
                    sessionMaterial.SessionID = ID;
                }
                sessionMaterial.CfMaterialID = materials[0].ID;

                if (viewmodel is WaterViewModel)
                {
                    var water = viewmodel as WaterViewModel;
                    sessionMaterial.TargetRate = water.DefaultTargetRate.GetValueOrDefault();
                    sessionMaterial.Area = water.Area.GetValueOrDefault();
                    sessionMaterial.Quantity = water.Quantity;
                    sessionMaterial.UnitCost = water.UnitCost.GetValueOrDefault();
                    sessionMaterial.TotalCost = GetTotalCostForSessionMaterial(sessionMaterial.TargetRate, area, sessionMaterial.UnitCost);
                    sessionMaterial.CfParentMaterialID = tankMix?.MaterialId;
                }
                else
                {
                    // Normal logic
                    if (tankMix == null)
                    {
                        // On the insert path the choice of overload depends on the Material's form
                        // being Dry, not on InvertRate as in the update path. A Dry form uses the
                        // reciprocal overload without density.
                        if (materials[0].FormID == (int)EnumSprayerCatergoryBaseUnits.Dry)
                        {
                            sessionMaterial.TargetRate = GetTargetRateForSessionMaterial(targetRate,
                                appliedUnitString);
                        }
                        else
                        {
                            sessionMaterial.TargetRate = GetTargetRateForSessionMaterial(targetRate,
                                appliedUnitString, bulkDensity);
                        }
                    }
                    else
                    {
                        // For tank mix
                        sessionMaterial.CfParentMaterialID = tankMix.MaterialId;

                        if (materials[0].FormID == (int)EnumSprayerCatergoryBaseUnits.Dry)
                        {
                            sessionMaterial.TargetRate = GetTargetRateForSessionMaterial(tankMixRateValue, tankMix.DefaultRateUnit, null, null, tankMixIngrediant);
                        }
                        else
                        {
                            sessionMaterial.TargetRate = GetTargetRateForSessionMaterial(tankMixRateValue, tankMix.DefaultRateUnit, bulkDensity, null, tankMixIngrediant);
                        }
                    }

                    sessionMaterial.Area = area;
                    sessionMaterial.Quantity = GetQuantityForSessionMaterial(area, sessionMaterial.TargetRate);
                    sessionMaterial.UnitCost = GetUnitCostForSessionMaterial(conversionFactor, cost,
                        ProductRate.UnitOfMeasureFromRateUnit(appliedUnitString),
                        categoryId, materials[0].FormID, bulkDensity);
                    sessionMaterial.TotalCost = GetTotalCostForSessionMaterial(sessionMaterial.TargetRate, area,
                        sessionMaterial.UnitCost);
                }

                sessionMaterial.ReiUnitId = reiUnitId;
                sessionMaterial.PhiUnitId = phiUnitId;
                sessionMaterial.PhiValue = phi;
                sessionMaterial.ReiValue = rei;
                // The mix order is recorded only on this insert path; the update path and the
                // new-Material path leave it unset.
                sessionMaterial.MixOrder = mixOrder;

                sessionMaterial.Insert();
                return sessionMaterial.ID;
            }

            // The abs-below-epsilon test catches a conversion factor that is zero or effectively
            // zero. Water always ends here, because its purchaseUofM stays 0, so water never
            // creates a Material and gets null.
            if (purchaseUofM == 0 || appliedUofM == 0 || orgIdForCurrentFarm == null || formId == null ||
                System.Math.Abs(conversionFactor) < double.Epsilon)
            {
                newMaterial = true;
            }

            if (!newMaterial)
            {
                // Save new material.

                int? productId = null;
                if (viewmodel is SeedDetailViewModel)
                {
                    // Only seed rows pass a product ID to the new Material.
                    productId = ((SeedDetailViewModel)viewmodel).ProductId;
                }

                // The new Material stores the resolved unit IDs, the conversion factor, density,
                // cost and default rate, so later sessions can find it by ID or name.
                MaterialViewModel material = MaterialViewModel.AddNewMaterial(orgIdForCurrentFarm.Value, categoryId, productName,
                    formId.Value, purchaseUofM, appliedUofM, conversionFactor, bulkDensity, cost, materialId, targetRate, appliedUnitString, productId, note);
                var viewModel = new SessionMaterialViewModel();
                // The row is tied to this view model's own ID, even when a SessionID argument was
                // given.
                viewModel.SessionID = ID;
                viewModel.CfMaterialID = material.ID;

                if (tankMix != null)
                {
                    viewModel.CfParentMaterialID = tankMix.MaterialId;
                }

                // The new Material's InvertRate flag decides between the reciprocal rate and the
                // density-aware rate.
                if (material.InvertRate)
                {
                    viewModel.TargetRate = GetTargetRateForSessionMaterial(targetRate,
                        appliedUnitString);
                }
                else
                {
                    viewModel.TargetRate = GetTargetRateForSessionMaterial(targetRate,
                        appliedUnitString, bulkDensity);
                }
                viewModel.Area = area;
                viewModel.Quantity = GetQuantityForSessionMaterial(area, viewModel.TargetRate);
                viewModel.UnitCost = GetUnitCostForSessionMaterial(conversionFactor, cost,
                    ProductRate.UnitOfMeasureFromRateUnit(appliedUnitString),
                    categoryId, material.FormID, bulkDensity);
                viewModel.TotalCost = GetTotalCostForSessionMaterial(viewModel.TargetRate, area, viewModel.UnitCost);
                viewModel.ReiUnitId = reiUnitId;
                viewModel.PhiUnitId = phiUnitId;
                viewModel.PhiValue = phi;
                viewModel.ReiValue = rei;
                viewModel.Insert();
                return viewModel.ID;
            }
            // Reached when no Material was found and a check flagged the row, so nothing is
            // inserted.
            return null;
        }

        /// <summary>
        /// Saves the session tank mix.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="tankMix">The tank mix.</param>
        /// <param name="targetRate">The target rate.</param>
        /// <param name="total">The total.</param>
        public void SaveSessionTankMix(long sessionId, TankMixViewModel tankMix, double targetRate, double total)
        {
            // This reload comes before the tankMixes search, so the lookup reflects the given
            // session.
            GetTankMixes(sessionId);
            // Tank mixes match by the mix's material ID. The same mix is therefore updated rather
            // than duplicated within a session.
            var tankMixViewModel = tankMixes.Find(x => x.CfTankMixId == tankMix.MaterialId);

            if (tankMixViewModel != null)
            {
                // The write is skipped when neither the rate nor the total changed, which avoids a
                // needless update.
                if (tankMixViewModel.TargetRate != targetRate || tankMixViewModel.Total != total)
                {
                    tankMixViewModel.SessionId = sessionId;
                    tankMixViewModel.TargetRate = targetRate;
                    tankMixViewModel.Total = total;
                    tankMixViewModel.Update();
                }
            }
            else
            {
                // A new session tank mix also records the mix's carrier. The update path leaves
                // the carrier as it was.
                var sessionTankMixModel = new SessionTankMixViewModel()
                {
                    SessionId = sessionId,
                    CfTankMixId = tankMix.MaterialId,
                    Carrier = tankMix.Carrier,
                    TargetRate = targetRate,
                    Total = total
                };
                sessionTankMixModel.Insert();
            }
        }

        /// <summary>
        /// Updates the session material area.
        /// </summary>
        /// <param name="materialId">The material identifier.</param>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="area">The area.</param>
        /// <returns>Updates the session material area, and return updated session material</returns>
        public SessionMaterialViewModel UpdateSessionMaterialArea(long? materialId, long? sessionId, decimal? area)
        {
            // If either ID is null or no row matches, nothing is written and null is returned. A
            // null area is treated as 0.
            if (materialId != null && sessionId != null)
            {
                var sessionMaterial = SessionMaterialViewModel.GetByMaterialIDAndSessionID((long)materialId, (long)sessionId);
                if (sessionMaterial != null && sessionMaterial.Count > 0)
                {
                    sessionMaterial[0].Area = area.GetValueOrDefault();
                    // Quantity and total cost are recomputed from the new area with the stored
                    // target rate and unit cost. Both stay consistent with the area; the rate and
                    // unit cost are untouched.
                    sessionMaterial[0].Quantity = GetQuantityForSessionMaterial(area.GetValueOrDefault(), sessionMaterial[0].TargetRate);
                    sessionMaterial[0].TotalCost = GetTotalCostForSessionMaterial(sessionMaterial[0].TargetRate, area.GetValueOrDefault(), sessionMaterial[0].UnitCost);
                    sessionMaterial[0].Update();

                    return sessionMaterial[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the purchase u of m identifier for fertilizer.
        /// </summary>
        /// <param name="FertilizerTypeId">The fertilizer type identifier.</param>
        /// <returns>The purchase unit ID</returns>
        private int? GetPurchaseUofMIDForFertilizer(int? FertilizerTypeId)
        {
            // Called for its side effect: it fills the purchaseUnit field, which the lookup on the
            // next line reads.
            GetPurchaseUnitForFertilizer(FertilizerTypeId);
            int? purchaseUofMAsInt;
            var uOM = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(purchaseUnit);
            if (uOM != null)
            {
                purchaseUofMAsInt = uOM.ID;
            }
            else
            {
                // A unit abbreviation with no UnitOfMeasure row yields null, and the caller treats
                // that as a row that cannot create a Material.
                purchaseUofMAsInt = null;
            }
            return purchaseUofMAsInt;
        }

        /// <summary>
        /// Gets the purchase unit for fertilizer.
        /// </summary>
        /// <param name="FertilizerTypeId">The fertilizer type identifier.</param>
        /// <returns>The purchase unit abbreviation</returns>
        public string GetPurchaseUnitForFertilizer(int? FertilizerTypeId)
        {
            // The helper picks the unit from the fertilizer type and the account settings. The
            // result is kept in the shared purchaseUnit field for later conversion-factor calls.
            purchaseUnit = SessionHelper.GetPurchaseUnitForFertilizer(FertilizerTypeId, accountSettings);
            return purchaseUnit;
        }

        /// <summary>
        /// Gets the applied u of m identifier for fertilizer.
        /// </summary>
        /// <param name="formId">The form identifier.</param>
        /// <param name="actualUnitOfMeasureString">The actual unit of measure string.</param>
        /// <returns>The applied unit ID</returns>
        private int? GetAppliedUofMIDForFertilizer(int? formId, string actualUnitOfMeasureString)
        {
            int? appliedUofMAsInt;
            // The rate unit string is reduced to its unit part and then normalised to an
            // abbreviation. The result is left in the shared appliedUnit field.
            appliedUnit = ProductRate.UnitOfMeasureFromRateUnit(actualUnitOfMeasureString);
            appliedUnit = Unit.GetUnitOfMeasureAbbrev(appliedUnit);
            var uOM = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(appliedUnit);
            if (uOM != null)
            {
                appliedUofMAsInt = uOM.ID;
            }
            else
            {
                appliedUofMAsInt = null;
            }
            return appliedUofMAsInt;
        }

        /// <summary>
        /// Gets the target rate for session material.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <param name="rateUnit">The rate unit.</param>
        /// <param name="density">The density.</param>
        /// <param name="bushelToTonne">The bushel to tonne.</param>
        /// <param name="tankMixIngrediant">The tank mix ingrediant.</param>
        /// <returns>The target rate in as double</returns>
        private double GetTargetRateForSessionMaterial(double? rate, string rateUnit, double? density = null, decimal? bushelToTonne = null, TankMixIngredientViewModel tankMixIngrediant = null)
        {
            double targetRate = 0;

            // The rate unit is rebuilt as abbreviation plus "/" plus area unit, so that the later
            // lookups and conversions see a normalised form.
            var unit = ProductRate.UnitOfMeasureFromRateUnit(rateUnit);
            var areaUnit = ProductRate.AreaUnitFromRateUnit(rateUnit);
            rateUnit = Unit.GetUnitOfMeasureAbbrev(unit) + "/" + areaUnit;

            // The target base unit comes from the applied unit and is then mapped through
            // GetNH3Unit. NH3-type units therefore get their own base.
            string defaultBaseUnit = Unit.GetBaseUnitForApplied(unit);
            defaultBaseUnit = Unit.GetNH3Unit(defaultBaseUnit);
            var defaultAreaUnit = ProductRate.AreaUnitFromRateUnit(rateUnit);

            var nh3Unit = Unit.GetNH3Unit(ProductRate.UnitOfMeasureFromRateUnit(rateUnit));
            rateUnit = nh3Unit + "/" + defaultAreaUnit;
            // When the NH3-mapped unit is a known unit of measure, the rate converts directly to
            // its base unit. Otherwise it converts to the default base unit per hectare, using
            // density when one is given so that weight and volume can be related.
            if (Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(nh3Unit) != null)
            {
                targetRate = Unit.ConvertRateToBaseUnit(rate, rateUnit);
            }
            else if (density != null)
            {
                targetRate = MitevexConvert.ToDouble(ProductRate.ConvertRate(rateUnit, defaultBaseUnit + "/ha", MitevexConvert.ToDecimal(rate.GetValueOrDefault().ToString()), MitevexConvert.ToDecimal(density.GetValueOrDefault().ToString()), bushelToTonne).Rate.ToString());
            }
            else
            {
                targetRate = MitevexConvert.ToDouble(ProductRate.ConvertRate(rateUnit, defaultBaseUnit + "/ha", MitevexConvert.ToDecimal(rate.GetValueOrDefault().ToString()), null, bushelToTonne).Rate.ToString());
            }

            // A tank mix ingredient receives its share of the converted rate. For example, a
            // converted rate of 2 with Ratio 0.5 gives 1.
            if(tankMixIngrediant != null)
            {
                return targetRate * tankMixIngrediant.Ratio;
            }

            return targetRate;
        }

        /// <summary>
        /// Gets the target rate for session material.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <param name="rateUnit">The rate unit.</param>
        /// <returns>The target rate</returns>
        private double GetTargetRateForSessionMaterial(double? rate, string rateUnit)
        {
            var unit = ProductRate.UnitOfMeasureFromRateUnit(rateUnit);
            var areaUnit = ProductRate.AreaUnitFromRateUnit(rateUnit);
            rateUnit = Unit.GetUnitOfMeasureAbbrev(unit) + "/" + areaUnit;
            decimal targetRate = new decimal();
            // The conversion runs from unit per hectare into the given rate unit, the reverse of
            // the other overload. The result is then inverted.
            targetRate = ProductRate.ConvertRate(unit + "/ha", rateUnit, MitevexConvert.ToDecimal(rate.GetValueOrDefault().ToString()), null, null).Rate;
            // Only a positive result is inverted; 0 or a negative value is returned unchanged,
            // which avoids dividing by zero. For example, a converted rate of 4 gives 0.25.
            if (targetRate > 0)
            {
                targetRate = (decimal.One / targetRate); //1 divided by Rate
            }
            return MitevexConvert.ToDouble(targetRate.ToString());
        }

        /// <summary>
        /// Gets the quantity for session material.
        /// </summary>
        /// <param name="area">The area.</param>
        /// <param name="targetRate">The target rate.</param>
        /// <returns>The quantity</returns>
        private double GetQuantityForSessionMaterial(decimal area, double targetRate)
        {
            // Area is held in square metres and converted to hectares before multiplying. For
            // example, 15,000 m² is 1.5 ha, and at a rate of 2 that gives a quantity of 3.
            area = Unit.Convert("m2", "ha", area, null, null);
            return MitevexConvert.ToDouble(area.ToString()) * targetRate;
        }

        /// <summary>
        /// Gets the total cost for session material.
        /// </summary>
        /// <param name="targetRate">The target rate.</param>
        /// <param name="area">The area.</param>
        /// <param name="unitCost">The unit cost.</param>
        /// <returns>The total cost</returns>
        private decimal GetTotalCostForSessionMaterial(double targetRate, decimal area, decimal unitCost)
        {
            // For example, 20,000 m² is 2 ha; with a rate of 3 and a unit cost of 5 the total cost
            // is 2 × 3 × 5 = 30.
            area = Unit.Convert("m2", "ha", area, null, null);
            return MitevexConvert.ToDecimal(targetRate.ToString()) * area * unitCost;
        }
    }
}
