using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Row mapped by SQLite.Net for the CodeCropType table. Every static query passes its rows
    /// through Translate, so cct_name on a returned instance is the translated name, not the stored
    /// one.
    /// </summary>
    public class CodeCropType : IDataModel, Mitevex.Core.ViewModel.ISearchable
    {
        /// <summary>
        /// Gets or sets the PK sys_row_id.
        /// </summary>
        /// <value>Crop type identifier</value>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        /// <summary>
        /// Gets or sets the sys_row_version.
        /// </summary>
        /// <value> Determines if one record has changed</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the cct_id.
        /// </summary>
        /// <value>Crop type identifier</value>
        public int cct_id { get; set; }

        /// <summary>
        /// Gets or sets the cct_name.
        /// </summary>
        /// <value>Name of this crop category or type</value>
        public string cct_name { get; set; }

        /// <summary>
        /// Gets or sets the cct_category_id.
        /// </summary>
        /// <value>Program category - with referential integrity - index, not null This contains the 'LINK_ID' for whatever this is associated with. This is a very inflexible way of handling the linkage across threads as every thread uses this table. The linkage is: LINK AGRONOMY : ‘CTY’ LINK LIVESTOCK : ‘LCT’ LINK CROP INSURANCE : ‘CTO’ Others ….</value>
        public int? cct_category_id { get; set; }

        /// <summary>
        /// Gets or sets the cct_yeild_units.
        /// </summary>
        /// <value>Units used for reporting yield.</value>
        public string cct_yeild_units { get; set; }

        ///<summary>
        ///</summary>
        public int cct_cmp_id { get; set; }

        /// <summary>
        /// Gets or sets the cct_deleted.
        /// </summary>
        /// <value>system field - generic deletion flag</value>
        public int? cct_deleted { get; set; }

        /// <summary>
        /// Gets or sets the cct_growth_stage_model.
        /// </summary>
        /// <value>References the growth stage model percent model.</value>
        public string cct_growth_stage_model { get; set; }

        /// <summary>
        /// Gets or sets the cct_led_tool_value.
        /// </summary>
        /// <value>LED Tool reference value.</value>
        public int? cct_led_tool_value { get; set; }

        /// <summary>
        /// Gets or sets the cct_bushel_to_tonne.
        /// </summary>
        /// <value>The multiply factor to convert a unit of bushels to a unit of tonnes. We need one of these for every crop If we have the factor then we can do conversions easily</value>
        public decimal? cct_bushel_to_tonne { get; set; }

        /// <summary>
        /// Gets or sets the cct_california_code.
        /// </summary>
        /// <value>When we have address standards this will move for now over to allowed by crop as it is only used in missouri.</value>
        public string cct_california_code { get; set; }

        /// <summary>
        /// Gets or sets the cct_sask_crop_ins_code.
        /// </summary>
        /// <value>--Code value for crop type.</value>
        public string cct_sask_crop_ins_code { get; set; }

        /// <summary>
        /// Gets or sets the cct_atai_approved.
        /// </summary>
        /// <value>Quebec threads crop type value. </value>
        public string cct_atai_approved { get; set; }

        /// <summary>
        /// Gets or sets the cct_default_map_color.
        /// </summary>
        /// <value>Default column color in the map column key list.</value>
        public string cct_default_map_color { get; set; }

        /// <summary>
        /// Gets or sets the cct_rolled_up_conversion_unit.
        /// </summary>
        /// <value>Used for default roll up displays, to convert bushels, for example, into an application unit.</value>
        public int? cct_rolled_up_conversion_unit { get; set; }

        /// <summary>
        /// Gets or sets the cct_rolled_up_conversion_factor.
        /// </summary>
        /// <value>Reference value for the roll up conversion.</value>
        public decimal? cct_rolled_up_conversion_factor { get; set; }

        /// <summary>
        /// Gets or sets the cct_rolled_up_display_unit.
        /// </summary>
        /// <value>Used in a couple of reports, like profitability, where we roll up multiple input types into a single reporting unit.</value>
        public string cct_rolled_up_display_unit { get; set; }

        /// <summary>
        /// Gets or sets the cct_futures_symbol.
        /// </summary>
        /// <value>N/A.</value>
        public string cct_futures_symbol { get; set; }

        /// <summary>
        /// Always 0 for this type, so search results cannot be told apart by Id; match on cct_id
        /// instead.
        /// </summary>
        public int Id
        {
            get { return 0; }
        }
        public string DisplayValue1
        {
            get { return cct_name; }
        }
        public string DisplayValue2
        {
            get { return ""; }
        }
        public string DisplayValue3
        {
            get { return ""; }
        }
        public DateTime? SearchDate
        {
            get { return null; }
        }

        // Not DB fields:
        /// <summary>
        /// Gets or sets the cct_frv_id.
        /// </summary>
        /// <value>Qty, product or field identifier used for the flag display order.</value>
        public int? cct_frv_id { get; set; }

        /// <summary>
        /// Variety name
        /// </summary>
        public string cvr_name = "";

        /// <summary>
        /// Subtype name
        /// </summary>
        public string cst_name = "";

        /// <summary>
        /// Default constructor
        /// </summary>
        public CodeCropType()
        {
        }

        /// <summary>
        /// Gets the instance with the specified identifier.
        /// </summary>
        /// <param name="id">Identifier of this instance.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            return null;
        }

        /// <summary>
        /// Gets the instance with the specified identifier filtering by company.
        /// </summary>
        /// <param name="id">Identifier of this instance.</param>
        /// <param name="cmpId">Company identifier to filter by</param>
        /// <returns>CodeCropType</returns>
        public CodeCropType Get(int id, int cmpId)
        {
            // Returns null when no row matches the id and company, as GetById does.
            return Database.Instance.Query<CodeCropType>("Select * from CodeCropType where cct_id = ? and cct_cmp_id = ?", id, cmpId).FirstOrDefault();
        }

        /// <summary>
        /// Gets all the CodeCropType filtering by company.
        /// </summary>
        /// <param name="cmpId">Filter by company</param>
        /// <returns></returns>
        public static List<CodeCropType> GetAll(int cmpId)
        {
            // Global crop list for admin.
            if (cmpId == -1)
            {
                // Company -1 holds the global list. Deleted rows are kept here so the admin view
                // can still see them.
                return Database.Instance.Query<CodeCropType>("Select * from CodeCropType where cct_cmp_id = ? order by cct_name COLLATE NOCASE", cmpId)
                    .Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
            }

            // Company lists leave out soft-deleted rows, meaning any row whose cct_deleted is set.
            return Database.Instance.Query<CodeCropType>("Select * from CodeCropType where cct_cmp_id = ? and cct_deleted is null order by cct_name COLLATE NOCASE", cmpId)
                    .Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();

        }

        /// <summary>
        /// Gets Product Categories for Seeds
        /// </summary>
        /// <param name="cmpId"></param>
        /// <returns></returns>
        public static List<CodeCropType> GetSeedProductCategories(int cmpId)
        {
            // Only cct_id and cct_name are selected, so every other property on the results keeps
            // its default. The company id is bound twice, once for the crop and once for the
            // subtype check.
            return Database.Instance.Query<CodeCropType>(@"Select cct_id, cct_name from CodeCropType where cct_cmp_id = ? and cct_deleted is null 
                                                            and EXISTS (select * from CropSubType where cst_cct_ID=cct_id and cst_cmp_id=?) order by cct_name COLLATE NOCASE", 
                                                            cmpId, cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets frequently used crops for bins filtering by company.
        /// </summary>
        /// <param name="cmpId">Filter by company</param>
        /// <returns></returns>
        public static List<CodeCropType> GetFrequentForBins(int cmpId)
        {
            // The usage count is aliased into cct_category_id. On these results that property
            // holds the number of bin transactions for the crop, not a category.
            return Database.Instance.Query<CodeCropType>("Select COUNT(c.cct_id) as cct_category_id, c.cct_id, c.cct_name, c.cct_cmp_id from CodeCropType c " +
                                                           "join FarmBinTransaction f on f.fbt_CropTypeId = c.cct_id " +
                                                           "where cct_cmp_id = ? and cct_deleted is null " +
                                                           "group by c.cct_id, c.cct_name, c.cct_cmp_id order by cct_name", cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets recently used crops for bins filtering by company.
        /// </summary>
        /// <param name="withinDays">Get crops used in X recent days</param>
        /// <param name="cmpId">Filter by company</param>
        /// <returns></returns>
        public static List<CodeCropType> GetRecentForBins(int withinDays, int cmpId)
        {
            // Counts only transactions dated after now minus withinDays. For example, withinDays
            // 30 on the 31st keeps dates after the 1st at the current time of day. The MAX date
            // column has no matching property, so it is not mapped.
            return Database.Instance.Query<CodeCropType>("Select c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id, MAX(f.fbt_Date) as date from CodeCropType c " +
                                                           "join FarmBinTransaction f on f.fbt_CropTypeId = c.cct_id " +
                                                           "where f.fbt_Date > ? and cct_cmp_id = ? and cct_deleted is null " +
                                                           "group by c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id order by cct_name COLLATE NOCASE", DateTime.Now.AddDays(-withinDays), cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets frequently used crops for seed filtering by company.
        /// </summary>
        /// <param name="cmpId">Filter by company</param>
        /// <param name="farmId">FarmId</param>
        /// <returns></returns>
        public static List<CodeCropType> GetFrequentForSeed(int cmpId, int farmId)
        {
            // As in GetFrequentForBins, cct_category_id carries the count of seed rows. Seed rows
            // only count when their field and crop year match a FieldDetail row on the given farm.
            return Database.Instance.Query<CodeCropType>(@"Select COUNT(c.cct_id) as cct_category_id, c.cct_id, c.cct_name, c.cct_cmp_id from CodeCropType c 
                                                           join SeedDetail s on s.sed_product_id = c.cct_id 
                                                           join FieldDetail f on s.sed_fld_id = f.fld_id and s.sed_crop_year = f.fld_crop_year
                                                           where cct_cmp_id = ? and f.fld_frm_id= ? and cct_deleted is null group by c.cct_id, c.cct_name, c.cct_cmp_id order by cct_name COLLATE NOCASE", cmpId, farmId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets recently used crops for seed filtering by company.
        /// </summary>
        /// <param name="withinDays">Get crops used in X recent days</param>
        /// <param name="cmpId">Filter by company</param>
        /// <returns></returns>
        public static List<CodeCropType> GetRecentForSeed(int withinDays, int cmpId)
        {
            // Unlike GetFrequentForSeed, this one does not filter by farm.
            return Database.Instance.Query<CodeCropType>("Select c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id, MAX(s.sed_date) as date from CodeCropType c " +
                                                            "join SeedDetail s on s.sed_product_id = c.cct_id " +
                                                            "where s.sed_date > ? and cct_cmp_id = ? and cct_deleted is null " +
                                                            "group by c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id " +
                                                            "order by cct_name COLLATE NOCASE", DateTime.Now.AddDays(-withinDays), cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Get all crops for Farm
        /// </summary>
        /// <param name="farmId"></param>
        /// <param name="cropYear"></param>
        /// <param name="cmpId"></param>
        /// <returns></returns>
        public static List<CodeCropType> GetAllCropsForFarm(int farmId, int cropYear, int cmpId)
        {
            // The actual crop wins over the intended crop when both are set. Distinct keeps one
            // row per crop even when many fields grow it.
            return Database.Instance.Query<CodeCropType>("Select distinct c.* from CodeCropType c " +
                                                           "join FieldDetail f on c.cct_id = Coalesce(f.fld_actual_crop_id, f.fld_intended_crop_id) " +
                                                           "where f.fld_frm_id = ? and f.fld_crop_year = ? and cct_cmp_id = ? and cct_deleted is null " +
                                                           "order by cct_name COLLATE NOCASE", farmId, cropYear, cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets Purchased Products for Seed
        /// </summary>
        /// <param name="farmId"></param>
        /// <param name="cropYear"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<CodeCropType> GetPurchasedForSeed(int farmId, int cropYear, int type)
        {
            // Only the names are selected; cvr_name and cst_name fill the non-column fields. No
            // company or deleted filter is applied here.
            return Database.Instance.Query<CodeCropType>(@"select distinct cct.cct_name, cvr.cvr_name, cst.cst_name from CropVariety cvr
                                                           join CropSubType cst on cvr.cvr_cst_id=cst.cst_id
					                                       join CodeCropType cct on cst.cst_cct_id = cct.cct_id
					                                       join FarmExpense fex on cvr.cvr_id = fex.fex_product_id
                                                           where fex_frm_id = ? and fex_crop_year = ? and fex_type= ? order by cct_name COLLATE NOCASE", farmId, cropYear, type).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets the instance using the specified identifier.
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <param name="cmpId">Company identifier</param>
        /// <returns></returns>
        public static CodeCropType GetById(int id, int cmpId)
        {
            var codeCropTypes = Database.Instance.Query<CodeCropType>("Select * from CodeCropType where cct_id = ? and cct_cmp_id = ?", id, cmpId);
            if (codeCropTypes != null && codeCropTypes.Count > 0)
            {
                codeCropTypes[0].Translate();
                return codeCropTypes[0];
            }
            return null;
        }

        /// <summary>
        /// Gets the instance with the specified name.
        /// </summary>
        /// <param name="name">Name to get</param>
        /// <param name="cmpId">Company identifier</param>
        /// <returns>CodeCropType</returns>
        public static CodeCropType GetByName(string name, int cmpId)
        {
            var codeCropTypes = Database.Instance.Query<CodeCropType>("Select * from CodeCropType where cct_name = ? and cct_cmp_id = ?", name, cmpId);
            if (codeCropTypes != null && codeCropTypes.Count > 0)
            {
                codeCropTypes[0].Translate();
                return codeCropTypes[0];
            }
            return null;
        }

        /// <summary>
        /// Gets the list of instances with the specified identifiers.
        /// </summary>
        /// <param name="ids">Identifiers.</param>
        /// <param name="cmpId">Company Id</param>
        /// <returns></returns>
        public static List<CodeCropType> GetByIds(int[] ids, int cmpId)
        {
            // The ids are written straight into the SQL text. An empty array produces "in ()",
            // which SQLite accepts and which returns no rows.
            var strIds = string.Join<int>(",", ids);
            return Database.Instance.Query<CodeCropType>("Select * from CodeCropType where cct_id in (" + strIds + ") and cct_cmp_id = ?", cmpId).Select(x =>
                        {
                            x.Translate();
                            return x;
                        }).ToList();
        }

        /// <summary>
        /// Get all crop types by crop variety Id
        /// </summary>
        /// <returns>CodeCropType</returns>
        public static List<CodeCropType> GetAllByCropVarietyId(int cropVarietyId, int cmpId)
        {
            // A select * over the join carries columns from all three tables. Only the columns
            // that match CodeCropType properties are mapped.
            return Database.Instance.Query<CodeCropType>(@"select * from CodeCropType cct
                                                           join cropsubType cst on cct.cct_id=cst.cst_cct_id
                                                           join CropVariety cvr on cst.cst_id=cvr.cvr_cst_id
                                                           where cvr.cvr_id= ? and cvr.cvr_cmp_id= ? and cct.cct_cmp_id = ?"
                                                          , cropVarietyId, cmpId, cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Get all cct id  by crop variety Id
        /// </summary>
        /// <returns>CodeCropType</returns>
        public static List<CodeCropType> GetCropIdByCropVarietyId(int cropVarietyId, int cmpId)
        {
            // Only cct_id is filled in. Translate then runs on a null name.
            return Database.Instance.Query<CodeCropType>(@"select distinct cct_id from CodeCropType cct
                                                           join cropsubType cst on cct.cct_id=cst.cst_cct_id
                                                           join CropVariety cvr on cst.cst_id=cvr.cvr_cst_id
                                                           where cvr.cvr_id= ? and cvr.cvr_cmp_id= ?"
                                                          , cropVarietyId, cmpId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();
        }

        /// <summary>
        /// Gets all crops for this farm, optionally for the specified year
        /// </summary>
        /// <param name="farmId">Farm to filter by</param>
        /// <param name="cropYear">Year to search</param>
        /// <returns></returns>
        public static List<CodeCropType> GetFilterCropNamesForWorkOrder(int farmId, int? cropYear)
        {
            var fieldCropYear = "";
            if (cropYear != null)
            {
                // The year is formatted into the SQL text ahead of the farm filter. When no year
                // is given, the string is empty and all years are included.
                fieldCropYear = string.Format("f.fld_crop_year = {0} and", cropYear.Value);
            }
            var cropTypes = Database.Instance.Query<CodeCropType>(@"Select distinct c.cct_id, c.cct_name from CodeCropType c 
                                                                join FieldDetail f on c.cct_id = Coalesce(f.fld_actual_crop_id, f.fld_intended_crop_id) 
                                                                where " + fieldCropYear + @" f.fld_frm_id = ? and c.cct_cmp_id = -1 and cct_deleted is null order by c.cct_name COLLATE NOCASE", farmId).Select(x =>
                    {
                        x.Translate();
                        return x;
                    }).ToList();

            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null.
            if (cropTypes != null && cropTypes.Count > 0)
            {
                return cropTypes;
            }
            return null;
        }

        /// <summary>
        /// Inserts this instance into the database
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates this instance in the database
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Deletes this instance from the database
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// <see cref="System.Object.ToString"/>
        /// </summary>
        public string ToString()
        {
            // The sys_row_* columns and the fields that are not stored are left out.
            return string.Format(
                    "cct_id = {0}, " +
                    "cct_name = {1}, " +
                    "cct_category_id = {2}, " +
                    "cct_yeild_units = {3}, " +
                    "cct_cmp_id = {4}, " +
                    "cct_deleted = {5}, " +
                    "cct_growth_stage_model = {6}, " +
                    "cct_led_tool_value = {7}, " +
                    "cct_bushel_to_tonne = {8}, " +
                    "cct_california_code = {9}, " +
                    "cct_sask_crop_ins_code = {10}, " +
                    "cct_atai_approved = {11}, " +
                    "cct_default_map_color = {12}, " +
                    "cct_rolled_up_conversion_unit = {13}, " +
                    "cct_rolled_up_conversion_factor = {14}, " +
                    "cct_rolled_up_display_unit = {15}, " +
                    "cct_futures_symbol = {16} ",

                    cct_id,
                    cct_name,
                    cct_category_id,
                    cct_yeild_units,
                    cct_cmp_id,
                    cct_deleted,
                    cct_growth_stage_model,
                    cct_led_tool_value,
                    cct_bushel_to_tonne,
                    cct_california_code,
                    cct_sask_crop_ins_code,
                    cct_atai_approved,
                    cct_default_map_color,
                    cct_rolled_up_conversion_unit,
                    cct_rolled_up_conversion_factor,
                    cct_rolled_up_display_unit,
                    cct_futures_symbol);
        }

        /// <summary>
        /// Translates the crop name.
        /// </summary>
        public void Translate()
        {
            // The name is overwritten in place, so calling this twice translates an already
            // translated name.
            cct_name = UtilHelper.TranslateCropNameFromEnglish(cct_name);
        }
    }
}
