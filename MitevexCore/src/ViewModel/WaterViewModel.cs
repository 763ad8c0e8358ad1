/*
 * Builds the water entry of a tank mix for display. CreateWaterApplicationForTankMixSelected
 * derives a per-hectare target rate, a unit cost, an area in square metres and a default quantity
 * from a selected tank mix and one of its ingredients. UpdateDefaultTargetRate later recomputes
 * the rate and quantity for a new mix rate, reusing the Area that the first call stored.
 */
using System;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class WaterViewModel : IViewModel
    {
        #region properties
        public int Id { get; set; }
        public string Name { get; set; }
        public double? DefaultTargetRate { get; set; }
        public double Quantity { get; set; }
        public decimal? UnitCost { get; set; }
        public decimal? Area { get; set; }
        public string BaseUnit { get; set; }
        #endregion
        #region interface To/From imlementations

        public IDataModel FromViewModel()
        {
            return null;
        }

        public void FromViewModel(IDataModel model)
        {
        }

        public void ToViewModel(IDataModel model)
        {
        }

        public void Get(int id)
        {
        }

        public void Insert()
        {
        }

        public void Update()
        {
        }

        public void Delete()
        {
        }
        #endregion

        public static WaterViewModel CreateWaterApplicationForTankMixSelected(TankMixViewModel selectedTankMix, 
            TankMixIngredientViewModel selectedTankMixIngrediant,
            decimal displayArea)
        {
            var wt = new WaterViewModel();
            wt.Id = (int)selectedTankMixIngrediant.Material?.ID;
            wt.Name = selectedTankMixIngrediant.Material?.Name;
            // Water rate is the mix rate scaled by the ingredient's ratio. For example, a default
            // rate of 200 with a ratio of 0.5 gives 100, still expressed in the tank mix's rate
            // unit.
            var waterRateValue = selectedTankMix.DefaultRateValue.GetValueOrDefault() * MitevexConvert.ToDecimal(selectedTankMixIngrediant.Ratio.ToString());
            // The target unit is always per hectare in the material's base unit, so a base unit of
            // L gives L/ha.
            var rateUnit = selectedTankMixIngrediant.MaterialBaseUnit + "/ha";
            wt.BaseUnit = rateUnit;
            wt.DefaultTargetRate = MitevexConvert.ToDouble(ProductRate.ConvertRate(selectedTankMix.DefaultRateUnit, rateUnit, waterRateValue).Rate.ToString());
            wt.UnitCost = PurchaseUnitConvert.Convert(selectedTankMixIngrediant.MaterialBaseUnit, selectedTankMixIngrediant.MaterialPurchaseUnit, MitevexConvert.ToDecimal(selectedTankMixIngrediant.Material?.UnitCost.ToString()));
            // Area is kept in square metres so that UpdateDefaultTargetRate can convert it back to
            // hectares without knowing the display unit.
            wt.Area = Unit.Convert(ViewModelBag.GetAreaUnit(), "m2", displayArea);
            // Quantity is the rate times the area in hectares, so 100 L/ha over 2.5 ha gives 250.
            wt.Quantity = wt.DefaultTargetRate.GetValueOrDefault() * MitevexConvert.ToDouble(Unit.Convert(ViewModelBag.GetAreaUnit(), "ha", displayArea).ToString());//default quantity (target rate * dispaly area )
            return wt;
        }

        /// <summary>
        /// Finds the ingredient whose MaterialId equals this Id. If none matches, ingredient is
        /// null and the rate unit becomes just "/ha". It relies on Area already being set in square
        /// metres, and a null Area is passed on as 0.
        /// </summary>
        public void UpdateDefaultTargetRate(TankMixViewModel selectedTankMix, List<TankMixIngredientViewModel> selectedTankMixIngredients, decimal rateValue)
        {
            var ingredient = selectedTankMixIngredients.Where(x => x.MaterialId == this.Id).FirstOrDefault();
            var waterRateValue = rateValue * MitevexConvert.ToDecimal(ingredient?.Ratio.ToString());
            var rateUnit = (ingredient?.MaterialBaseUnit) + "/ha";
            this.DefaultTargetRate = MitevexConvert.ToDouble(ProductRate.ConvertRate(selectedTankMix.DefaultRateUnit, rateUnit, waterRateValue).Rate.ToString());
            this.Quantity = this.DefaultTargetRate.GetValueOrDefault() *
                MitevexConvert.ToDouble(Unit.Convert("m2", "ha", this.Area.GetValueOrDefault()).ToString());
        }
    }
}
