/*
 * Holds yield targets and budgets for one field in one crop year, and offers static lookups of the
 * budgeted yield and its unit for a field-and-year pair. Both lookups read only the first matching
 * row. Writes pass through Database.Instance and match rows on sys_row_id.
 */
using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class FieldYieldData : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fyd_id { get; set; }
        public int fyd_fld_id { get; set; }
        public int fyd_crop_year { get; set; }
        public int? fyd_second_crop { get; set; }
        public decimal? fyd_target_yield { get; set; }
        public int? fyd_u_of_m { get; set; }
        public decimal? fyd_target_moisture { get; set; }
        public decimal? fyd_target_price { get; set; }
        public decimal? fyd_budgeted_yield { get; set; }
        /// <summary>
        /// Returns null without querying, so generic IDataModel.Get callers receive no row for this
        /// type.
        /// </summary>
        public IDataModel Get(int Id)
        {
            return null;
        }

        public static decimal? GetBudgetedYield(int fieldId, int cropYear)
        {
            // The result is null either when no row exists for the pair or when the first row's
            // fyd_budgeted_yield is null.
            var fieldYields = Database.Instance.Query<FieldYieldData>("Select * from FieldYieldData where fyd_fld_id = ? and fyd_crop_year = ?", fieldId, cropYear);
            if (fieldYields != null && fieldYields.Count > 0)
            {
                return fieldYields[0].fyd_budgeted_yield;
            }

            return null;
        }

        public static decimal? GetBudgetedYieldUnitID(int fieldId, int cropYear)
        {
            var fieldYields = Database.Instance.Query<FieldYieldData>("Select * from FieldYieldData where fyd_fld_id = ? and fyd_crop_year = ?", fieldId, cropYear);
            if (fieldYields != null && fieldYields.Count > 0)
            {
                var unitOfM = fieldYields[0].fyd_u_of_m;
                // The int? unit id is widened to decimal?, so fyd_u_of_m 3 returns 3m; null comes
                // back when there is no row or no unit.
                if (unitOfM != null) return unitOfM;
            }

            return null;
        }

        public void Insert()
        {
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
    }
}
