/*
 * Maps ProductApplicationDetail rows, keyed by pad_id, and runs its lookups through
 * Database.Instance: by id, by linked field report, by field and crop year, and by a list of ids.
 * Single-row lookups return null when nothing matches. Insert, Update and Delete write the object
 * itself. The report-deletion helper goes through Update, so each linked row stays in the table
 * and only loses its report link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class ProductApplicationDetail : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public int pad_id { get; set; }

        public int pad_fld_id { get; set; }

        public int pad_crop_year { get; set; }

        public int? pad_second_crop { get; set; }

        public decimal? pad_acres { get; set; }

        public DateTime? pad_datetime_start { get; set; }

        public DateTime? pad_datetime_end { get; set; }

        public string pad_crop_stage { get; set; }

        public string pad_weather { get; set; }

        public string pad_temp { get; set; }

        public string pad_temp_units { get; set; }

        public string pad_wind_speed { get; set; }

        public string pad_wind_speed_units { get; set; }

        public string pad_wind_direction { get; set; }

        public string pad_sensitive_area { get; set; }

        public string pad_sensitive_area_text { get; set; }

        public decimal? pad_spray_volume { get; set; }

        public string pad_spray_volume_units { get; set; }

        public string pad_applicator_name { get; set; }

        public string pad_applicator_license { get; set; }

        public string pad_applicator_comments { get; set; }

        public string pad_application_type { get; set; }

        /// <summary>
        /// Link to a field report. It is nullable because
        /// UpdateProductApplicationDetailForReportDeletion sets it to null on every row carrying a
        /// given report id.
        /// </summary>
        public int? pad_frp_id { get; set; }

        public string pad_vec_src { get; set; }

        public string pad_transaction_id { get; set; }

        public DateTime? pad_transaction_date { get; set; }

        public string pad_transaction_user { get; set; }

        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public decimal? pad_area { get; set; }

        public long? pad_ssn_id { get; set; }

        public bool pad_hide_from_product_selection { get; set; }

        public ProductApplicationDetail()
        {
        }

        /// <summary>
        /// Runs the same query as GetById and returns the result through the IDataModel interface.
        /// </summary>
        public IDataModel Get(int id)
        {
            var results = Database.Instance.Query<ProductApplicationDetail>("Select * from ProductApplicationDetail where pad_id = ?", id);
            if (results.Count > 0)
            {
                return results[0];
            }

            return null;
        }

        public static ProductApplicationDetail GetById(int id)
        {
            var results = Database.Instance.Query<ProductApplicationDetail>("Select * from ProductApplicationDetail where pad_id = ?", id);
            if (results.Count > 0)
            {
                return results[0];
            }

            return null;
        }

        /// <summary>
        /// Several rows can share a report id, and the query has no ordering, so SQLite decides
        /// which one comes back. Returns null when none match.
        /// </summary>
        public static ProductApplicationDetail GetByReportId(int fieldReportId)
        {
            var objects = Database.Instance.Query<ProductApplicationDetail>("Select * from ProductApplicationDetail where pad_frp_id = ?", fieldReportId);
            if (objects != null && objects.Count > 0)
            {
                return objects[0];
            }

            return null;
        }

        /// <summary>
        /// Matching rows are kept and only unlinked: each row whose pad_frp_id equals the report id
        /// has the link cleared and is saved with its own Update call. When no row matches, nothing
        /// is written.
        /// </summary>
        public static void UpdateProductApplicationDetailForReportDeletion(int fieldReportId)
        {
            var objects = Database.Instance.Query<ProductApplicationDetail>("Select * from ProductApplicationDetail where pad_frp_id = ?", fieldReportId);
            if (objects != null && objects.Count > 0)
            {
                foreach (var obj in objects)
                {
                    obj.pad_frp_id = null;
                    obj.Update();
                }
            }
        }

        /// <summary>
        /// Sorts by newest start time first. Rows with a null pad_datetime_start come last, because
        /// SQLite orders NULL lowest and desc reverses that.
        /// </summary>
        public static List<ProductApplicationDetail> GetAllByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            return Database.Instance.Query<ProductApplicationDetail>(@"Select pad_ssn_id, * from ProductApplicationDetail
                    where pad_fld_id = ? and pad_crop_year = ? order by pad_datetime_start desc", fieldId, cropYear);
        }

        /// <summary>
        /// Returns one row per operation. Rows that share tsk_operation_group_id collapse together;
        /// otherwise rows that share tsk_id collapse; otherwise each pad_id stands alone, and
        /// SQLite picks which row of a group supplies the columns. The bound values are field, crop
        /// year, pta_type "A" and task statuses 2 and 3. Only details with a PesticideApplication
        /// of type "A" remain, and any operation group holding a task in status 2 or 3 is dropped
        /// entirely. The ISNULL branch keeps ungrouped rows, because NOT IN on a null value does
        /// not match.
        /// </summary>
        public static List<ProductApplicationDetail> GetAllByFieldIdAndCropYearForMultiSessions(
            int fieldId, int cropYear)
        {
            return Database.Instance.Query<ProductApplicationDetail>(@"Select pad.* from ProductApplicationDetail pad
                    left join Session on pad_ssn_id = ssn_id
                    left join SessionTask on ssn_tsk_id = tsk_id
                    left join PesticideApplication on pta_pad_id = pad_id
                    where pad_fld_id = ? and pad_crop_year = ? and pta_type = ? 
                    and (tsk_operation_group_id ISNULL 
						or (tsk_operation_group_id not in
								(select tsk_operation_group_id from SessionTask 
								left join Session on ssn_tsk_id = tsk_id
								where tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?))))
                    group by ifnull(tsk_operation_group_id, ifnull(tsk_id, pad_id)) order by pad_datetime_start desc",
                fieldId, cropYear, "A", 2, 3);
        }

        /// <summary>
        /// The ids are ints joined into the IN list; for example, [4, 9] gives "pad_id in (4,9)".
        /// Null or empty input returns an empty list without querying.
        /// </summary>
        public static List<ProductApplicationDetail> GetAllByIds(List<int> ids)
        {
            if (ids != null && ids.Count > 0)
            {
                return Database.Instance.Query<ProductApplicationDetail>(
                    "Select pad_ssn_id, * from ProductApplicationDetail where pad_id in (" + string.Join(",", ids) + ")");
            }

            return new List<ProductApplicationDetail>();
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
        /// Prints every column except pad_acres, pad_ssn_id and pad_hide_from_product_selection.
        /// pad_area sits at index 4, and null values print as empty text.
        /// </summary>
        public string ToString()
        {
            return string.Format("pad_id = {0}, pad_fld_id = {1}, pad_crop_year = {2}, pad_second_crop = {3}, pad_area = {4}, pad_datetime_start = {5}, pad_datetime_end = {6}, pad_crop_stage = {7}, pad_weather = {8}, pad_temp = {9}, pad_temp_units = {10}, pad_wind_speed = {11}, pad_wind_speed_units = {12}, pad_wind_direction = {13}, pad_sensitive_area = {14}, pad_sensitive_area_text = {15}, pad_spray_volume = {16}, pad_spray_volume_units = {17}, pad_applicator_name = {18}, pad_applicator_license = {19}, pad_applicator_comments = {20}, pad_application_type = {21}, pad_frp_id = {22}, pad_vec_src = {23}, pad_transaction_id = {24}, pad_transaction_date = {25}, pad_transaction_user = {26}, sys_row_id = {27}, sys_row_version = {28}", pad_id, pad_fld_id, pad_crop_year, pad_second_crop, pad_area, pad_datetime_start, pad_datetime_end, pad_crop_stage, pad_weather, pad_temp, pad_temp_units, pad_wind_speed, pad_wind_speed_units, pad_wind_direction, pad_sensitive_area, pad_sensitive_area_text, pad_spray_volume, pad_spray_volume_units, pad_applicator_name, pad_applicator_license, pad_applicator_comments, pad_application_type, pad_frp_id, pad_vec_src, pad_transaction_id, pad_transaction_date, pad_transaction_user, sys_row_id, sys_row_version);
        }
    }
}
