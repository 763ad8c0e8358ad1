/*
 * Maps FarmCommodity rows, each a farm's crop for one crop year with price, yield and budget
 * figures. It reads FieldDetail rows linked through fld_fcm_id to report a commodity's total area,
 * total actual yield, and whether every field has an actual yield. FarmCommodityFieldInfo combines
 * those field rows into total area and an area-weighted target yield, then defers to
 * FarmCommodity.IsFullyHarvested for the harvest flag. Writes go through Database.Instance, and
 * Insert sets the key before storing the row.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Update and Delete find the row through fcm_id, marked as primary key, so it must hold the
    /// stored id before they run.
    /// </summary>
    public class FarmCommodity : IDataModel
    {
        #region Properties
        public Guid sys_row_id { get; set; }
        public Byte[] sys_row_version { get; set; }

        [PrimaryKeyAttribute]
        public int fcm_id { get; set; }
        public int fcm_frm_id { get; set; }
        public int fcm_crop_year { get; set; }
        public int fcm_crop_id { get; set; }
        public string fcm_description { get; set; }
        public decimal? fcm_price_low { get; set; }
        public decimal? fcm_price_high { get; set; }
        public decimal? fcm_price_increment { get; set; }
        public decimal? fcm_yield_low { get; set; }
        public decimal? fcm_yield_high { get; set; }
        public decimal? fcm_yield_increment { get; set; }
        public string fcm_fut_symbol { get; set; }
        public decimal? fcm_price_budgeted { get; set; }
        public decimal? fcm_yield_budgeted { get; set; }
        public int? fcm_yum_id { get; set; }
        public int? fcm_yum_cmp_id { get; set; }
        public int? fcm_csu_id { get; set; }
        public decimal? fcm_acres_budgeted { get; set; }
        public decimal? fcm_area_budgeted { get; set; }
        public string fcm_color { get; set; }
        public int? fcm_csu_id_futures { get; set; }
        public int? fcm_csu_id_budgeted { get; set; }
        public int? fcm_csu_id_default { get; set; }
        public decimal? fcm_basis { get; set; }
        #endregion

        #region Constructor

        public FarmCommodity() { }

        #endregion

        #region Helper Methods

        /// <summary>
        /// An id with no matching row makes the [0] index throw ArgumentOutOfRangeException.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<FarmCommodity>("Select * from FarmCommodity where fcm_id = ?", id)[0];
        }

        public static List<FarmCommodity> GetAll()
        {
            return Database.Instance.Query<FarmCommodity>("Select * from FarmCommodity ");
        }

        public static List<FarmCommodity> GetAllForFarmAndYear(int farmId, int year)
        {
            return Database.Instance.Query<FarmCommodity>("Select * from FarmCommodity where fcm_frm_id = ? and fcm_crop_year = ? ", farmId, year);
        }

        /// <summary>
        /// This returns false when at least one field linked to the commodity still has no actual
        /// yield, else true (also for a commodity with no fields).
        /// </summary>
        public static bool IsFullyHarvested(int fcm_id)
        {
            // Only whether any row comes back matters; each row is a field of the commodity that
            // still lacks fld_actual_yield.
            if (Database.Instance.Query<SqlLiteDataWrapper>(
                @"SELECT fld_id as IntVal FROM FieldDetail WHERE fld_fcm_id = ? 
                AND fld_actual_yield IS NULL ", fcm_id).Count > 0)
            {
                return false;
            }

            return true;
        }

        public static decimal GetActualAcres(int fcm_id)
        {
            // A SUM without GROUP BY yields one row, holding NULL, even when no field matches, so
            // the 0 fallback below runs only if the result list itself is empty.
            var actualAcres = Database.Instance.Query<SqlLiteDataWrapper>(
                @"SELECT SUM(fld_area) as DecimalVal FROM FieldDetail WHERE fld_fcm_id = ? ", fcm_id);
            if (actualAcres.Count > 0)
            {
                return actualAcres[0].DecimalVal;
            }

            return 0;
        }
        /// <summary>
        /// SUM skips fields whose fld_actual_yield is null, so a partly harvested commodity returns
        /// only the harvested part.
        /// </summary>
        public static decimal GetActualYield(int fcm_id)
        {
            var actualYield = Database.Instance.Query<SqlLiteDataWrapper>(
                @"SELECT SUM(fld_actual_yield) as DecimalVal FROM FieldDetail WHERE fld_fcm_id = ? ", fcm_id);

            if (actualYield.Count > 0)
            {
                return actualYield[0].DecimalVal;
            }

            return 0;
        }


        public static decimal GetTotalPriceChange(int frmId, int cropYear)
        {
            Database.Instance.Query<SqlLiteDataWrapper>(
                @"SELECT fcm_id, ifNull(fcm_fut_symbol,cct_futures_symbol) as futures_symbol, fcm_price_increment, fcm_price_budgeted
            FROM ADS_FarmCommodities 
            JOIN AGR_CodeCropTypes on fcm_crop_id = cct_id and cct_cmp_id = -1 
            WHERE fcm_frm_id = ?  
            AND fcm_crop_year = ? ", frmId, cropYear);
            return 5;
        }

        public void Insert()
        {
            // fcm_id is assigned from GetNextNegativeId before the insert, so the stored row and
            // this object share the key.
            this.fcm_id = Database.Instance.GetNextNegativeId("FarmCommodity", "fcm_id");
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Lists the columns up to fcm_csu_id in a fixed order; fcm_acres_budgeted and the columns
        /// after it, and the sys_row fields, are not included.
        /// </summary>
        public string ToString()
        {
            return (string.Format(
                @"fcm_id = {0}, fcm_frm_id = {1}, fcm_crop_year = {2}, fcm_crop_id = {3}, fcm_description = {4}, fcm_price_low = {5}, fcm_price_high = {6}, fcm_price_increment = {7}, fcm_yield_low = {8}, fcm_yield_high = {9}, fcm_yield_increment = {10}, fcm_fut_symbol = {11}, fcm_price_budgeted = {12}, fcm_yield_budgeted = {13}, fcm_yum_id = {14}, fcm_yum_cmp_id = {15}, fcm_csu_id = {16} "
                , fcm_id, fcm_frm_id, fcm_crop_year, fcm_crop_id, fcm_description, fcm_price_low, fcm_price_high, fcm_price_increment, fcm_yield_low, fcm_yield_high, fcm_yield_increment, fcm_fut_symbol, fcm_price_budgeted, fcm_yield_budgeted, fcm_yum_id, fcm_yum_cmp_id, fcm_csu_id ));
        }
        #endregion
    }

    /// <summary>
    /// Aggregate of a commodity's fields, built by GetByCommodityId; its query maps fld_area and
    /// fld_target_yield onto the two properties of each row.
    /// </summary>
    public class FarmCommodityFieldInfo
    {
        public decimal ActualArea { get; set; }
        public decimal TargetYield { get; set; }

        public static FarmCommodityFieldInfo GetByCommodityId(int fcm_id)
        {
            FarmCommodityFieldInfo result = new FarmCommodityFieldInfo();

            var fData = Database.Instance.Query<FarmCommodityFieldInfo>(
                @"SELECT fld_area as ActualArea, fld_target_yield as TargetYield FROM FieldDetail WHERE fld_fcm_id = ? ", fcm_id);
            
            if (fData.Count > 0)
            {
                foreach (FarmCommodityFieldInfo field in fData)
                {
                    result.HasFieldsAssigned = true;
                    result.ActualArea += field.ActualArea;
                    // During the loop TargetYield holds the running sum of area times target,
                    // which becomes an average after the loop. For example, fields of area 10 and
                    // 30 with targets 50 and 70 give 500 + 2100 = 2600 over area 40, an average of
                    // 65.
                    result.TargetYield += (field.ActualArea * field.TargetYield);

                    // IsFullyHarvested starts false as a bool default, so this only restates false
                    // for fields with a zero target.
                    if (field.TargetYield == 0)
                    {
                        result.IsFullyHarvested = false;
                    }
                }

                // The division is skipped when the total area is zero, which leaves TargetYield as
                // the weighted sum.
                if (result.HasFieldsAssigned && result.ActualArea > 0)
                {
                    result.TargetYield = result.TargetYield / result.ActualArea;
                }

                // With a positive average target, the commodity is fully harvested when every field
                // has an actual yield. This overrides the false set in the loop above for any field
                // with a zero target.
                if (result.TargetYield > 0)
                    result.IsFullyHarvested = FarmCommodity.IsFullyHarvested(fcm_id);

                return result;
            }
            else
            {
                // With no linked fields, all values are zero and both flags are false, the same as
                // a new default instance.
                return new FarmCommodityFieldInfo { ActualArea = 0, TargetYield = 0, HasFieldsAssigned = false, IsFullyHarvested = false };
            }
        }
        /// <summary>
        /// Set by GetByCommodityId, which makes it true once any field row is read.
        /// </summary>
        public bool HasFieldsAssigned;
        public bool IsFullyHarvested;
    }
}
