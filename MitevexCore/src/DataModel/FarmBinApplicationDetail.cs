/*
 * Maps bin application records, keyed by fbd_id, to a SQLite table and runs their reads and writes
 * through the shared Database.Instance connection. Reads build fresh objects from SQL, while
 * Insert, Update and Delete pass the current object itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;


namespace Mitevex.Core.DataModel
{
    public class FarmBinApplicationDetail: IDataModel
    {
        /// <summary>
        /// The PrimaryKey attribute tells SQLite.Net which column identifies a row, so Get can
        /// match at most one record.
        /// </summary>
        [PrimaryKey]
        public int fbd_id { get; set; }
        public int fbd_fbn_id { get; set; }
        public int fbd_crop_year { get; set; }
        public string fbd_type { get; set; }
        public DateTime fbd_datetime_start { get; set; }
        public DateTime? fbd_datetime_end { get; set; }
        public int? fbd_temperature { get; set; }
        public string fbd_temperature_unit { get; set; }
        public string fbd_applicator_name { get; set; }
        public string fbd_applicator_license { get; set; }
        public string fbd_applicator_comments { get; set; }
        public string fbd_lot_number { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Reads no fields of this instance and returns a new object for the matching row, or null
        /// when none exists.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FarmBinApplicationDetail> result = Database.Instance.Query<FarmBinApplicationDetail>("select * from FarmBinApplicationDetail where fbd_id = ?", id); ;

            if (result.Count > 0)
            {
                return result[0];
            }

            return null;
        }

        /// <summary>
        /// Filters on both bin and crop year, so the same bin in another year is left out. When
        /// nothing matches it returns null rather than an empty list, so callers must check before
        /// iterating.
        /// </summary>
        public static List<FarmBinApplicationDetail> GetByFarmBinId(int farmBinId, int cropYear)
        {
            List<FarmBinApplicationDetail> result = Database.Instance.Query<FarmBinApplicationDetail>("select * from FarmBinApplicationDetail where fbd_fbn_id = ? and fbd_crop_year = ?", farmBinId, cropYear);

            if (result.Count > 0)
            {
                return result;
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
