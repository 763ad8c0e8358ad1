/*
 * Wraps a stored TankMix record, which is tied to a material, together with view models for its
 * ingredients. ToViewModel loads the mix's Material and then its ingredients, passing MaterialId
 * as the tank-mix id. The display and default-rate properties are recomputed from Material on each
 * read, and per-hectare rates are converted when the farm area unit is acres. CalculateUnitCost
 * sums the ingredients' costs. Insert, Update and Delete go through the held data model.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
	public class TankMixViewModel : IViewModel, ISearchable
	{
		/// <summary>
		/// Filled by ToViewModel; CalculateUnitCost iterates it, so it must be set first.
		/// </summary>
		public List<TankMixIngredientViewModel> TankMixIngrediants;
		IDataModel model { get; set; }

		public int Id { get; set; }
		public long MaterialId { get; set; }
		public string Carrier { get; set; }
		public bool Definition { get; set; }
		public double Amount { get; set; }
		public DateTime InsertUtc { get; set; }
		public DateTime UpdateUtc { get; set; }

		public MaterialViewModel Material { get; set; }

		public string DisplayValue1 {
			get
			{
				if (Material !=null)
				{
					return Material.Name;
				}
				return "";
			}
		}
		/// <summary>
		/// Recomputed on every read; null when there is no Material.
		/// </summary>
		public string DisplayValue2 {
			get
			{
				return GetTankMixDefaultRate();
			}
		}
		/// <summary>
		/// DisplayValue3 and SearchDate always return null.
		/// </summary>
		public string DisplayValue3 {
			get
			{
				return null;
			}
		}
		public DateTime? SearchDate {
			get
			{
				return null;
			}
		}

		public decimal? DefaultRateValue
		{
			get
			{
				return GetDefaultRateValue();
			}
		}

		public string DefaultRateUnit
		{
			get
			{
				return GetDefaultRateUnit();
			}
		}

		/// <summary>
		/// A value of 12.5 with unit "L/ac" gives "12.5 L/ac". With the "#.##" format, 0 gives an
		/// empty number and 0.5 gives ".5".
		/// </summary>
		private String GetTankMixDefaultRate()
		{
			if (DefaultRateValue != null)
			{
				return DefaultRateValue.Value.ToString("#.##") + " " + DefaultRateUnit;
			}
			return null;
		}
		/// <summary>
		/// Reads DefaultTargetRate through its string form. The rate is converted from per hectare
		/// to per acre only when the area unit is "ac", then rounded to 2 places. Returns null
		/// without a Material.
		/// </summary>
		public decimal? GetDefaultRateValue()
		{
			decimal? Value = null;
			if (Material !=null)
			{
				var uom = (UnitOfMeasure)new UnitOfMeasure().Get(Material.AppliedUofMID);
				Value = MitevexConvert.ToDecimal(Material.DefaultTargetRate.ToString());
				if (ViewModelBag.GetAreaUnit() == "ac")
                {
					var pr = ProductRate.ConvertRate(uom?.Abbrev + "/ha", uom?.Abbrev + "/ac", Value.GetValueOrDefault());
					Value = pr.Rate;
                }
			}
			if (Value != null)
			{
				return Math.Round(Value.Value, 2);
			}
			return null;
		}

		/// <summary>
		/// Reads Material without a null check. GetTankMixDefaultRate calls it only after a
		/// non-null value, which implies Material is set.
		/// </summary>
		public string GetDefaultRateUnit()
		{
			var uom = (UnitOfMeasure)new UnitOfMeasure().Get(Material.AppliedUofMID);
			return uom?.Abbrev +"/"+ViewModelBag.GetAreaUnit();
		}

		public TankMixViewModel()
		{
			model = new TankMix();
		}

		public TankMixViewModel(IDataModel model)
		{
			this.model = model;
			ToViewModel(model);
		}

		public IDataModel FromViewModel()
		{
			var tm = new TankMix();
			FromViewModel(tm);
			return tm;
		}
		public void FromViewModel(IDataModel model)
		{
			var tm = model as TankMix;
			if (tm != null)
			{
				tm.MaterialId = MaterialId;
				tm.Carrier = Carrier;
				tm.Definition = Definition;
				tm.Amount = Amount;
				tm.InsertUtc = InsertUtc;
				tm.UpdateUtc = UpdateUtc;
			}
		}
		public void ToViewModel(IDataModel model)
		{
			var tm = model as TankMix;
			if (tm != null)
			{
				MaterialId = tm.MaterialId;
				Carrier = tm.Carrier;
				Definition = tm.Definition;
				Amount = tm.Amount;
				InsertUtc = tm.InsertUtc;
				UpdateUtc = tm.UpdateUtc;
				Material = MaterialViewModel.GetMaterialById((int)MaterialId);
				// Ingredients are loaded by MaterialId with no session id, so they use
				// ViewModelBag.SessionId.
				TankMixIngrediants = TankMixIngredientViewModel.GetAllByTankMixId(MaterialId);
			}
		}

		/// <summary>
		/// Sets Id itself, because ToViewModel does not copy it.
		/// </summary>
		public void Get(int id) {
			model = new TankMix().Get(id);
			this.Id = id;
			ToViewModel(model);
		}

		/// <summary>
		/// A null result from the data layer gives an empty list.
		/// </summary>
		public static List<TankMixViewModel> GetAllTankMixesByFarmId(int farmId)
		{
			var _tms = TankMix.GetAllTankMixesByFarmId(farmId);
			if (_tms != null)
				return _tms.Select(x => new TankMixViewModel(x)).ToList();
			else
				return new List<TankMixViewModel>();

		}

		public static TankMixViewModel GetByMaterialId(long materialId)
		{
			var _tm = TankMix.GetByMaterialId(materialId);
			return new TankMixViewModel(_tm);
		}

		/// <summary>
		/// An area of 2.5 and a rate of 4 give "10"; 1234.567 would show as "1,234.57".
		/// </summary>
		public static String CalculateQuantityUsed(decimal area, decimal rate)
		{

			var temp = area  * rate;
			return temp.ToString("#,##0.##");
		}

		/// <summary>
		/// Sums ratio × unit cost for each ingredient, converted from base unit to purchase unit.
		/// The sum is then converted from the rate's unit to the first non-empty base unit.
		/// Requires TankMixIngrediants to be set; an ingredient with no Material counts as no cost.
		/// </summary>
		public Tuple<String, String> CalculateUnitCost(String rateUnit)
		{
			decimal var = 0;
			String BaseUnit = String.Empty;

			foreach (TankMixIngredientViewModel tmi in TankMixIngrediants)
			{
				// Ratio times unit cost, with 0 for an ingredient without a Material, is passed
				// through a string to become a decimal.
				double ratio = tmi.Ratio * (tmi.Material?.UnitCost).GetValueOrDefault();
				var = var + Unit.Convert(tmi.MaterialBaseUnit, tmi.MaterialPurchaseUnit, MitevexConvert.ToDecimal(ratio.ToString()));

				// BaseUnit is the first non-empty base unit among the ingredients; it stays empty
				// if there is none.
				if (String.IsNullOrEmpty(BaseUnit))
				{
					BaseUnit = tmi.MaterialBaseUnit;
				}
			}

			var R_Unit = ProductRate.UnitOfMeasureFromRateUnit(rateUnit);

			var convVar = Unit.Convert(R_Unit, BaseUnit, MitevexConvert.ToDecimal(var.ToString()));

			// Ratios 0.5 and 2 with unit costs 10 and 3 add up to 5 + 6 = 11 before the unit
			// conversions. The result is returned with the unit taken from rateUnit.
			return Tuple.Create(convVar.ToString("#,##0.##"), R_Unit);
		}

		public void Insert()
		{
		    if (this.model == null)
				this.model = new TankMix();
			FromViewModel(model);
			model.Insert();
		}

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
