using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The market position of one commodity in a crop year, in the unit the sheet shows: the
    /// production expected (from its fields' target yields, or its budget) and harvested, what
    /// its contracts have sold and at what price and basis, and what is left to sell. Percentages
    /// are of the production available for sale (0 to 100).
    /// </summary>
    public class MarketPositionViewModel
    {
        public int CommodityId { get; private set; }
        public int CropYear { get; private set; }
        public string Unit { get; private set; }

        public string CropDescription { get; private set; }
        public decimal ExpProduction { get; private set; }
        public decimal HarProduction { get; private set; }
        public decimal TotalAvailbleForSale { get; private set; }
        public decimal AveragePrice { get; private set; }
        public decimal Priced { get; private set; }
        public decimal AverageBasis { get; private set; }
        public decimal BasisLockedIn { get; private set; }
        public decimal AverageNetPrice { get; private set; }
        public decimal TotalSold { get; private set; }
        public decimal TotalSoldPercent { get; private set; }
        public decimal BalanceToSell { get; private set; }

        public MarketPositionViewModel(int commodityId, int cropYear, string unit)
        {
            CommodityId = commodityId;
            CropYear = cropYear;
            Unit = unit;
            Calculate();
        }

        private void Calculate()
        {
            var row = Database.Instance.Query<FarmCommodity>("select * from FarmCommodity where fcm_id = ?", CommodityId).FirstOrDefault();
            if (row == null)
            {
                CropDescription = string.Empty;
                return;
            }
            var commodity = new FarmCommodityViewModel(row, true);
            CropDescription = !string.IsNullOrEmpty(commodity.Description) ? commodity.Description : (commodity.CropString ?? string.Empty);
            var bushelToTonne = commodity.BushelToTonne;

            ExpProduction = ConvertVolume(commodity.BudgetUnit, commodity.ExpProduction.GetValueOrDefault(0M), bushelToTonne);

            // Harvested: each field's actual yield (per area) times its area, in the yield's unit.
            var harvested = Database.Instance.Query<SqlLiteDataWrapper>(
                "select sum(fld_actual_yield * fld_area) as DecimalVal from FieldDetail where fld_fcm_id = ? and fld_actual_yield is not null", CommodityId).FirstOrDefault();
            HarProduction = ConvertVolume(commodity.YieldUnitOfMeasureString, harvested?.DecimalVal ?? 0M, bushelToTonne);

            TotalAvailbleForSale = commodity.IsFullyHarvested && HarProduction > 0 ? HarProduction : ExpProduction;

            var contracts = Database.Instance.Query<FarmContract>(
                "select * from FarmContract where fcn_fcm_id = ? and fcn_deleted = 0", CommodityId) ?? new List<FarmContract>();

            decimal sold = 0, pricedVolume = 0, priceSum = 0, basisVolume = 0, basisSum = 0, netSum = 0;
            foreach (var contract in contracts)
            {
                var volume = ConvertVolume(contract.fcn_VolumeUnit, contract.fcn_Volume.GetValueOrDefault(0M), bushelToTonne);
                sold += volume;
                // A price per contract unit becomes a price per sheet unit.
                var perUnit = ConvertVolume(Unit, 1M, bushelToTonne, contract.fcn_VolumeUnit);
                if (contract.fcn_Price.HasValue && contract.fcn_Price.Value != 0)
                {
                    var price = contract.fcn_Price.Value * perUnit;
                    pricedVolume += volume;
                    priceSum += price * volume;
                    var net = (contract.fcn_Price.Value - contract.fcn_FreightCost.GetValueOrDefault(0M)
                        - contract.fcn_Discounts.GetValueOrDefault(0M) + contract.fcn_Incentives.GetValueOrDefault(0M)) * perUnit;
                    netSum += net * volume;
                }
                if (contract.fcn_Basis.HasValue && contract.fcn_Basis.Value != 0)
                {
                    basisVolume += volume;
                    basisSum += contract.fcn_Basis.Value * perUnit * volume;
                }
            }

            TotalSold = sold;
            AveragePrice = pricedVolume > 0 ? priceSum / pricedVolume : 0;
            AverageNetPrice = pricedVolume > 0 ? netSum / pricedVolume : 0;
            AverageBasis = basisVolume > 0 ? basisSum / basisVolume : 0;
            Priced = Percent(pricedVolume);
            BasisLockedIn = Percent(basisVolume);
            TotalSoldPercent = Percent(sold);
            BalanceToSell = TotalAvailbleForSale - TotalSold;
        }

        private decimal Percent(decimal volume)
        {
            return TotalAvailbleForSale > 0 ? volume / TotalAvailbleForSale * 100 : 0;
        }

        /// <summary>
        /// The volume from its unit into the sheet's unit (or the given one); a missing unit leaves
        /// the value as it is.
        /// </summary>
        private decimal ConvertVolume(string fromUnit, decimal value, decimal? bushelToTonne, string toUnit = null)
        {
            toUnit = toUnit ?? Unit;
            if (string.IsNullOrEmpty(fromUnit) || string.IsNullOrEmpty(toUnit) || string.Equals(fromUnit, toUnit, StringComparison.OrdinalIgnoreCase))
            {
                return value;
            }
            return Util.Unit.Convert(fromUnit, toUnit, value, null, bushelToTonne);
        }
    }
}
