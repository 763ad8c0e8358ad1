/*
 * Represents one applied-input row (fertilizer, seed or pesticide) for a farm and crop year, and
 * loads such rows through three static query methods. Each method first picks a material clause
 * based on whether retired materials are included. It then runs one of two near-identical SQL
 * texts, depending on whether a product limit applies, and binds positional arguments in the order
 * their placeholders appear. The queries fill raw stored values: area in m2, rates as doubles and
 * units as abbreviations. The computed getters turn these into a formatted date, combined crop
 * text, a decimal rate and an area in the current display unit.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel {
    /// <summary>
    /// Plain data holder whose properties are set from column aliases that equal the property
    /// names. The derived getters recompute from the stored properties on every read, so changing a
    /// stored value changes the derived ones at once.
    /// </summary>
    public class FarmAppliedDetail {
        /// <summary>
        /// Filled by the fertilizer and seed queries; the pesticide queries select no date, so
        /// pesticide rows keep null.
        /// </summary>
        public DateTime? date { get; set; }

        /// <summary>
        /// Gives four-digit year, two-digit month and two-digit day joined by dashes, dropping any
        /// time part, or an empty string when no date is set.
        /// </summary>
        public string date_formatted {
            get {
                if (!date.HasValue) {
                    return string.Empty;
                }
                return date.Value.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Set as a literal in each query: 1 by the fertilizer queries, 2 by the seed queries and 3
        /// by the pesticide queries.
        /// </summary>
        public int type_id { get; set; }
        public string product_group_desc { get; set; }
        /// <summary>
        /// For fertilizer this is the product id. For pesticides it is the id of the newest
        /// pesticide sharing the applied one's parent. For seed it is the id of the crop variety
        /// whose name matches the seeding record.
        /// </summary>
        public int product_id { get; set; }
        public string product_desc { get; set; }
        /// <summary>
        /// Selected only by the pesticide queries, so fertilizer and seed rows carry 0.
        /// </summary>
        public int applied_id { get; set; }
        public int applied_field_id { get; set; }
        public string applied_field_name { get; set; }
        public string applied_crop_name { get; set; }
        public string applied_crop_desc { get; set; }
        public string applied_variety { get; set; }
        public decimal applied_acres { get; set; }
        public string applied_acres_unit { get; set; }
        /// <summary>
        /// Every query labels this area 'm2' in applied_area_unit. Each query falls back through
        /// narrower-to-wider sources down to the field area and finally 0, so it is never null.
        /// </summary>
        public decimal applied_area { get; set; }
        public string applied_area_unit { get; set; }
        public string applied_display_area_unit { get; set; }
        /// <summary>
        /// Only the fertilizer queries set this: application density if present, else product
        /// density, else 0.
        /// </summary>
        public double applied_density_dbl { get; set; }
        public double applied_rate_dbl { get; set; }
        /// <summary>
        /// No query here selects this column, so loaded rows hold 0. It matters only when
        /// applied_rate_dbl is not positive.
        /// </summary>
        public decimal applied_rate_dec { get; set; }
        public string applied_rate_unit { get; set; }
        public decimal applied_total { get; set; }
        public string applied_total_unit { get; set; }

        public decimal applied_density {
            // Convert.ToDecimal throws OverflowException if the double is NaN, infinite or outside
            // the decimal range.
            get { return Convert.ToDecimal(applied_density_dbl); }
        }

        /// <summary>
        /// Prefers the double rate when it is positive, otherwise returns the decimal one. For
        /// example, applied_rate_dbl 0 with applied_rate_dec 2.5 gives 2.5. A negative double also
        /// falls through, so for rows loaded here the result becomes 0.
        /// </summary>
        public decimal applied_rate {
            get {
                if (applied_rate_dbl > 0) { return Convert.ToDecimal(applied_rate_dbl); }
                return applied_rate_dec;
            }
        }

        /// <summary>
        /// Joins name and description with " - " only when a description exists, so "Wheat" and
        /// "Spring" give "Wheat - Spring". With no description it returns the name alone, which may
        /// be null. A null name with a description gives " - Spring", since string.Concat treats
        /// null as empty.
        /// </summary>
        public string applied_crop_desc_formatted {
            get {
                if (!string.IsNullOrEmpty(applied_crop_desc)) {
                    return string.Concat(applied_crop_name, " - ", applied_crop_desc);
                }

                return applied_crop_name;
            }
        }

        /// <summary>
        /// Neither of these two converted values is selected by any query here, so loaded rows hold
        /// 0 and null.
        /// </summary>
        public decimal applied_rate_converted { get; set; }
        public string applied_rate_unit_converted { get; set; }
        /// <summary>
        /// Filled only by the pesticide queries from the matched material's InvertRate; fertilizer
        /// and seed rows keep false.
        /// </summary>
        public bool applied_rate_invertRate { get; set; }
        /// <summary>
        /// Both abbreviations and the factor come from the left-joined Material row and its
        /// purchase and applied UnitOfMeasure rows. Each abbreviation stays null when the material
        /// lacks that unit.
        /// </summary>
        public string applied_material_purchased_unit { get; set; }
        public string applied_material_applied_unit { get; set; }
        public double applied_material_conversion_factor { get; set; }

        /// <summary>
        /// Only a positive stored area goes through Unit.ConvertToDisplayArea with the unit read
        /// from ViewModelBag.GetAreaUnit at that moment. Zero or negative area returns 0 without
        /// calling the converter. Because the unit is read on each get, the value follows whatever
        /// unit is current when it is read.
        /// </summary>
        public decimal applied_display_area {
            get {
                if (applied_area > decimal.Zero) {
                    return Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), applied_area);
                }

                return decimal.Zero;
            }
        }

        public bool material_isRetired { get; set; }
        public int materialId { get; set; }

        /// <summary>
        /// Returns the fertilizer applications (soil placement actuals) that a farm has applied in the given crop year
        /// </summary>
        /// <param name="farmId">farm to get application details</param>
        /// <param name="cropYear">crop year of the fertilizer applications</param>
        /// <param name="cmpId">company whose application units of measure are used</param>
        /// <param name="productId">product to limit applications to, set to 0 for no limit</param>
        /// <param name="isIncludeRetired">whether or not to include retired materials</param>
        /// <returns>Farm fertilizer applications of the crop year, ordered by product</returns>
        public static List<FarmAppliedDetail> GetFertilizerAppliedDetail(int farmId, int cropYear, int cmpId, int productId = 0, bool isIncludeRetired = true) {
            // The default clause keeps materials whose IsRetired is null or 0. Both variants end
            // with one mat.frm_id placeholder, which is bound to farmId as the last argument. That
            // test sits in WHERE on a left-joined table, so a product with no Material row has a
            // null mat.frm_id and its applications are not returned.
            string ConditionalClause = "and (mat.IsRetired is null or mat.IsRetired = 0) and mat.frm_id = ?";
            // Including retired materials drops only the IsRetired test; the farm test on the
            // material remains.
            if (isIncludeRetired) {
                ConditionalClause = "and mat.frm_id = ?";
            }

            // productId 0 means no product limit; any other value takes the second query text,
            // which adds prd_id = ?.
            if (productId == 0) {
                // Arguments bind farm, crop year, company (the application unit of measure must
                // belong to it), then farmId for the material clause. Only actual placements, type
                // 'A' or null, count. Rate is spa_rate / 100 * aap_rate, so 100 and 200 give 200.
                // When spa_fertilizer_type_id is 3 the rate is further divided by density, so
                // density 1.25 gives 160. Area prefers zone area, then placement area, then field
                // area, then 0.
                return Database.Instance.Query<FarmAppliedDetail>
                (@"
                Select
                x.Abbrev as applied_material_purchased_unit,
				y.Abbrev as applied_material_applied_unit,
                mat.ConversionFactor as applied_material_conversion_factor,
                mat.IsRetired as material_isRetired,
                mat.ID as materialId,
                1 as type_id,
	            prd_id as product_id,
	            prd_description as product_desc,
	            prd_type as product_group_desc,
	            fld_id as applied_field_id,
	            fld_name as applied_field_name,
	            (Select cct_name from CodeCropType where IFNull(fld_actual_crop_id, fld_intended_crop_id) = cct_id) as applied_crop_name,
	            Case When fld_actual_crop_id is not null then fld_actual_crop_desc else fld_crop_desc end as applied_crop_desc,
	            fld_variety as applied_variety,
	            spa_crop_year,
	            IfNull(zon_area,IfNull(spa_area, IfNull(fld_area, 0))) as applied_area,
	            'm2' as applied_area_unit,
	            Case when spa_rate is not null and aap_rate is not null then spa_rate / 100 * aap_rate else 0 end as rate,
	            Case when aap_density is not null then aap_density else prd_density end as density,
	            e.aum_abbreviation as applied_rate_unit,
	            Case when spa_fertilizer_type_id = 3 Then (Case when spa_rate is not null and aap_rate is not null then spa_rate / 100 * aap_rate else 0 end) / (Case when aap_density is not null then aap_density else prd_density end) else (Case when spa_rate is not null and aap_rate is not null then spa_rate / 100 * aap_rate else 0 end) end as applied_rate_dbl,
	            IfNull(Case when aap_density is not null then aap_density else prd_density end, 0) as applied_density_dbl,
	            spa_date as date
	            from SoilPlacementActual a
	            JOIN ActualApplicationProduct b on a.spa_id = b.aap_spa_id
	            JOIN FertilizerProduct c on b.aap_prd_id = c.prd_id
	            JOIN FieldDetail d on a.spa_fld_id = fld_id and fld_crop_year = a.spa_crop_year
	            JOIN ApplicationUnitsOfMeasure e on a.spa_actual_unit_of_measure_id = e.aum_id
				Left Join FieldZoneDetail f on a.spa_zon_id = f.zon_id
                LEFT JOIN Material mat on prd_id = mat.ads_FertilizerProducts_ID
                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID
				LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID
	            WHERE a.spa_frm_id = ?
	            and a.spa_crop_year = ?
	            and (a.spa_type = 'A' or a.spa_type is null)
	            and (e.aum_cmp_id = ?)
                " + ConditionalClause + @"
	            Order by product_id ",
                farmId, cropYear, cmpId, farmId);
            }

            // The prd_id placeholder comes after the company one, so productId sits between cmpId
            // and the trailing farmId. Moving that condition in the text requires reordering the
            // arguments to match.
            return Database.Instance.Query<FarmAppliedDetail>
                (@"
                Select
                x.Abbrev as applied_material_purchased_unit,
				y.Abbrev as applied_material_applied_unit,
                mat.ConversionFactor as applied_material_conversion_factor,
                mat.IsRetired as material_isRetired,
                mat.ID as materialId,
                1 as type_id,
	            prd_id as product_id,
	            prd_description as product_desc,
	            prd_type as product_group_desc,
	            fld_id as applied_field_id,
	            fld_name as applied_field_name,
	            (Select cct_name from CodeCropType where IFNull(fld_actual_crop_id, fld_intended_crop_id) = cct_id) as applied_crop_name,
	            Case When fld_actual_crop_id is not null then fld_actual_crop_desc else fld_crop_desc end as applied_crop_desc,
	            fld_variety as applied_variety,
	            spa_crop_year,
	            IfNull(zon_area,IfNull(spa_area, IfNull(fld_area, 0))) as applied_area,
	            'm2' as applied_area_unit,
	            Case when spa_rate is not null and aap_rate is not null then spa_rate / 100 * aap_rate else 0 end as rate,
	            Case when aap_density is not null then aap_density else prd_density end as density,
	            e.aum_abbreviation as applied_rate_unit,
	            Case when spa_fertilizer_type_id = 3 Then (Case when spa_rate is not null and aap_rate is not null then spa_rate / 100 * aap_rate else 0 end) / (Case when aap_density is not null then aap_density else prd_density end) else (Case when spa_rate is not null and aap_rate is not null then spa_rate / 100 * aap_rate else 0 end) end as applied_rate_dbl,
	            IfNull(Case when aap_density is not null then aap_density else prd_density end, 0) as applied_density_dbl,
	            spa_date as date
	            from SoilPlacementActual a
	            JOIN ActualApplicationProduct b on a.spa_id = b.aap_spa_id
	            JOIN FertilizerProduct c on b.aap_prd_id = c.prd_id
	            JOIN FieldDetail d on a.spa_fld_id = fld_id and fld_crop_year = a.spa_crop_year
	            JOIN ApplicationUnitsOfMeasure e on a.spa_actual_unit_of_measure_id = e.aum_id
				Left Join FieldZoneDetail f on a.spa_zon_id = f.zon_id
                LEFT JOIN Material mat on prd_id = mat.ads_FertilizerProducts_ID
                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID
				LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID
	            WHERE a.spa_frm_id = ?
	            and a.spa_crop_year = ?
	            and (a.spa_type = 'A' or a.spa_type is null)
	            and (e.aum_cmp_id = ?)
                and prd_id = ? 
                " + ConditionalClause + @"
	            Order by product_id ",
                farmId, cropYear, cmpId, productId, farmId);
        }

        /// <summary>
        /// Returns the pesticide applications that a farm has applied in the given crop year
        /// </summary>
        /// <param name="farmId">farm to get application details</param>
        /// <param name="cropYear">crop year of the pesticide applications</param>
        /// <param name="productId">product to limit applications to; with an empty unit, 0 means no limit</param>
        /// <param name="unit">when not empty, the product limit is applied even if productId is 0</param>
        /// <param name="isIncludeRetired">whether or not to include retired materials</param>
        /// <returns>Farm pesticide applications of the crop year, ordered by product</returns>
        public static List<FarmAppliedDetail> GetPesticideAppliedDetail(int farmId, int cropYear, int productId = 0, string unit = "", bool isIncludeRetired = true) {
            // The same retired-material choice as for fertilizer, again ending in one mat.frm_id
            // placeholder bound to farmId.
            string ConditionalClause = "and (mat.IsRetired is null or mat.IsRetired = 0) and mat.frm_id = ?";
            if (isIncludeRetired) {
                ConditionalClause = "and mat.frm_id = ?";
            }

            // The unlimited query runs only when productId is 0 and unit is exactly empty. A null
            // unit or any other text takes the filtered query, even when productId is 0.
            if (productId == 0 && unit == "") {
                // Product id and name come from the Pesticide row with the highest pst_id among
                // those sharing the applied pesticide's parent, so all versions report under that
                // one id and name. Material is matched by that id or by a name equal to the
                // product text. An application matching several materials therefore yields several
                // rows. Area prefers the application detail area, then field area, then 0; a null
                // rate becomes 0. Arguments bind farm, crop year, then farmId for the material
                // clause.
                return Database.Instance.Query<FarmAppliedDetail>
                (@"
                Select
                x.Abbrev as applied_material_purchased_unit,
				y.Abbrev as applied_material_applied_unit,
                mat.ConversionFactor as applied_material_conversion_factor,
                mat.IsRetired as material_isRetired,
                mat.ID as materialId,
                3 as type_id,
	            b.pst_id as product_id,
	            b.pst_name as product_desc,
	            psl_name as product_group_desc,
	            pta_id as applied_id,
	            fld_id as applied_field_id,
	            fld_name as applied_field_name,
	            (Select cct_name from CodeCropType where IFNull(fld_actual_crop_id, fld_intended_crop_id) = cct_id) as applied_crop_name,
	            Case When fld_actual_crop_id is not null then fld_actual_crop_desc else fld_crop_desc end as applied_crop_desc,
	            fld_variety as applied_variety,
	            IfNull(pad.pad_area, IfNull(fld_area, 0)) as applied_area,
	            'm2' as applied_area_unit,
	            pta_units as applied_rate_unit,
	            IfNull(pta_rate, 0) as applied_rate_dbl,
				mat.InvertRate as applied_rate_invertRate
	            from PesticideApplication a
	            JOIN Pesticide p on a.pta_pst_id = p.pst_id
				JOIN ProductApplicationDetail pad on a.pta_pad_id = pad.pad_id
	            JOIN (Select a.pst_id, a.pst_name, a.pst_pst_id_parent, a.pst_type from Pesticide a where a.pst_id in (Select MAX(b.pst_id) from Pesticide b group by pst_pst_id_parent)) b on b.pst_pst_id_parent = p.pst_pst_id_parent
	            LEFT JOIN PesticideType c on b.pst_type = c.psl_type
	            JOIN FieldDetail d on a.pta_fld_id = fld_id and a.pta_crop_year = fld_crop_year
                LEFT JOIN Material mat on product_id = mat.ads_Pesticides_ID or product_desc = mat.Name
                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID
				LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID
	            WHERE a.pta_frm_id = ?
	            and a.pta_crop_year = ?
	            and (a.pta_type = 'A' or a.pta_type is null)
                " + ConditionalClause + @"
                and psl_cf_material_type_id = 4
	            Order by product_id ",
                farmId, cropYear, farmId);
            }

            // This query keeps the requested product or products whose id is 0. When reached with
            // productId 0 through a non-empty unit, only id-0 products match. Arguments bind farm,
            // crop year, productId, then farmId for the material clause.
            return Database.Instance.Query<FarmAppliedDetail>
                (@"
                Select
                x.Abbrev as applied_material_purchased_unit,
				y.Abbrev as applied_material_applied_unit,
                mat.ConversionFactor as applied_material_conversion_factor,
                mat.IsRetired as material_isRetired,
                mat.ID as materialId,
                3 as type_id,
	            b.pst_id as product_id,
	            b.pst_name as product_desc,
	            psl_name as product_group_desc,
	            pta_id as applied_id,
	            fld_id as applied_field_id,
	            fld_name as applied_field_name,
	            (Select cct_name from CodeCropType where IFNull(fld_actual_crop_id, fld_intended_crop_id) = cct_id) as applied_crop_name,
	            Case When fld_actual_crop_id is not null then fld_actual_crop_desc else fld_crop_desc end as applied_crop_desc,
	            fld_variety as applied_variety,
	            IfNull(pad.pad_area, IfNull(fld_area, 0)) as applied_area,
	            'm2' as applied_area_unit,
	            pta_units as applied_rate_unit,
	            IfNull(pta_rate, 0) as applied_rate_dbl,
	            pta_units as applied_rate_unit,
                mat.InvertRate as applied_rate_invertRate
	            from PesticideApplication a
	            JOIN Pesticide p on a.pta_pst_id = p.pst_id
				JOIN ProductApplicationDetail pad on a.pta_pad_id = pad.pad_id
	            JOIN (Select a.pst_id, a.pst_name, a.pst_pst_id_parent, a.pst_type from Pesticide a where a.pst_id in (Select MAX(b.pst_id) from Pesticide b group by pst_pst_id_parent)) b on b.pst_pst_id_parent = p.pst_pst_id_parent
	            LEFT JOIN PesticideType c on b.pst_type = c.psl_type
	            JOIN FieldDetail d on a.pta_fld_id = fld_id and a.pta_crop_year = fld_crop_year
                LEFT JOIN Material mat on product_id = mat.ads_Pesticides_ID or product_desc = mat.Name
                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID
				LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID
	            WHERE a.pta_frm_id = ?
	            and a.pta_crop_year = ?
	            and (a.pta_type = 'A' or a.pta_type is null)
                and (b.pst_id = ? or b.pst_id=0)
                " + ConditionalClause + @"
                and psl_cf_material_type_id = 4
	            Order by product_id ",
                farmId, cropYear, productId, farmId);
        }

        /// <summary>
        /// Returns the seeding applications that a farm has applied in the given crop year
        /// </summary>
        /// <param name="farmId">farm to get application details</param>
        /// <param name="cropYear">crop year of the seeding applications</param>
        /// <param name="cmpId">company of the caller; not used for filtering</param>
        /// <param name="productId">crop variety to limit applications to, set to 0 for no limit</param>
        /// <param name="isIncludeRetired">whether or not to include retired materials</param>
        /// <returns>Farm seeding applications of the crop year</returns>
        public static List<FarmAppliedDetail> GetSeedAppliedDetail(int farmId, int cropYear, int cmpId, int productId = 0, bool isIncludeRetired = true) {
            // The same retired-material choice, again ending in one mat.frm_id placeholder bound
            // to farmId.
            string ConditionalClause = "and (mat.IsRetired is null or mat.IsRetired = 0) and mat.frm_id = ?";
            if (isIncludeRetired) {
                ConditionalClause = "and mat.frm_id = ?";
            }

            // productId 0 means no variety limit; otherwise the second text appends product_id = ?
            // as its last placeholder.
            if (productId == 0) {
                // Each seeding record joins to every variety under its crop's subtypes, and the
                // variety whose name equals the record's variety text is kept, so product_id is
                // that variety's id. The crop, yield unit, subtype and variety tables are fixed to
                // company id -1. The variety must belong to this farm or to no farm. Records with
                // a null or empty variety are dropped. There is no ORDER BY, so row order is not
                // fixed. Arguments bind farm, crop year, farm for the variety, then farm for the
                // material.
                return Database.Instance.Query<FarmAppliedDetail>
                (@"
                Select
                x.Abbrev as applied_material_purchased_unit,
				y.Abbrev as applied_material_applied_unit,
                mat.ConversionFactor as applied_material_conversion_factor,
                mat.IsRetired as material_isRetired,
                mat.ID as materialId,
                2 as type_id,
                cvr.cvr_id as product_id,
                a.sed_variety as product_desc,
                cct_name as product_group_desc,
                fld_id as applied_field_id,
                fld_name as applied_field_name,
                (Select cct_name from CodeCropType where IFNull(fld_actual_crop_id, fld_intended_crop_id) = cct_id) as applied_crop_name,
                Case When fld_actual_crop_id is not null then fld_actual_crop_desc else fld_crop_desc end as applied_crop_desc,
                fld_variety as applied_variety,
                IfNull(sed_area, IfNull(fld_area, 0)) as applied_area,
                'm2' as applied_area_unit,
                IfNull(sed_rate, 0) as applied_rate_dbl,
                sed_date as date,
                yum_abbreviation as applied_rate_unit
                from SeedDetail a
                JOIN CodeCropType b on a.sed_product_id = b.cct_id
                JOIN YieldUnitsOfMeasure c on a.sed_units = c.yum_id
                JOIN FieldDetail d on a.sed_fld_id = fld_id and a.sed_crop_year = fld_crop_year
                JOIN CropSubType cst on b.cct_id = cst_cct_id
                JOIN CropVariety cvr on cst.cst_id = cvr.cvr_cst_id
                LEFT JOIN Material mat on product_id = mat.ads_CropVariety_ID
                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID
				LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID
                WHERE fld_frm_id = ?
                and a.sed_crop_year = ?
                and (a.sed_type = 'A' or a.sed_type is null)
                and b.cct_cmp_id = -1
                and c.yum_cmp_id = -1
                and cst.cst_cmp_id = -1
                and cvr.cvr_cmp_id = -1
                and cvr.cvr_name = a.sed_variety 
                and (cvr.cvr_frm_id = ? or cvr.cvr_frm_id is null)
                " + ConditionalClause + @"
                and product_desc is not null and product_desc != ''
                and cvr.cvr_name = a.sed_variety",
                farmId, cropYear, farmId, farmId);
            }

            // Same filters with a different join order and the product_id test last, so productId
            // must stay the final argument after the four farm and year values.
            return Database.Instance.Query<FarmAppliedDetail>
                (@"
                Select
                x.Abbrev as applied_material_purchased_unit,
				y.Abbrev as applied_material_applied_unit,
                mat.ConversionFactor as applied_material_conversion_factor,
                mat.IsRetired as material_isRetired,
                mat.ID as materialId,
                2 as type_id,
	            cvr.cvr_id as product_id,
	            a.sed_variety as product_desc,
	            cct_name as product_group_desc,
	            fld_id as applied_field_id,
	            fld_name as applied_field_name,
	            (Select cct_name from CodeCropType where IFNull(fld_actual_crop_id, fld_intended_crop_id) = cct_id) as applied_crop_name,
	            Case When fld_actual_crop_id is not null then fld_actual_crop_desc else fld_crop_desc end as applied_crop_desc,
	            fld_variety as applied_variety,
	            IfNull(sed_area, IfNull(fld_area, 0)) as applied_area,
	            'm2' as applied_area_unit,
	            IfNull(sed_rate, 0) as applied_rate_dbl,
	            sed_date as date,
	            yum_abbreviation as applied_rate_unit
	            from SeedDetail a
	            JOIN CodeCropType b on a.sed_product_id = b.cct_id
                JOIN CropSubType cst on b.cct_id = cst_cct_id
                JOIN CropVariety cvr on cst.cst_id = cvr.cvr_cst_id
                LEFT JOIN Material mat on product_id = mat.ads_CropVariety_ID
                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID
				LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID
	            JOIN YieldUnitsOfMeasure c on a.sed_units = c.yum_id
	            JOIN FieldDetail d on a.sed_fld_id = fld_id and a.sed_crop_year = fld_crop_year
	            WHERE fld_frm_id = ?
	            and a.sed_crop_year = ?
	            and (a.sed_type = 'A' or a.sed_type is null)
	            and b.cct_cmp_id = -1
	            and c.yum_cmp_id = -1
                and cst.cst_cmp_id = -1
                and cvr.cvr_cmp_id = -1
                and (cvr.cvr_frm_id = ? or cvr.cvr_frm_id is null)
                " + ConditionalClause + @"
                and product_desc is not null and product_desc != ''                
	            and cvr.cvr_name = a.sed_variety
                and product_id = ?",
                farmId, cropYear, farmId, farmId, productId);
        }
    }
}
