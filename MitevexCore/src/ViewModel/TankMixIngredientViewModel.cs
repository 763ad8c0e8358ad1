/*
 * Wraps a stored TankMixIngredient record for display and editing, copying its fields in with
 * ToViewModel and back out with FromViewModel. Loading through the model constructor or Get also
 * looks up the ingredient's Material and unit abbreviations. It then looks in the session for the
 * source that holds this ingredient: a pesticide application, a fertilizer placement, or, for
 * water materials, a session material. GetMaterialsSummaryValues later turns the first source
 * found into display strings for rate, quantity and cost. Insert, Update and Delete write through
 * the held data model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
	public class TankMixIngredientViewModel : IViewModel
	{
		/// <summary>
		/// The three unit abbreviations are set in ToViewModel only when Material is found;
		/// MaterialBaseUnit is the base unit of the applied unit's domain, or empty when that unit
		/// is unknown or has no domain.
		/// </summary>
		public string MaterialAppliedUnit;
		public string MaterialPurchaseUnit;
		public string MaterialBaseUnit;
		/// <summary>
		/// Loaded in ToViewModel by looking up TankMixId as a material id; the fertilizer branch of
		/// GetMaterialsSummaryValues reads its ConversionFactor.
		/// </summary>
		public MaterialViewModel TankMixMaterial;
		/// <summary>
		/// Name through TotalCost are display strings written only by GetMaterialsSummaryValues,
		/// not by ToViewModel.
		/// </summary>
		public string Name;
		public string AvgRate;
		public string Quantity;
		public string UnitCost;
		public string CostPerArea;
		public string TotalCost;
		/// <summary>
		/// When null, the session lookups in ToViewModel use ViewModelBag.SessionId, and 0 if that
		/// is also null.
		/// </summary>
		public long? SessionId;

		/// <summary>
		/// Record that FromViewModel fills and that Insert, Update and Delete act on.
		/// </summary>
		IDataModel model { get; set; }
		public int Id { get; set; }
		public long TankMixId { get; set; }
		public long MaterialId { get; set; }
		public double Ratio { get; set; }
		public bool ShowRatio { get; set; }
		public DateTime InsertUtc { get; set; }
		public DateTime UpdateUtc { get; set; }
		public MaterialViewModel Material { get; set; }
		public PesticideApplicationViewModel PesticideApplication { get; set; }
		public SoilPlacementActualViewModel SoilPlacementActual { get; set; }
		public WaterViewModel WaterViewModel { get; set; }

		/// <summary>
		/// Call after ToViewModel, because the summary reads the sources and unit abbreviations
		/// that loading sets.
		/// </summary>
		public void GetSummaryValues()
		{
			GetMaterialsSummaryValues();
		}

		/// <summary>
		/// Only the first non-null source (pesticide, then fertilizer, then water) fills Name,
		/// AvgRate, Quantity, CostPerArea and TotalCost. If none is set, those keep their earlier
		/// values. UnitCost is always set, as 0 when there is no Material.
		/// </summary>
		public void GetMaterialsSummaryValues()
		{
			decimal? material = 0;
			if (PesticideApplication != null)
			{
				Name = PesticideApplication.DisplayValue1;
				AvgRate = PesticideApplication.DisplayValue2;
				material = PesticideApplication.TotalMaterial;
				// Formats with "#,##0.##", so 1234.5 becomes "1,234.5", followed by the cost
				// units.
				Quantity = material.GetValueOrDefault().ToString("#,##0.##")+" "+ PesticideApplication.CostUnits;
				CostPerArea = PesticideApplication.Cost.ToString() + "/" + ViewModelBag.GetAreaUnit();
				// The total is Cost times DisplayArea, appended without rounding or a format.
				TotalCost = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + PesticideApplication.Cost * PesticideApplication.DisplayArea;
			}
			else if (SoilPlacementActual != null)
			{
				// Name comes from the first actual application and is null when that list is null
				// or empty.
				Name = SoilPlacementActual.ActualApplications?.FirstOrDefault()?.ProductString;
				AvgRate = Math.Round(SoilPlacementActual.ConvertedRate.GetValueOrDefault(), 2)+ " " + SoilPlacementActual.AcutalUnitOfMeasureString;
				// TankMixMaterial must be loaded here, because its ConversionFactor is read
				// without a null check.
				material = SoilPlacementActualViewModel.CalculateQuantityUsed(TankMixMaterial.ConversionFactor, MaterialPurchaseUnit, SoilPlacementActual.ConvertedRate, SoilPlacementActual.AcutalUnitOfMeasureString, SoilPlacementActual.DisplayArea);
				// The quantity's unit is derived from the rate unit string, not from the
				// material's purchase unit.
				Quantity = Math.Round(material.GetValueOrDefault(), 2) + " "+ ProductRate.UnitOfMeasureFromRateUnit(SoilPlacementActual.AcutalUnitOfMeasureString);
				CostPerArea = SoilPlacementActual.Cost + "/" + ViewModelBag.GetAreaUnit();
				TotalCost = ViewModelBag.GetCurrentFarmCurrencySymbol() +" "+ SoilPlacementActual.Cost * SoilPlacementActual.DisplayArea;
			}
			else if (WaterViewModel != null)
			{
				Name = WaterViewModel.Name;
				// Builds the two rate units passed to ProductRate.ConvertRate: the material's base
				// unit per hectare and its applied unit per the farm's area unit.
				String toUnit = MaterialBaseUnit + "/ha";
				String fromUnit = MaterialAppliedUnit + "/" + ViewModelBag.GetAreaUnit();
				decimal rate = MitevexConvert.ToDecimal(WaterViewModel.DefaultTargetRate.ToString());
				decimal convertedRate = ProductRate.ConvertRate(toUnit, fromUnit, rate).Rate;
				AvgRate = Math.Round(convertedRate, 2) + " "+ MaterialAppliedUnit;

				String BaseUnit = MaterialBaseUnit;
				String targetUnit = MaterialAppliedUnit;
				decimal quantity = MitevexConvert.ToDecimal(WaterViewModel.Quantity.ToString());
				// Quantity is passed to Unit.Convert with the base unit and the applied unit, then
				// rounded to 2 places.
				decimal convertedQuantity = Unit.Convert(BaseUnit, targetUnit, quantity);
				Quantity = Math.Round(convertedQuantity, 2) + " "+ MaterialAppliedUnit;

				String baseUnit = MaterialBaseUnit;
				String purchaseUnit = MaterialPurchaseUnit;
				decimal unitCost = WaterViewModel.UnitCost.GetValueOrDefault();
				// The unit cost is passed to Unit.Convert with the base unit and the purchase
				// unit; this converted cost is the value shown as CostPerArea.
				decimal convertedUnitCost = Unit.Convert(baseUnit, purchaseUnit, unitCost);
				CostPerArea = Math.Round(convertedUnitCost, 2) + "/" + ViewModelBag.GetAreaUnit();

				// The stored area is taken to be in square metres and converted to the farm's area
				// unit. A converted unit cost of 3 over a converted area of 2 gives a total of 6
				// after the currency symbol.
				String areaBaseUnit = "m2";
				String areaPurchaseUnit = ViewModelBag.GetAreaUnit();
				decimal area = WaterViewModel.Area.GetValueOrDefault();
				decimal convertedArea = Unit.Convert(areaBaseUnit, areaPurchaseUnit, area);
				TotalCost = ViewModelBag.GetCurrentFarmCurrencySymbol()+" "+Math.Round((convertedUnitCost*convertedArea),2);		
			}

			// With no Material the cost shows as 0; a cost of 12.5 shows as "12.5" followed by "
			// /" and the purchase unit.
			UnitCost = ViewModelBag.GetCurrentFarmCurrencySymbol() +" "+ (Material?.UnitCost).GetValueOrDefault().ToString("#,##0.##") + " /" + MaterialPurchaseUnit;


		}

		/// <summary>
		/// Starts with an empty record for Insert and loads nothing.
		/// </summary>
		public TankMixIngredientViewModel()
		{
			model = new TankMixIngredient();
		}

		/// <summary>
		/// SessionId is set before ToViewModel because the session lookups read it.
		/// </summary>
		public TankMixIngredientViewModel(IDataModel model, long? sessionId = null)
		{
			this.model = model;
			this.SessionId = sessionId;
			ToViewModel(model);
		}

		/// <summary>
		/// Builds a new record and leaves the held model untouched.
		/// </summary>
		public IDataModel FromViewModel()
		{
			var tmi = new TankMixIngredient();
			FromViewModel(tmi);
			return tmi;
		}

		/// <summary>
		/// Id is not copied. A model that is not a TankMixIngredient is ignored.
		/// </summary>
		public void FromViewModel(IDataModel model) 
		{
			var tmi = model as TankMixIngredient;
			if (tmi != null)
			{
				tmi.TankMixId = TankMixId;
				tmi.MaterialId = MaterialId;
				tmi.Ratio = Ratio;
				tmi.ShowRatio = ShowRatio;
				tmi.InsertUtc = InsertUtc;
				tmi.UpdateUtc = UpdateUtc;
			}
		}

		/// <summary>
		/// Does nothing unless the model is a TankMixIngredient; Id is not read from the record.
		/// </summary>
		public void ToViewModel(IDataModel model) 
		{
			var tmi = model as TankMixIngredient;
			if (tmi != null)
			{
				TankMixId = tmi.TankMixId;
				MaterialId = tmi.MaterialId;
				Ratio = tmi.Ratio;
				ShowRatio = tmi.ShowRatio;
				InsertUtc = tmi.InsertUtc;
				UpdateUtc = tmi.UpdateUtc;
				Material = MaterialViewModel.GetMaterialById((int)MaterialId);
				if (Material != null)
				{
					// Get returns IDataModel, hence the cast; a unit that is not found leaves the
					// abbreviation null.
					var uoa = (UnitOfMeasure)new UnitOfMeasure().Get(Material.AppliedUofMID);

					MaterialAppliedUnit = uoa?.Abbrev;

					var uop = (UnitOfMeasure)new UnitOfMeasure().Get(Material.PurchaseUofMID);

					MaterialPurchaseUnit = uop?.Abbrev;
					MaterialBaseUnit = GetBaseUnitForApplied(MaterialAppliedUnit);
				}

				//get pesticide, fertilizer, or water materials - which could be null
				var pesticideApps = PesticideApplicationViewModel.GetPesticideInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, TankMixId, SessionId.GetValueOrDefault(ViewModelBag.SessionId.GetValueOrDefault()), MaterialId);
				// Only the first match is kept. A reload with no match sets the source back to
				// null, so an earlier result does not linger.
				if (pesticideApps != null && pesticideApps.Count > 0)
					this.PesticideApplication = pesticideApps[0];
				else
					this.PesticideApplication = null;

				var soilPlacementActuals = SoilPlacementActualViewModel.GetFertilizersInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, TankMixId, SessionId.GetValueOrDefault(ViewModelBag.SessionId.GetValueOrDefault()), MaterialId);
				if (soilPlacementActuals != null && soilPlacementActuals.Count > 0)
					this.SoilPlacementActual = soilPlacementActuals[0];
				else
					this.SoilPlacementActual = null;

				// Water is only detected when Material is loaded. If no session material matches,
				// WaterViewModel stays as it was.
				if (PesticideApplication == null && SoilPlacementActual == null) //can only be water - no other option at this point
				{
					if (Material?.TypeID == MaterialType.Water)
					{
						var sessionMaterials = SessionMaterialViewModel.GetByCfMaterialIDAndSessionID(MaterialId, SessionId.GetValueOrDefault(ViewModelBag.SessionId.GetValueOrDefault()));
						if (sessionMaterials != null && sessionMaterials.Count > 0)
						{
							WaterViewModel = new WaterViewModel();
							// The session material's id is cast to int for the water view model.
							WaterViewModel.Id = (int)sessionMaterials[0].CfMaterialID;
							WaterViewModel.Name = Material?.Name;
							WaterViewModel.DefaultTargetRate = sessionMaterials[0].TargetRate;
							WaterViewModel.Quantity = sessionMaterials[0].Quantity;
							WaterViewModel.UnitCost = sessionMaterials[0].UnitCost;
							WaterViewModel.Area = sessionMaterials[0].Area;
						}
					}
				}

				// TankMixId is used here as a material id.
				TankMixMaterial = MaterialViewModel.GetMaterialById((int)TankMixId);
			}
		}

		/// <summary>
		/// Sets Id itself, because ToViewModel does not copy it.
		/// </summary>
		public void Get(int id)
		{
			model = new TankMixIngredient().Get(id);
			this.Id = id;
			ToViewModel(model);
		}

		/// <summary>
		/// Normalises the abbreviation through Unit.GetUnitOfMeasureAbbrev, then returns the base
		/// unit of that unit's domain.
		/// </summary>
		private String GetBaseUnitForApplied(String unitApplied)
		{
			String BaseUnit = String.Empty;

			unitApplied = Unit.GetUnitOfMeasureAbbrev(unitApplied);
			var uomObj = UnitOfMeasure.GetByAbbrev(unitApplied);
			if (uomObj != null)
			{
				if (uomObj.DomainID != null)
				{
					BaseUnit = Mitevex.Core.DataModel.UnitOfMeasure.GetBaseUnitByDomainID(uomObj.DomainID.Value);
				}
			}

			return BaseUnit;
		}

		/// <summary>
		/// Each record becomes a view model with the same session id, and each one runs its own
		/// Material and session lookups.
		/// </summary>
		public static List<TankMixIngredientViewModel> GetAllByTankMixId(long tankMixId, long? sessionId = null)
		{
			var _tmis = TankMixIngredient.GetAllByTankMixId(tankMixId);
			return _tmis.Select(x => new TankMixIngredientViewModel(x, sessionId)).ToList();
		}

		/// <summary>
		/// No session id is passed, so loading uses ViewModelBag.SessionId.
		/// </summary>
		public static TankMixIngredientViewModel GetByTankMixIdAndMaterialId(long tankMixId, long materialId)
		{
			var _tmi = TankMixIngredient.GetByTankMixIdAndMaterialId(tankMixId, materialId);
			return new TankMixIngredientViewModel(_tmi);
		}

		public static TankMixIngredientViewModel GetTankMixIngrediantBySessionMaterialId(long? sessionId, long? sessionMaterialId)
		{
			var _tmi = TankMixIngredient.GetTankMixIngrediantBySessionMaterialId(sessionId, sessionMaterialId);
			return new TankMixIngredientViewModel(_tmi);
		}
		/// <summary>
		/// Creates a record if none is held, copies the fields into it, then inserts it.
		/// </summary>
		public void Insert()
		{
			if (this.model == null)
				this.model = new TankMixIngredient();
			FromViewModel(model);
			model.Insert();
		}

		/// <summary>
		/// Relies on the model held from a constructor or Get.
		/// </summary>
		public void Update()
		{
			FromViewModel(model);
			model.Update();
		}

		public void Delete()
		{
			model.Delete();
		}
	}
}
