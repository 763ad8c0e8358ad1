/*
 * Maps SeedDetail rows, keyed by sed_id, and runs queries through Database.Instance, mostly by
 * field and crop year, filtering on sed_type 'A' or 'W' and on sed_primary = 1. Several queries
 * join Session and SessionTask: they collapse seeds recorded through one operation group into a
 * single row and drop groups that have tasks in status 2 or 3. Many queries select only a few
 * columns, so the returned objects carry just those values and defaults everywhere else.
 * SeedDetailMaterial extends a row with a material's crop variety id for the work-order filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Adds ads_CropVariety_ID, which is filled from Material.ads_CropVariety_ID.
    /// GetAllSeedsForWorkOrderFilter is the only query that returns this type.
    /// </summary>
    public class SeedDetailMaterial : SeedDetail
    {
        public int? ads_CropVariety_ID {get;set;}
    }

    public class SeedDetail : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public int sed_id { get; set; }

        public int? sed_fld_id { get; set; }

        public int? sed_crop_year { get; set; }

        /// <summary>
        /// Queries filter on the values 'A' and 'W': most lookups take 'A' rows,
        /// GetAllWorkOrderBySessionId takes 'W' rows, and GetFieldIdAndCropYearBySessionId takes
        /// every row that is not 'W'.
        /// </summary>
        public string sed_type { get; set; }

        /// <summary>
        /// Compared with 1 in GetSeedDatesByFieldIdAndCropYear and in both
        /// GetLatestSeedApplicationDate overloads.
        /// </summary>
        public int? sed_primary { get; set; }

        public DateTime? sed_date { get; set; }

        public int? sed_product_id { get; set; }

        public string sed_variety { get; set; }

        public string sed_grade { get; set; }

        public string sed_description { get; set; }

        public double? sed_rate { get; set; }

        public int? sed_units { get; set; }

        public string sed_comments { get; set; }

        public decimal? sed_cost { get; set; }

        public int? sed_germination { get; set; }

        public int? sed_vigor { get; set; }

        public double? sed_tkw { get; set; }

        public double? sed_plants_sqr_foot { get; set; }

        public string sed_invoice_id { get; set; }

        public string sed_lot_num { get; set; }

        public string sed_cert_num { get; set; }

        public string sed_commodity_desc { get; set; }

        public string sed_seeded_into { get; set; }

        public decimal? sed_acres { get; set; }

        public int? sed_fpl_id { get; set; }

        public string sed_transaction_id { get; set; }

        public DateTime? sed_transaction_date { get; set; }

        public decimal? sed_cost_per_unit { get; set; }

        public string sed_cost_per_unit_units { get; set; }

        public string sed_source { get; set; }

        public string sed_generation { get; set; }

        public decimal? sed_planting_depth { get; set; }

        public decimal? sed_row_spacing { get; set; }

        public decimal? sed_seed_spacing { get; set; }

        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public decimal? sed_area { get; set; }

        public string sed_cost_area_unit { get; set; }
        
        public long? sed_ssn_id { get; set; }

        public long? sed_snm_id { get; set; }
        
        public int? sed_num_beds { get; set; }

        public DateTime? sed_germination_date { get; set; }

        public decimal? sed_seed_issued_out { get; set; }

        public decimal? sed_seed_received { get; set; }
        
        public string sed_seed_issued_out_unit { get; set; }

        public string sed_tkw_unit { get; set; }

        public string sed_plants_sqr_foot_unit { get; set; }

        public string sed_planting_depth_unit { get; set; }

        public string sed_row_spacing_unit { get; set; }

        public string sed_seed_spacing_unit { get; set; }

        /// <summary>
        /// Positive values are listed by GetAllSeedOrdersByFieldAndCropYear and lead the SeedOrder
        /// sort.
        /// </summary>
        public int? sed_order { get; set; }

        public string sed_tagid { get; set; }

        public SeedDetail()
        {
        }

        /// <summary>
        /// Returns null when no row has this sed_id.
        /// </summary>
        public IDataModel Get(int id)
        {
            var results = Database.Instance.Query<SeedDetail>("Select * from SeedDetail where sed_id = ?", id);
            if (results != null && results.Count > 0)
            {
                return results[0];
            }

            return null;
        }

        public static List<SeedDetail> GetAllByFieldIdAndCropYear(int fieldId, int cropYear, SeedListSortBy sortBy)
        {
            // Rows are grouped by operation group, else by task, else alone by sed_id, and within
            // that by sed_variety, so one operation with two varieties yields two rows. The
            // subquery drops any operation group that has a task whose type is not 'W' and whose
            // status is 2 or 3. Rows with no group pass through the ISNULL branch.
            string query = @"Select sd.* from SeedDetail sd
                            left join Session on sed_ssn_id = ssn_id
                            left join SessionTask on ssn_tsk_id = tsk_id
                            where sed_fld_id = ? and sed_crop_year = ? and sed_type = ?
                            and (tsk_operation_group_id not in 
								(select tsk_operation_group_id from SessionTask 
								where tsk_type != ? and tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id =?)) or tsk_operation_group_id ISNULL)
                            group by ifnull(tsk_operation_group_id, ifnull(tsk_id, sed_id)), 
                            case when sed_variety is not null then sed_variety end
                            order by {0}";


            // The query has five placeholders, so only the first five arguments bind and the
            // trailing fieldId, cropYear and "A" go unused. SeedOrder sorts by sed_order then newest
            // date; DateAscending by oldest date, then sed_order; any other value sorts by newest
            // date, then sed_order.
            return Database.Instance.Query<SeedDetail>(string.Format(query, sortBy == SeedListSortBy.SeedOrder ? "sed_order, sed_date desc" : (sortBy == SeedListSortBy.DateAscending ? "sed_date, sed_order" : "sed_date desc, sed_order")),

                fieldId, cropYear, "A", "W", 2, 3, fieldId, cropYear, "A");
        }

        /// <summary>
        /// Builds an IN list by writing each field id followed by its crop year, so field 12 with
        /// year 2021 becomes '122021', and matches it against sed_fld_id||sed_crop_year. Returns
        /// the latest primary 'A' seed date per field and year, skipping operation groups that hold
        /// a task in status 2 or 3. A pair with no match gets no key.
        /// </summary>
        public static Dictionary<FieldYear, DateTime?> GetSeedDatesByFieldIdAndCropYear(List<FieldYear> fieldYears)
        {
            var fdString = string.Join(",", fieldYears.Select(x => string.Format("'{0}{1}'", x.FieldId, x.CropYear)));

            var results = Database.Instance.Query<SeedDetail>(@"Select max(sd.sed_date) as sed_date, sed_fld_id, sed_crop_year from SeedDetail sd
                                left join Session on sed_ssn_id = ssn_id
                                left join SessionTask on ssn_tsk_id = tsk_id
                                where sed_fld_id||sed_crop_year in (" + fdString + @")  and sed_type = ? and sed_primary = ?
                                and (tsk_operation_group_id not in 
    								(select tsk_operation_group_id from SessionTask 
    								where tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id =?)) or tsk_operation_group_id ISNULL)
                                group by sed_fld_id, sed_crop_year",
                "A", 1, 2, 3);

            // Every result row matched the concatenated IN list, and that concatenation is null
            // when either column is null, so both .Value calls find a value.
            return results.ToDictionary(x => new FieldYear() { CropYear = x.sed_crop_year.Value, FieldId = x.sed_fld_id.Value }, x => x.sed_date);
        }

        /// <summary>
        /// Returns all types, newest first, with no session filtering.
        /// </summary>
        public static List<SeedDetail> GetAllByFieldIdAndCropYearWithAllTypes(int fieldId, int cropYear)
        {
            return Database.Instance.Query<SeedDetail>(@"Select * from SeedDetail where sed_fld_id = ? and sed_crop_year = ? order by sed_date desc", fieldId, cropYear);
        }

        /// <summary>
        /// Only product, description, variety, grade, date and session id are filled; the other
        /// properties keep their defaults.
        /// </summary>
        public static List<SeedDetail> GetAllByFieldIdAndCropYearForFieldList(int fieldId, int cropYear)
        {
            return Database.Instance.Query<SeedDetail>(@"Select sed_product_id, sed_description, sed_variety, sed_grade, sed_date, sed_ssn_id from SeedDetail where sed_fld_id = ? and sed_crop_year = ? and sed_type = 'A' order by sed_date desc", fieldId, cropYear);

        }

        /// <summary>
        /// Fills only sed_fld_id, one entry per matching row, so a field with several 'A' rows
        /// appears several times.
        /// </summary>
        public static List<SeedDetail> GetAllByCropYearAndType(int cropYear)
        {
            return Database.Instance.Query<SeedDetail>(@"Select sed_fld_id from SeedDetail where sed_crop_year = ? and sed_type = 'A'", cropYear);
        }

        public static List<SeedDetail> GetAllWorkOrderBySessionId(long ssnId)
        {
            return Database.Instance.Query<SeedDetail>(@"Select sed_fld_id from SeedDetail where sed_ssn_id = ? and sed_type = 'W'", ssnId);
        }

        /// <summary>
        /// Fills sed_fld_id and sed_crop_year for every row of the session that is not 'W'.
        /// </summary>
        public static List<SeedDetail> GetFieldIdAndCropYearBySessionId(long ssnId)
        {
            return Database.Instance.Query<SeedDetail>(@"Select sed_fld_id, sed_crop_year from SeedDetail where sed_ssn_id = ? and sed_type != 'W'", ssnId);
        }

        /// <summary>
        /// The query has no ordering, so the date comes from whichever matching primary 'A' row
        /// SQLite returns first. Returns null when there is none.
        /// </summary>
        public static DateTime? GetLatestSeedApplicationDate(int fieldId, int cropYear)
        {
            var results = Database.Instance.Query<SeedDetail>(@"select sed_date from SeedDetail where sed_primary = 1 and sed_type = 'A' and sed_fld_id = ? and sed_crop_year = ?", fieldId, cropYear);
            if (results != null && results.Count > 0)
            {
                return results[0].sed_date;
            }

            return null;
        }

        /// <summary>
        /// Uses the same field-and-year concatenation as GetSeedDatesByFieldIdAndCropYear but
        /// returns every matching primary 'A' row without aggregating, with only field, year and
        /// date filled.
        /// </summary>
        public static List<SeedDetail> GetLatestSeedApplicationDate(List<FieldYear> fields)
        {
            var fdString = string.Join(",", fields.Select(x => string.Format("'{0}{1}'", x.FieldId, x.CropYear)));
            return Database.Instance.Query<SeedDetail>(@"select sed_fld_id, sed_crop_year, sed_date from SeedDetail where sed_primary = 1 and sed_type = 'A' and sed_fld_id||sed_crop_year in (" +
                fdString + ")");
        }

        /// <summary>
        /// Resolves a variety by crop type id, subtype name and variety name within one company.
        /// companyId is bound once for each of the three tables, and soft-deleted subtypes and
        /// varieties are skipped. Returns the first id in name order, or 0 when nothing matches.
        /// </summary>
        public static int GetCropVarietyId(int codeCropTypeId, string cropSubType, string cropVariety, int companyId)
        {
            var results = Database.Instance.Query<SqlLiteDataWrapper>(@"select cvr_id as IntVal  from CropVariety cvr
                                                                    join cropsubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                                    join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                                    where cct.cct_id = ? and cst.cst_name= ? and cvr.cvr_name= ? 
                                                                    and cct_cmp_id = ? and cvr_cmp_id = ? and cst_cmp_id = ? and cst_deleted is null and cvr_deleted is null 
					                                                order by cvr_name", codeCropTypeId, cropSubType, cropVariety, companyId, companyId, companyId);

            if (results != null && results.Count > 0)
            {
                return results[0].IntVal;
            }

            return 0;
        }

        public static List<SeedDetailMaterial> GetAllSeedsForWorkOrderFilter(int farmId, int? cropYear)
        {
            // Stays empty when no year is given, so the query then spans all years. Otherwise the
            // year is written into the SQL for both the seed row and the field detail.
            var CropYearSubQuery = "";
            if (cropYear.HasValue)
            {
                CropYearSubQuery = string.Format("and sd.sed_crop_year = {0} and fd.fld_crop_year = {1}",
                    cropYear.Value, cropYear.Value);
            }

            // The where clause on st and fd keeps only seeds whose session task has a work order
            // group and whose field detail belongs to the given farm. sed_variety != '' also drops
            // null varieties, because the comparison is null for them. distinct collapses repeated
            // combinations of product, description, variety and material variety.
            return Database.Instance.Query<SeedDetailMaterial>(string.Format(@"select distinct sed_product_id, sed_description, sed_variety,mat.ads_CropVariety_ID from SeedDetail sd
                                                        left join Session s on sd.sed_ssn_id = s.ssn_id
                                                        left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                                                        left join SessionMaterial sm on s.ssn_id = sm.snm_ssn_id
                                                        left join Material mat on mat.ID = sm.snm_cf_material_id
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and st.tsk_crop_year = fd.fld_crop_year
                                                        where st.tsk_work_order_group_id is not null {0} and fd.fld_frm_id = ? and sd.sed_variety != ''",
                CropYearSubQuery),
                farmId);
        }
        /// <summary>
        /// Returns the distinct positive sed_order values as strings in ascending numeric order;
        /// for example, stored orders 3, 1, 3, 0 give ["1", "3"].
        /// </summary>
        public static List<string> GetAllSeedOrdersByFieldAndCropYear(int fieldId, int cropYear)
        {
            return Database.Instance.Query<SeedDetail>("Select sed_order from SeedDetail where sed_fld_id = ? and sed_crop_year = ? and sed_type = 'A' and sed_order > 0 group by sed_order order by sed_order asc ",
                fieldId, cropYear).Select(x => x.sed_order?.ToString()).ToList();
        }

        /// <summary>
        /// Insert, Update and Delete pass this object to Database.Instance, which identifies the
        /// row by its primary key, sed_id.
        /// </summary>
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
        /// Prints a fixed subset of columns. Left out are sed_grade, sed_acres and every column
        /// declared from sed_source onward except sys_row_id, sys_row_version and sed_area.
        /// </summary>
        public string ToString()
        {
            return
                string.Format(
                    "sed_id = {0}, sed_fld_id = {1}, sed_crop_year = {2}, sed_type = {3}, sed_primary = {4}, sed_date = {5}, sed_product_id = {6}, sed_variety = {7}, sed_description = {8}, sed_rate = {9}, sed_units = {10}, sed_comments = {11}, sed_cost = {12}, sed_germination = {13}, sed_vigor = {14}, sed_tkw = {15}, sed_plants_sqr_foot = {16}, sed_invoice_id = {17}, sed_lot_num = {18}, sed_cert_num = {19}, sed_commodity_desc = {20}, sed_seeded_into = {21}, sed_area = {22}, sed_fpl_id = {23}, sed_transaction_id = {24}, sed_transaction_date = {25}, sed_cost_per_unit = {26}, sed_cost_per_unit_units = {27}, sys_row_id = {28}, sys_row_version = {29},",
                    sed_id, sed_fld_id, sed_crop_year, sed_type, sed_primary, sed_date, sed_product_id, sed_variety,
                    sed_description, sed_rate, sed_units, sed_comments, sed_cost, sed_germination, sed_vigor, sed_tkw,
                    sed_plants_sqr_foot, sed_invoice_id, sed_lot_num, sed_cert_num, sed_commodity_desc, sed_seeded_into,
                    sed_area, sed_fpl_id, sed_transaction_id, sed_transaction_date, sed_cost_per_unit,
                    sed_cost_per_unit_units, sys_row_id, sys_row_version);
        }
    }
}
