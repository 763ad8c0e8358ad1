/*
 * Stores each product applied within an application detail, linked to its parent by fbp_fbd_id and
 * to a pesticide by fbp_pst_id. It reads and writes itself through Database.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;


namespace Mitevex.Core.DataModel
{
    public class FarmBinApplicationProduct: IDataModel
    {
        [PrimaryKey]
        public int fbp_id { get; set; }
        public int fbp_fbd_id { get; set; }
        public int fbp_pst_id { get; set; }
        public decimal fbp_rate { get; set; }
        public string fbp_rate_unit { get; set; }
        public string fbp_comments { get; set; }
        /// <summary>
        /// Cost and total material may be null, which stays distinct from a zero amount.
        /// </summary>
        public decimal? fbp_cost { get; set; }
        public decimal? fbp_cost_per_unit { get; set; }
        public string fbp_cost_unit { get; set; }
        public decimal? fbp_total_material { get; set; }
        public string fbp_target_pest { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Builds a new object from the row with this fbp_id, or returns null. The instance it is
        /// called on is not changed.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FarmBinApplicationProduct> result = Database.Instance.Query<FarmBinApplicationProduct>("select * from FarmBinApplicationProduct where fbp_id = ?", id); ;

            if (result.Count > 0)
            {
                return result[0];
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

        /// <summary>
        /// Unlike FarmBinApplicationDetail.GetByFarmBinId, an empty result comes back as a new
        /// empty list and never as null, so callers can loop over it without a check.
        /// </summary>
        public static List<FarmBinApplicationProduct> GetByApplicationDetailId(int id)
        {
            List<FarmBinApplicationProduct> result = Database.Instance.Query<FarmBinApplicationProduct>("select * from FarmBinApplicationProduct where fbp_fbd_id = ?", id);

            if (result.Count > 0)
            {
                return result;
            }

            return new List<FarmBinApplicationProduct>();
        }
    }
}
