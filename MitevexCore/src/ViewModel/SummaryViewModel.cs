/*
 * Builds a summary of a list of sessions: one row per session for its field, plus merged material
 * lines for seeds, water, pesticides, fertilizers (loose or per tank) and tank mixes, with totals
 * for each category. FillWOSummary clears all state and makes each session load its materials.
 * Each material is merged into the first list entry with the same key when its rate and cost units
 * match; otherwise it gets a new entry. CorrectValues rounds the entry after each merge. After the
 * loop it works out the total area, the cost per area, category totals that exist only when all
 * entries share one cost unit, and the spray, total and carrier volume texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
	/// <summary>
	/// View model for the summary. Its lists and totals hold the results of the last FillWOSummary
	/// call.
	/// </summary>
	public class SummaryViewModel
	{
		/// <summary>
		/// One row per session, added in session order.
		/// </summary>
		public List<FieldDetails> Fields = new List<FieldDetails>();
		public List<MaterialDetails> Seeds = new List<MaterialDetails>();
		public List<MaterialDetails> Pesticides = new List<MaterialDetails>();
		public List<MaterialDetails> Fertilizers = new List<MaterialDetails>();
		public List<MaterialDetails> Waters = new List<MaterialDetails>();
		public List<MaterialDetails> TankMixes = new List<MaterialDetails> ();
		/// <summary>
		/// Sum of every session's DisplayArea, rounded to two places after the loop. A single
		/// session with a null area makes it null for the rest of the run.
		/// </summary>
		public decimal? TotalArea { get; set; }
		public decimal TotalCostPerArea { get; set; }
		/// <summary>
		/// Holds a number as text, the translated "varied" or "notAdded" text, or null when no
		/// pesticide application had a product application detail.
		/// </summary>
		public string SprayVolume { get; set; }
		public string SprayVolumeUnits { get; set; }
		public string TotalVolume { get; set; }
		public string TotalVolumeUnits { get; set; }
		public string CarrierVolume { get; set; }
		public string CarrierVolumeUnits { get; set; }

		public bool isChemicalPresent{
			get{
				return Pesticides.Count > 0;
			}
		}

		public bool isSeedPresent{
			get{
				return Seeds.Count > 0;
			}
		}

		/// <summary>
		/// Also counts TankFertilizers, because fertilizers that carry a tank number go there
		/// instead of into Fertilizers.
		/// </summary>
		public bool isFertilizerPresent{
			get{
				return Fertilizers.Count > 0 || TankFertilizers.Count > 0;
			}
		}

		public bool isTankMixPresent{
			get{
				return TankMixes.Count > 0;
			}
		}

		public bool isWaterPresent{
			get{
				return Waters.Count > 0;
			}
		}
		/// <summary>
		/// These totals stay null when the category's entries have more than one distinct cost
		/// unit.
		/// </summary>
		public decimal? TotalSeedQuantity { get; set; }
		public string TotalSeedQuantityUnit { get; set; }
		public decimal? TotalChemicalQuantity { get; set; }
		public string TotalChemicalQuantityUnit { get; set; }
		public decimal? TotalFertilizerQuantity { get; set; }
		public string TotalFertilizerQuantityUnit { get; set; }
		public decimal? TotalTankMixQuantity { get; set; }
		public string TotalTankMixQuantityUnit { get; set; }
		public decimal? TotalWaterQuantity { get; set; }
		public string TotalWaterQuantityUnit { get; set; }

		/// <summary>
		/// Fertilizer entries grouped by the tank number as text; each tank's list is merged on its
		/// own.
		/// </summary>
		public Dictionary<string, List<MaterialDetails>> TankFertilizers = new Dictionary<string, List<MaterialDetails>>();
		/// <summary>
		/// Per tank, the rounded quantity and the unit joined by a space. With mixed units both
		/// parts are empty, so the value is a single space.
		/// </summary>
		public Dictionary<string, string> TotalTankFertilizerQuantityAndUnit { get; set; }

		/// <summary>
		/// TotalTankFertilizerQuantityAndUnit has no field initializer, so it has to be created
		/// here; ResetData calls Clear on it.
		/// </summary>
		public SummaryViewModel()
		{
			this.Fields = new List<FieldDetails>();
			this.Seeds = new List<MaterialDetails>();
			this.Pesticides = new List<MaterialDetails>();
			this.Fertilizers = new List<MaterialDetails>();
			this.Waters = new List<MaterialDetails> ();
			this.TankMixes = new List<MaterialDetails> ();
			this.TankFertilizers = new Dictionary<string, List<MaterialDetails>>();
			this.TotalTankFertilizerQuantityAndUnit = new Dictionary<string, string>();
			this.SprayVolume = null;
			this.TotalArea = new decimal();
			this.TotalCostPerArea = new decimal();
		}

		/// <summary>
		/// Rebuilds the whole summary from the sessions. Every fertilizer needs at least one
		/// ActualApplications item, because index 0 is read. A new pesticide entry reads
		/// pestApp.Pesticide.Name.
		/// </summary>
		public void FillWOSummary(List<SessionViewModel> sessions)
		{
			// Clears the results of any earlier call, so repeated calls do not add up.
			ResetData();

			decimal? TotalAvgArea = 0;
			// Gets one item for each pesticide application that has a product application detail:
			// "value:unit", or null when that detail has no spray volume.
			List<string> volumeList = new List<string>();

			// Sum of each session's material cost, divided by TotalArea after the loop.
			decimal totalCostForFields = 0;

			FieldDetails fieldDetailsCounter;

			foreach (SessionViewModel session in sessions)
			{
				// These loaders fill the session collections that the loops below go through, so
				// they have to run first.
				session.GetSeeds();
				session.GetFertilizers ();
				session.GetPesticides();
				session.GetTankMixes();
				session.GetWater();
				session.GetHarvests();
				session.GetSessionHarvests();
				TotalArea = TotalArea + session.DisplayArea;
				totalCostForFields += session.CalculateMaterialTotalCost();

				fieldDetailsCounter = new FieldDetails();

				// CropDescription uses the actual crop when it is set and falls back to the
				// intended crop.
				FieldDetailLightViewModel field = FieldDetailLightViewModel.GetByIdAndYearLight (session.FldId, session.CropYear);
				fieldDetailsCounter.CropDescription = !String.IsNullOrEmpty (field.ActualCropString) ? field.ActualCropString : field.IntendedCrop;
				fieldDetailsCounter.FieldDisplayArea = field.DisplayArea;
				fieldDetailsCounter.FieldImageSourcePath = field.ImageSourcePath;
				fieldDetailsCounter.FieldName = field.Name;
				fieldDetailsCounter.FieldId = field.Id;
				fieldDetailsCounter.SessionId = session.ID;
				fieldDetailsCounter.IsSelected = true;

				foreach (SeedDetailViewModel seed in session.Seeds)
				{
					// Seeds are grouped by variety id and seed tag. A seed with no MaterialId
					// keeps 0 and null, so all such seeds share one entry.
					int? varietyId = 0;
					string seedTagId = null;
					//Get seedTagId and variety id
					if (seed.MaterialId != null)
					{
						seedTagId = seed.SeedTagId;
						MaterialViewModel material = MaterialViewModel.GetMaterialBySessionMaterialID((long)seed.MaterialId);
						if (material != null)
						{
							varietyId = material.CropVarietyID;
						}
					}

					MaterialDetails materialDetail = Seeds.Find(obj => obj.ProductId == varietyId && obj.SeedTagId == seedTagId);

					// Seeds pass the variety id as the product id, with material type code 1.
					decimal quantityUsed = CalculateQuantityUsed(seed.UnitString, seed.Rate, seed.CostPerUnitUnits, seed.CostPerUnit, seed.DisplayArea, varietyId ?? 0, 1);
					// Find returns the first entry with the key. If the units differ, another
					// entry with the same key is added, but later rows are still compared only
					// with that first entry.
					if (materialDetail != null && materialDetail.CostPerUnitUnits == seed.CostPerUnitUnits && materialDetail.RateUnit == seed.UnitString)
					{
						UpdateMaterialDetailItem(materialDetail, seed.DisplayRate, seed.CostPerUnit, quantityUsed, seed.Cost, seed.DisplayArea);
					}
					else
					{
						// varietyId starts at 0, and a material with no CropVarietyID makes it
						// null, which is taken as 0 here.
						materialDetail = CreateNewMaterialDetail(varietyId.GetValueOrDefault(), seed.DisplayRate, seed.UnitString, quantityUsed, seed.CostPerUnit, seed.CostPerUnitUnits, seed.Cost, seed.DisplayArea, seedTagId);
						// The name is DisplayValue2 when it is present, otherwise the crop type
						// text.
						if (!string.IsNullOrEmpty(seed.DisplayValue2))
						{
							materialDetail.MaterialName = seed.DisplayValue2;
						}
						else
						{
							materialDetail.MaterialName = seed.CropTypeString;
						}
						Seeds.Add (materialDetail);
					}
					// Rounds right after each merge. Later merges therefore add to the rounded
					// QuantityUsed: 1.234 is stored as 1.23, and adding 2.001 then gives 3.23.
					CorrectValues(materialDetail);
				}

				// Water is keyed by CfMaterialID only. Its quantity is DisplayQuantity as given,
				// not computed through CalculateQuantityUsed.
				foreach (SessionMaterialViewModel water in session.Water)
				{
					MaterialDetails materialDetail = Waters.Find (obj => obj.ProductId == water.CfMaterialID);

					if (materialDetail != null && materialDetail.RateUnit == water.DisplayTargetRateUnit && materialDetail.CostPerUnitUnits == water.DisplayUnitCostUnit)
					{
						UpdateMaterialDetailItem (materialDetail, (double)water.DisplayTargetRate, water.DisplayUnitCost, water.DisplayQuantity, water.DisplayTotalCostPerArea, water.DisplayArea);
					}
					else
					{
						materialDetail = CreateNewMaterialDetail ((int)water.CfMaterialID, (double)water.DisplayTargetRate, water.DisplayTargetRateUnit, water.DisplayQuantity, water.DisplayUnitCost, water.DisplayUnitCostUnit, water.DisplayTotalCostPerArea, water.DisplayArea);
						materialDetail.MaterialName = water.MaterialName;
						Waters.Add (materialDetail);
					}
					CorrectValues(materialDetail);
				}

				// Pesticides are keyed by PstId.
				foreach (PesticideApplicationViewModel pestApp in session.Pesticides)
				{
					MaterialDetails materialDetail = Pesticides.Find(obj => obj.ProductId == pestApp.PstId);

					decimal? sprayVolume = null;
					string sprayVolumeUnit = string.Empty;
					decimal? pesticideArea = null;

					// When a product application detail is linked, its spray volume and area are
					// read, and one volumeList item is recorded for this application.
					if (pestApp.PadId != null)
					{
						ProductApplicationDetailViewModel productAppDetail = new ProductApplicationDetailViewModel();
						productAppDetail.Get((long)pestApp.PadId);
						if (productAppDetail != null)
						{
							sprayVolume = productAppDetail.SprayVolume;
							sprayVolumeUnit = productAppDetail.SprayVolumeUnits;
							if (sprayVolume != null)
							{
								// "G29" drops trailing zeros, so a volume of 15.500 is recorded as
								// "15.5" followed by ":" and the unit.
								volumeList.Add(sprayVolume.Value.ToString("G29") + ":" + sprayVolumeUnit);
							}
							else
							{
								volumeList.Add(null);
							}
							pesticideArea = productAppDetail.DisplayArea;
						}
					}

					// The spray volume and its unit are passed on to
					// ProductRate.TotalFromRateAndArea for the quantity.
					decimal quantityUsed = CalculateQuantityUsed(pestApp.Units, pestApp.Rate, pestApp.CostUnits, pestApp.CostPerUnit, pestApp.DisplayArea, pestApp.PstId ?? 0, 4, null, sprayVolume, sprayVolumeUnit);
					if (materialDetail != null && materialDetail.CostPerUnitUnits == pestApp.CostUnits && materialDetail.RateUnit == pestApp.DisplayRateUnits)
					{
						UpdateMaterialDetailItem(materialDetail, pestApp.DisplayRate, pestApp.CostPerUnit, quantityUsed, pestApp.Cost, pestApp.DisplayArea);

						if (pestApp.DisplayArea != null)
						{
							pesticideArea = pestApp.DisplayArea;
						}

						if (pesticideArea != null) {

							if (TotalAvgArea == null)
							{
								TotalAvgArea = pesticideArea;
							}
							else
							{
								TotalAvgArea = TotalAvgArea + pesticideArea;
							}
						}
					}
					else
					{
						materialDetail = CreateNewMaterialDetail ((int)pestApp.PstId, pestApp.DisplayRate, pestApp.DisplayRateUnits, quantityUsed, pestApp.CostPerUnit, pestApp.CostUnits, pestApp.Cost, pestApp.DisplayArea);
						materialDetail.MaterialName = pestApp.Pesticide.Name;

						if (pestApp.DisplayArea != null)
						{
							if (TotalAvgArea == null)
							{
								TotalAvgArea = pestApp.DisplayArea;
							}
							else
							{
								TotalAvgArea = TotalAvgArea + pestApp.DisplayArea;
							}
						}

						Pesticides.Add (materialDetail);
					}
					CorrectValues(materialDetail);
				}

				// Fertilizers with a tank number go into that tank's list. The others go into
				// Fertilizers.
				foreach (SoilPlacementActualLightViewModel fertilizer in session.Fertilizers)
				{
					List<MaterialDetails> tankList = Fertilizers;
					string tankNum = string.Empty;
					if (fertilizer.TankNum != null)
					{
						tankNum = fertilizer.TankNum.ToString();
						// Creates the tank's list the first time that tank number appears.
						if (!TankFertilizers.ContainsKey(tankNum))
						{
							tankList = new List<MaterialDetails> ();
							TankFertilizers.Add(tankNum, tankList);
						}
						tankList = TankFertilizers[tankNum];
					}


					// The purchase unit comes first from the material record's purchase unit of
					// measure. If there is none, it comes from the session by fertilizer type.
					// Otherwise it stays null, and CalculateQuantityUsed then returns zero.
					string purchaseUnit = null;
					// Looks up materials of type 2 for the current farm's organisation by the
					// first actual application's product id, and uses the first match.
					var materialList = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), 2, fertilizer.ActualApplications[0].PrdId.GetValueOrDefault(), true);
					var materialVar = materialList != null ? materialList.FirstOrDefault() : null;
					UnitOfMeasure unitOfMeasure = null;
					if (materialVar != null)
					{
						unitOfMeasure = (UnitOfMeasure)new UnitOfMeasure().Get(materialVar.PurchaseUofMID);
					}
					if (unitOfMeasure != null)
					{
						purchaseUnit = Unit.GetUnitOfMeasureToYieldUnit(unitOfMeasure.Abbrev);
					}
					else if(fertilizer.FertilizerTypeId.HasValue)
					{
						purchaseUnit = session.GetPurchaseUnitForFertilizer(fertilizer.FertilizerTypeId);
						purchaseUnit = Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit);
					}

					// Searches only the chosen list, so the same product in two tanks stays in two
					// entries.
					MaterialDetails materialDetail = tankList.Find(obj => obj.ProductId == fertilizer.ActualApplications[0].PrdId);

					// Passes the first application's density to the unit conversion.
					decimal quantityUsed = CalculateQuantityUsed(fertilizer.AcutalUnitOfMeasureString, Convert.ToDouble(fertilizer.ConvertedRate), purchaseUnit, fertilizer.ActualApplications[0].Price, fertilizer.DisplayArea, fertilizer.ActualApplications[0].PrdId ?? 0, 2, Convert.ToDouble(fertilizer.ActualApplications[0].Density));
					if (materialDetail != null && materialDetail.CostPerUnitUnits == purchaseUnit && materialDetail.RateUnit == fertilizer.AcutalUnitOfMeasureString)
					{
						double? rate = null;
						if (fertilizer.DisplayRate != null) {
							rate = Util.MitevexConvert.ToDouble(fertilizer.DisplayRate.ToString());
						}
						UpdateMaterialDetailItem(materialDetail, rate, fertilizer.ActualApplications[0].Price, quantityUsed, fertilizer.Cost, fertilizer.DisplayArea);
					}
					else
					{
						double? rate = null;
						if (fertilizer.ConvertedRate != null) {
							rate = Util.MitevexConvert.ToDouble(fertilizer.ConvertedRate.ToString());
						}
						materialDetail = CreateNewMaterialDetail(fertilizer.ActualApplications[0].PrdId ?? 0, rate, fertilizer.AcutalUnitOfMeasureString, quantityUsed, fertilizer.ActualApplications[0].Price, purchaseUnit, fertilizer.Cost, fertilizer.DisplayArea);

						// For a fertilizer with an analysis, the name is its N-P-K-S values, each
						// formatted with 12 decimals and then passed through Truncate. Clearing
						// the quantity and cost unit makes these entries count as a null unit in
						// the totals.
						if (fertilizer.Analysis != null)
						{
							materialDetail.MaterialName = Util.UtilHelper.Truncate(fertilizer.N.GetValueOrDefault().ToString("F12")) + "-" + Util.UtilHelper.Truncate(fertilizer.P.GetValueOrDefault().ToString("F12")) + "-" + Util.UtilHelper.Truncate(fertilizer.K.GetValueOrDefault().ToString("F12")) + "-" + Util.UtilHelper.Truncate(fertilizer.S.GetValueOrDefault().ToString("F12"));
							materialDetail.QuantityUsed = null;
							materialDetail.CostPerUnitUnits = null;
						}
						else
						{
							materialDetail.MaterialName = fertilizer.ActualApplications[0].ProductString;
						}
						tankList.Add (materialDetail);
					}
					CorrectValues(materialDetail);
				}

				// Tank mixes are keyed by CfTankMixId. They use the session area, not a per-item
				// area.
				foreach (SessionTankMixViewModel sessionTankMix in session.TankMixes)
				{
					MaterialDetails materialDetail = TankMixes.Find (obj => obj.ProductId == sessionTankMix.CfTankMixId);

					decimal? tmArea = session.DisplayArea;
					string tmRateValue = sessionTankMix.GetSessionTankMixRateValue ();
					string rateUnit = sessionTankMix.CfTankMix.DefaultRateUnit;
					// Item1 is the unit cost as text and Item2 its unit. Item2 is what merging
					// compares.
					Tuple<string, string> unitCost = sessionTankMix.CfTankMix.CalculateUnitCost (rateUnit);
					string quantityUsed = TankMixViewModel.CalculateQuantityUsed(tmArea ?? 0, Mitevex.Core.Util.MitevexConvert.ToDecimal(tmRateValue));
					// Cost per area is unit cost × quantity ÷ area. For example 4 × 50 ÷ 20 = 10.
					// A null or zero area gives 0 instead of a division.
					decimal? cost = (tmArea == null || tmArea == 0) ? 0 : (Mitevex.Core.Util.MitevexConvert.ToDecimal (unitCost.Item1) * Mitevex.Core.Util.MitevexConvert.ToDecimal (quantityUsed))/tmArea;

					if (materialDetail != null && materialDetail.CostPerUnitUnits == unitCost.Item2 && materialDetail.RateUnit == rateUnit) {
						UpdateMaterialDetailItem (materialDetail, Mitevex.Core.Util.MitevexConvert.ToDouble (tmRateValue), Mitevex.Core.Util.MitevexConvert.ToDecimal (unitCost.Item1), Mitevex.Core.Util.MitevexConvert.ToDecimal (quantityUsed), cost, tmArea);
					} else {
						// The session id of the first session is stored on the new entry.
						materialDetail = CreateNewMaterialDetail ((int)sessionTankMix.CfTankMixId, Mitevex.Core.Util.MitevexConvert.ToDouble (tmRateValue), rateUnit, Mitevex.Core.Util.MitevexConvert.ToDecimal (quantityUsed), Mitevex.Core.Util.MitevexConvert.ToDecimal (unitCost.Item1), unitCost.Item2, cost, tmArea, null, session.ID);
						materialDetail.MaterialName = sessionTankMix.CfTankMix.DisplayValue1;
						TankMixes.Add (materialDetail);
					}
					CorrectValues(materialDetail);
				}
				// While any tank mix exists, seeds, fertilizers and pesticides are cleared after
				// every session, including entries from earlier sessions. Those categories
				// therefore end empty; water is kept.
				if (TankMixes.Any()) {
					Seeds.Clear ();
					TankFertilizers.Clear ();
					Fertilizers.Clear ();
					Pesticides.Clear ();
				}
				// Seeds builds up across sessions, so this takes the first seed entry seen so far,
				// not necessarily one from this session.
				if (Seeds.Count > 0) {
					fieldDetailsCounter.VarietyName = Seeds [0].MaterialName;
				}

				Fields.Add(fieldDetailsCounter);
			}

			// For example, a material cost of 500 over 40.00 area gives 12.5. A null or zero area
			// leaves the cost per area at 0.
			if (TotalArea != null)
			{
				TotalArea = decimal.Round(TotalArea.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue();
				if (!TotalArea.Value.Equals(0))
				{
					TotalCostPerArea = totalCostForFields / TotalArea.Value;
				}
			}
			TotalCostPerArea = decimal.Round(TotalCostPerArea, 2, MidpointRounding.AwayFromZero).HighPrecisionValue();

			// A chemical total exists only when every pesticide entry has the same cost unit.
			// Otherwise it stays null and has no unit.
			if (Pesticides.Count > 0)
			{
				List<string> unitcostList = Pesticides.Select(x => x.CostPerUnitUnits).ToList();
				int uniqueUnitCostCount = 1;
				this.TotalChemicalQuantity = null;
				if (unitcostList.Distinct().Count() == uniqueUnitCostCount)
				{
					this.TotalChemicalQuantity = Pesticides.Sum(item => (decimal)item.QuantityUsed.Value);
					if (this.TotalChemicalQuantity != null) {
						this.TotalChemicalQuantity = decimal.Round (this.TotalChemicalQuantity.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
					}
					this.TotalChemicalQuantityUnit = unitcostList[0];
				}

				// Starts as "varied". A single distinct value with no nulls, such as "15:u" twice,
				// gives 15 with unit u. A list holding only one null gives "notAdded". Any mix of
				// nulls and values, or two or more nulls, stays "varied".
				if (volumeList.Count > 0) {

					this.SprayVolume = "varied".CoreTranslate();
					this.SprayVolumeUnits = null;

					var isListHavingNull = volumeList.Contains(null); 

					if(!isListHavingNull && volumeList.Distinct().Count() == uniqueUnitCostCount) {
						string[] volumeArray = volumeList[0].Split(':');
						// A recorded item with no ":" keeps "varied".
						if (volumeArray.Length > 1) {
							this.SprayVolume = volumeArray[0];
							this.SprayVolumeUnits = volumeArray[1];
						}
					} else if(isListHavingNull && volumeList.Count == 1){
						this.SprayVolume = "notAdded".CoreTranslate();
						this.SprayVolumeUnits = null;
					}
				}

				// Stays empty when no application had a product application detail, and then no
				// volume texts are set.
				if (!string.IsNullOrEmpty (this.SprayVolume)) {

					if (this.SprayVolume.Equals ("varied".CoreTranslate ())) {
						this.TotalVolume = "varied".CoreTranslate ();
						this.CarrierVolume = "varied".CoreTranslate ();
					}else if (this.SprayVolume.Equals ("notAdded".CoreTranslate ())) {
						this.TotalVolume = "0";
						this.CarrierVolume = "0";
					} else {

						var areaUnit = ViewModelBag.GetAreaUnit ();
						decimal volumeValue = decimal.Parse (this.SprayVolume);
						// Total volume is the spray volume per area times the total area. For
						// example 15 × 40 = 600.
						decimal volume = volumeValue * (TotalArea??0);
						volume = decimal.Round (volume, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
						this.TotalVolume = volume.ToString("G29");
						this.TotalVolumeUnits = SprayVolumeUnits;
						// A carrier volume is computed only when the chemical total exists and its
						// unit text equals the spray volume unit.
						if (TotalChemicalQuantity == null || SprayVolumeUnits != TotalChemicalQuantityUnit) {
							this.CarrierVolume = "varied".CoreTranslate ();
						} else {
							decimal totalVolume = decimal.Parse (this.TotalVolume);
							// Carrier volume is the total volume minus the chemical quantity. For
							// example 600 − 12.5 = 587.5.
							decimal? carrierVolume = totalVolume - TotalChemicalQuantity;
							decimal carrierVolumeValue = carrierVolume.Value;
							carrierVolumeValue = decimal.Round (carrierVolumeValue, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
							this.CarrierVolume = carrierVolumeValue.ToString("G29");
							this.CarrierVolumeUnits = SprayVolumeUnits;
						}
					}
				}
			}

			if (Seeds.Count > 0)
			{
				List<string> unitcostList = Seeds.Select(x => x.CostPerUnitUnits).ToList();
				int uniqueUnitCostCount = 1;
				this.TotalSeedQuantity = null;
				if (unitcostList.Distinct().Count() == uniqueUnitCostCount)
				{
					this.TotalSeedQuantity = Seeds.Sum(item => (decimal)item.QuantityUsed.Value);
					if (this.TotalSeedQuantity != null) {
						this.TotalSeedQuantity = decimal.Round (this.TotalSeedQuantity.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
					}
					this.TotalSeedQuantityUnit = unitcostList[0];
				}
			}

			if (Waters.Count > 0)
			{
				List<string> unitcostList = Waters.Select(x => x.CostPerUnitUnits).ToList();
				int uniqueUnitCostCount = 1;
				this.TotalWaterQuantity = null;
				if (unitcostList.Distinct().Count() == uniqueUnitCostCount)
				{
					this.TotalWaterQuantity = Waters.Sum(item => (decimal)item.QuantityUsed.Value);
					if (this.TotalWaterQuantity != null) {
						this.TotalWaterQuantity = decimal.Round (this.TotalWaterQuantity.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
					}
					this.TotalWaterQuantityUnit = unitcostList[0];
				}
			}

			// Uses a nullable sum because entries with an analysis have a null QuantityUsed. Sum
			// skips nulls, so when every entry is such a blend the total is 0 with a null unit.
			if (Fertilizers.Count > 0)
			{
				List<string> unitcostList = Fertilizers.Select(x => x.CostPerUnitUnits).ToList();
				int uniqueUnitCostCount = 1;
				this.TotalFertilizerQuantity = null;
				if (unitcostList.Distinct().Count() == uniqueUnitCostCount)
				{
					this.TotalFertilizerQuantity = Fertilizers.Select(item => item.QuantityUsed==null ? (decimal?)null : (decimal)item.QuantityUsed).Sum();
					if (this.TotalFertilizerQuantity != null) {
						this.TotalFertilizerQuantity = decimal.Round (this.TotalFertilizerQuantity.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
					}
					this.TotalFertilizerQuantityUnit = unitcostList[0];
				}
			}

			// Each tank is totalled on its own with the same single-unit rule. Keys are unique
			// because they come from the dictionary and the target was cleared by ResetData.
			if (TankFertilizers.Count > 0)
			{
				foreach (KeyValuePair<string, List<MaterialDetails>> entry in TankFertilizers)
				{
					List<string> unitcostList = entry.Value.Select(x => x.CostPerUnitUnits).ToList();
					int uniqueUnitCostCount = 1;
					decimal? quantity = null;
					string unit = null;
					if(unitcostList.Distinct().Count() == uniqueUnitCostCount)
					{
						quantity = entry.Value.Select(item=> item.QuantityUsed==null ? (decimal?)null : (decimal)item.QuantityUsed).Sum();
						if (quantity != null) {
							quantity = decimal.Round (quantity.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
						}
						unit = unitcostList[0];
					}
					TotalTankFertilizerQuantityAndUnit.Add (entry.Key, quantity.ToString () + " " + unit);
				}
			}

			if (TankMixes.Count > 0)
			{
				List<string> unitcostList = TankMixes.Select(x => x.CostPerUnitUnits).ToList();
				int uniqueUnitCostCount = 1;
				this.TotalTankMixQuantity = null;
				if (unitcostList.Distinct().Count() == uniqueUnitCostCount)
				{
					this.TotalTankMixQuantity = TankMixes.Sum(item => (decimal)item.QuantityUsed.Value);
					if (this.TotalTankMixQuantity != null) {
						this.TotalTankMixQuantity = decimal.Round (this.TotalTankMixQuantity.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
					}
					this.TotalTankMixQuantityUnit = unitcostList[0];
				}
			}
		}

		/// <summary>
		/// Empties every list and dictionary and resets the area, cost and quantity totals before a
		/// rebuild.
		/// </summary>
		private void ResetData()
		{
			Fields.Clear();
			Seeds.Clear();
			Pesticides.Clear();
			Fertilizers.Clear();
			Waters.Clear();
			TankFertilizers.Clear ();
			TankMixes.Clear ();
			TotalTankFertilizerQuantityAndUnit.Clear ();
			SprayVolume = null;
			TotalArea = new decimal();
			TotalCostPerArea = new decimal();
			TotalSeedQuantity = null;
			TotalChemicalQuantity = null;
			TotalFertilizerQuantity = null;
			TotalTankMixQuantity = null;
		}

		/// <summary>
		/// Returns zero when either unit is empty. Otherwise it gets the total amount from the rate
		/// and area in the current area unit, then divides it by the conversion factor between the
		/// cost unit and the rate unit. For example, an amount of 100 with a factor of 2 gives 50.
		/// A factor of 0 leaves the amount undivided.
		/// </summary>
		public static decimal CalculateQuantityUsed(string rateUnit, double? rate, string costPerUnitUnits, decimal? costPerUnit, decimal? displayArea, int productId, int materialType, double? density = null, decimal? sprayVolume = null, string sprayVolumeUnit = null)
		{
			if (!string.IsNullOrEmpty(rateUnit) && !string.IsNullOrEmpty(costPerUnitUnits))
			{
				var costToUsedDiffFactor = Util.Unit.GetConversionFactor(costPerUnitUnits, rateUnit, productId, materialType, density);
				// A null rate becomes an empty string before conversion, so what it parses to
				// depends on MitevexConvert.
				var quantityUsed = ProductRate.TotalFromRateAndArea(Mitevex.Core.Util.MitevexConvert.ToDecimal(rate.ToString()), rateUnit, displayArea, ViewModelBag.GetAreaUnit(), null, null, sprayVolume, sprayVolumeUnit).Amount;
				if (costToUsedDiffFactor != 0)
				{
					quantityUsed = quantityUsed / Convert.ToDecimal(costToUsedDiffFactor);
				}
				return quantityUsed.HighPrecisionValue();
			}
			return decimal.Zero;
		}

		/// <summary>
		/// Adds one more occurrence to an entry. The count goes up before the averages, and it goes
		/// up even when a value is null. So rates of 10, null and 20 give a total of 30 over 3, an
		/// average of 10.
		/// </summary>
		public static void UpdateMaterialDetailItem(MaterialDetails materialDetail, double? rate, decimal? costPerUnit, decimal? quantityUsed, decimal? cost, decimal? displayArea)
		{
			materialDetail.MaterialCount = materialDetail.MaterialCount + 1;
			if (rate != null)
			{
				// A null running total takes the first value. After that, values are added.
				materialDetail.TotalRate = materialDetail.TotalRate == null ? materialDetail.TotalRate = rate : materialDetail.TotalRate = materialDetail.TotalRate + rate;
				materialDetail.AverageRate = materialDetail.TotalRate / materialDetail.MaterialCount;
			}

			if (quantityUsed != null)
			{
				materialDetail.QuantityUsed = materialDetail.QuantityUsed == null ? materialDetail.QuantityUsed = (double)quantityUsed.Value : materialDetail.QuantityUsed = materialDetail.QuantityUsed + (double)quantityUsed.Value;
			}

			if (costPerUnit != null)
			{
				materialDetail.TotalCostPerUnit = materialDetail.TotalCostPerUnit == null ? materialDetail.TotalCostPerUnit = costPerUnit : materialDetail.TotalCostPerUnit = materialDetail.TotalCostPerUnit + costPerUnit;
				materialDetail.AverageCostPerUnit = materialDetail.TotalCostPerUnit /materialDetail.MaterialCount;
			}


			if (cost != null)
			{
				materialDetail.TotalCostPerArea = materialDetail.TotalCostPerArea == null ? materialDetail.TotalCostPerArea = cost : materialDetail.TotalCostPerArea = materialDetail.TotalCostPerArea + cost;
				materialDetail.AverageCostPerArea = materialDetail.TotalCostPerArea / materialDetail.MaterialCount;
			}

			if (displayArea != null)
			{
				if (cost != null)
				{
					// Cost is per area, so it is multiplied by the area. For example 12.5 × 40
					// adds 500.
					materialDetail.TotalCost = materialDetail.TotalCost == null ? materialDetail.TotalCost = (decimal)(cost * displayArea) : materialDetail.TotalCost = materialDetail.TotalCost + (decimal)(cost * displayArea);
				}

				materialDetail.TotalDisplayArea = materialDetail.TotalDisplayArea == null ? displayArea : materialDetail.TotalDisplayArea + displayArea;
				materialDetail.AverageDisplayArea = materialDetail.TotalDisplayArea / materialDetail.MaterialCount;
			}
		}

		/// <summary>
		/// Starts an entry with a count of 1, where each total equals its average. quantityUsed
		/// must not be null, because .Value is read. TotalCost is null when either the cost or the
		/// area is null.
		/// </summary>
		public static MaterialDetails CreateNewMaterialDetail(int productId, double? Rate, string rateUnit, decimal? quantityUsed, decimal? costPerUnit, string CostPerUnitUnits, decimal? Cost, decimal? displayArea, string SeedTagId = null, long? sessionId = null)
		{
			MaterialDetails materialDetail = new MaterialDetails
			{
				ProductId = productId,
				MaterialCount = 1,
				TotalRate = Rate,
				AverageRate = Rate,
				RateUnit = rateUnit,
				QuantityUsed = (double)quantityUsed.Value,
				TotalCostPerUnit = costPerUnit,
				AverageCostPerUnit = costPerUnit,
				CostPerUnitUnits = CostPerUnitUnits,
				TotalCostPerArea = Cost,
				AverageCostPerArea = Cost,
				TotalCost= Cost * displayArea,
				AverageDisplayArea = displayArea,
				TotalDisplayArea = displayArea,
				SessionId = sessionId,
				SeedTagId = SeedTagId
			};
			return materialDetail;
		}

		/// <summary>
		/// Rounds the averages, TotalCost and QuantityUsed to two places, halves away from zero.
		/// TotalRate, TotalCostPerUnit and TotalCostPerArea are left unrounded, so later averages
		/// come from unrounded totals. AverageRate is turned into text and parsed as a decimal
		/// before it is rounded.
		/// </summary>
		public static void CorrectValues(MaterialDetails materialDetail)
		{
			if (materialDetail.AverageCostPerArea != null)
			{
				materialDetail.AverageCostPerArea = decimal.Round (materialDetail.AverageCostPerArea.Value,2,MidpointRounding.AwayFromZero).HighPrecisionValue ();
			}

			if (materialDetail.TotalCost != null)
			{
				materialDetail.TotalCost = decimal.Round(materialDetail.TotalCost.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue();
			}

			if (materialDetail.QuantityUsed != null)
			{
				materialDetail.QuantityUsed = Math.Round(materialDetail.QuantityUsed.Value, 2, MidpointRounding.AwayFromZero).HighPrecisionValue();
			}

			if (materialDetail.AverageRate != null)
			{
				materialDetail.AverageRate = Math.Round(Util.MitevexConvert.ToDouble(Util.MitevexConvert.ToDecimal(materialDetail.AverageRate.Value.ToString()).HighPrecisionValue().ToString()),2,MidpointRounding.AwayFromZero);
			}

			if (materialDetail.AverageDisplayArea != null)
			{
				materialDetail.AverageDisplayArea = decimal.Round((decimal)materialDetail.AverageDisplayArea, 2, MidpointRounding.AwayFromZero).HighPrecisionValue ();
			}
		}

		/// <summary>
		/// A summary row for one session's field. Clone reads FieldDisplayArea.Value, so the area
		/// must be set before cloning, and the copy's area is rounded to two places.
		/// </summary>
		public class FieldDetails
		{
			public long SessionId { get; set; }
			public int FieldId { get; set; }
			public string FieldName { get; set; }
			public string FieldImageSourcePath { get; set; }
			public string CropDescription { get; set; }
			public decimal? FieldDisplayArea { get; set; }
			public string VarietyName { get; set; }
			public bool IsSelected { get; set; }

			public FieldDetails Clone()
			{
				return new FieldDetails
				{
					FieldId = FieldId,
					SessionId = SessionId,
					FieldName = FieldName,
					FieldImageSourcePath = FieldImageSourcePath,
					CropDescription = CropDescription,
					FieldDisplayArea = decimal.Round(FieldDisplayArea.Value,2,MidpointRounding.AwayFromZero).HighPrecisionValue(),
					VarietyName = VarietyName,
					IsSelected = IsSelected
				};
			}

			public void SetSelection(bool IsSelected)
			{
				this.IsSelected = IsSelected;
			}
		}
		/// <summary>
		/// One merged material line. The constructor's zero defaults are replaced by
		/// CreateNewMaterialDetail's object initializer, which runs after it and may set nulls.
		/// </summary>
		public class MaterialDetails
		{
			public int MaterialCount { get; set; }
			public int? ProductId { get; set; }
			public string MaterialName { get; set; }
			public double? TotalRate { get; set; }
			public double? AverageRate { get; set; }
			public double MaterialConvFactor { get; set; }
			public string RateUnit { get; set; }
			public double? QuantityUsed { get; set; }
			public decimal? TotalCostPerUnit { get; set; }
			public decimal? AverageCostPerUnit { get; set; }
			public string CostPerUnitUnits { get; set; }
			public decimal? TotalCostPerArea { get; set; }
			public decimal? AverageCostPerArea { get; set; }
			public decimal? TotalCost { get; set; }
			public decimal? AverageDisplayArea { get; set; }
			public double? Area { get; set; }
			public decimal? TotalDisplayArea { get; set; }
			public long? SessionId { get; set; }
			public ProductActiveIngredientsViewModel ProductActiveIngredientsViewModel {get; 			set;}
			public string SprayVolume { get; set; }
			public string SprayVolumeUnits { get; set; }
			public string SeedTagId { get; set; }

			public MaterialDetails()
			{
				this.AverageRate = 0;
				this.QuantityUsed = 0;
				this.AverageCostPerUnit = new decimal();
				this.AverageCostPerArea = new decimal();
				this.TotalCostPerArea = new decimal();
				this.AverageDisplayArea = new decimal();
			}

			/// <summary>
			/// Unlike the static CorrectValues, this does not round. It sets each value again from
			/// its "G29" text, parsed through MitevexConvert.
			/// </summary>
			public void CorrectValues() {
				if (QuantityUsed != null)
				{
					QuantityUsed = MitevexConvert.ToDouble(QuantityUsed.Value.ToString("G29"));
				}
				if(AverageRate != null) {
					AverageRate = MitevexConvert.ToDouble(AverageRate.Value.ToString("G29"));
				}
				if (AverageCostPerUnit != null) {
					AverageCostPerUnit = MitevexConvert.ToDecimal(AverageCostPerUnit.Value.ToString("G29"));
				}
				if (AverageCostPerArea != null) {
					AverageCostPerArea = MitevexConvert.ToDecimal(AverageCostPerArea.Value.ToString("G29"));
				}
				if (TotalCost != null) {
					TotalCost = MitevexConvert.ToDecimal(TotalCost.Value.ToString("G29"));
				}
			}

		}
	}
}
