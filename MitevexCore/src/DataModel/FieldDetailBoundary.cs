/*
 * Loads field rows for one crop year, joined with crop map colours, a boundary layer, a numeric
 * field location and the field's contract type. The queries split fields into two groups: those
 * with a FieldGeoFeature of type 3 whose metadata contains "Completed" (the GetEdited methods) and
 * those without one (the GetFarmMasterData methods), plus a single-field lookup. Each group is
 * available for one farm or for all farms, and the master-data reads can also be limited to a
 * latitude/longitude box. Overloads that take contractIds fall back to the matching overload
 * without them when the list is null or empty; otherwise they add a contract-type filter. Each
 * method runs one SQL statement through Database.Instance.Query, and its arguments bind to the '?'
 * placeholders strictly in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Row shape shared by every query here, so it mixes FieldDetail columns (fld_*), GeoFileLayer
    /// columns (gly_*), a FieldGeoFeature id (fgf_id), FieldLocation coordinates (fdl_*) and colour
    /// and contract columns; any one query fills only the columns it selects.
    /// </summary>
    public class FieldDetailBoundary
    {
        /// <summary>
        /// Together with fld_crop_year this is the key that the grouped queries group on and that
        /// every join to other tables matches against.
        /// </summary>
        public int fld_id { get; set; }

        /// <summary>
        /// Crop year of the field row; every join in the queries matches it against the joined
        /// table's crop year, so data from other years never mixes in.
        /// </summary>
        public int fld_crop_year { get; set; }

        /// <summary>
        /// Farm the field belongs to; the per-farm queries filter on it, and so does the subquery
        /// that checks for completed features.
        /// </summary>
        public int fld_frm_id { get; set; }


        /// <summary>
        /// Selected by every query straight from FieldDetail, with no filter applied to it here.
        /// </summary>
        public int? fld_gfm_id { get; set; }

        /// <summary>
        /// Nullable, so a field with no stored area comes back as null, not zero.
        /// </summary>
        public decimal? fld_area { get; set; }

        public string fld_name { get; set; }

        /// <summary>
        /// Selected with the other FieldDetail columns; none of the queries here filters on its
        /// value.
        /// </summary>
        public byte fld_parent_type { get; set; }


        /// <summary>
        /// Latitude stored on the field itself; the bounding-box queries test it first and only
        /// need FieldLocation when it or fld_gps_long is null or lies outside the box.
        /// </summary>
        public decimal? fld_gps_lat { get; set; }


        /// <summary>
        /// Longitude paired with fld_gps_lat; both must be non-null for the first bounding-box test
        /// to match.
        /// </summary>
        public decimal? fld_gps_long { get; set; }

        /// <summary>
        /// Filled only by the queries that join GeoFileLayer (master data and single-field lookup);
        /// the GetEdited queries don't select any gly_* column.
        /// </summary>
        public int gly_id { get; set; }

        public int gly_fld_id { get; set; }

        /// <summary>
        /// Boundary layer content from GeoFileLayer; only layers whose gly_type is exactly
        /// 'Boundary' or 'boundary' are joined.
        /// </summary>
        public string gly_kml { get; set; }

        /// <summary>
        /// Holds 'Boundary' or 'boundary' when a layer was joined, because the join accepts only
        /// those two spellings.
        /// </summary>
        public string gly_type { get; set; }

        public string gly_name { get; set; }

        public string gly_filename { get; set; }

        /// <summary>
        /// Selected only by the GetEdited queries and GetFieldByIdAndCropYear, where it comes from
        /// the joined FieldGeoFeature of type 3 with "Completed" metadata.
        /// </summary>
        public int fgf_id { get; set; }

        /// <summary>
        /// FieldLocation latitude; most queries cast it to REAL, and the join skips locations whose
        /// text has no digit.
        /// </summary>
        public decimal? fdl_gps_lat { get; set; }

        /// <summary>
        /// FieldLocation longitude, joined under the same digit check and cast as fdl_gps_lat.
        /// </summary>
        public decimal? fdl_gps_long { get; set; }

        /// <summary>
        /// Colour stored on the field itself, returned alongside the two crop-type default colours.
        /// </summary>
        public string fld_map_color { get; set; }

        /// <summary>
        /// Default colour of the field's intended crop (fld_intended_crop_id), looked up in
        /// CodeCropType rows with cct_cmp_id = -1.
        /// </summary>
        public string cct_default_map_color { get; set; }

		/// <summary>
		/// Default colour of the primary seed product's crop when an 'A' type primary SeedDetail
		/// exists, otherwise of fld_actual_crop_id; the query aliases the second CodeCropType join
		/// to this name.
		/// </summary>
		public string cct2_default_map_color { get; set; }

        /// <summary>
        /// Selected with the other FieldDetail columns; no query here filters or joins on it.
        /// </summary>
        public int? fld_parent_fld_id { get; set; }
		
		/// <summary>
		/// Filled from FarmContractType.fcy_name through the alias fld_contract_type; null when the
		/// field has no FieldContract for the year.
		/// </summary>
		public string fld_contract_type { get; set; }
		/// <summary>
		/// FarmContractType id reached through FieldContract and FarmContract; the contractIds
		/// overloads filter on this value.
		/// </summary>
		public int? fld_contract_type_id { get; set; }


        /// <summary>
        /// Master-data read for one farm with no box and no contract filter; fields with a
        /// completed type-3 feature are excluded.
        /// </summary>
        public static List<FieldDetailBoundary> GetFarmMasterDataByFarmIdAndCropYear(int farmId, int cropYear)
        {
            // Unlike the bounding-box overloads, fdl_* are not cast to REAL and there is no group
            // by, so a field with several boundary layers, locations or contracts returns one row
            // per combination. The four arguments fill fld_frm_id, fld_crop_year, then the
            // subquery's fgf_crop_year and fld_frm_id.
            return Database.Instance.Query<FieldDetailBoundary>(@"Select f.fld_id,f.fld_frm_id,f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long, f.fld_parent_fld_id,
																				gf.gly_id, gf.gly_fld_id, gf.gly_kml, gf.gly_name, gf.gly_filename, gf.gly_type, fl.fdl_gps_lat, fl.fdl_gps_long,
																				 f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color,
					Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                    from FieldDetail f 
                    left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                    left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                    left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                    left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
                    left outer join FieldLocation fl on f.fld_crop_year = fl.fdl_crop_year and f.fld_id = fl.fdl_fld_id and fdl_gps_lat GLOB '*[0-9]*' and fdl_gps_long GLOB '*[0-9]*'
					left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
					left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
					left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
					left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                    where fld_frm_id = ? and fld_crop_year = ? 
                    and fld_id not in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))", farmId, cropYear, cropYear, farmId);

        }
        /// <summary>
        /// Per-farm read of fields that do have a completed type-3 feature, limited to the given
        /// contract-type ids.
        /// </summary>
        public static List<FieldDetailBoundary> GetEditedFieldsForFarmIdAndCropYear(int farmId, int cropYear, List<int> contractIds)
        {
            // A null or empty list means no contract filter, because "in ()" would be invalid SQL;
            // Count() here is the LINQ extension on the list.
            if(contractIds == null || contractIds.Count() == 0)
            {
                // Falls through to the overload with no contract filter, so fields without any
                // contract are included there.
                return GetEditedFieldsForFarmIdAndCropYear(farmId, cropYear);
            }
            // The ids are formatted straight into the SQL: for contractIds [2, 5] the clause
            // becomes "Fcy.fcy_id in (2,5)". Since a field with no contract has a null fcy_id,
            // which never matches IN, such fields drop out here. The fg join adds fgf_id; no group
            // by is applied, so a field with two matching features yields two rows.
            var query = string.Format(@"Select f.fld_id,f.fld_frm_id,f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long, f.fld_parent_fld_id,fg.fgf_id,
                                                                             f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color ,
                            Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                            from FieldDetail f 
                            left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                            left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                            left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                            left outer join FieldGeoFeature fg on fg.fgf_fld_id = fld_id and fg.fgf_crop_year = fld_crop_year and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%'
                            left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                            left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                            left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                            left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                            where fld_frm_id = ? and fld_crop_year = ? and Fcy.fcy_id in ({0})
                            and fld_id in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))",
                            string.Join(",", contractIds));
            // Only the farm and year values are bound; the id list has already been placed in the
            // text by string.Format.
            return Database.Instance.Query<FieldDetailBoundary>(query, farmId, cropYear, cropYear, farmId);
        }
        /// <summary>
        /// Per-farm read of fields that have a completed type-3 feature, with no contract filter;
        /// the "fld_id in" subquery keeps only those fields.
        /// </summary>
        public static List<FieldDetailBoundary> GetEditedFieldsForFarmIdAndCropYear(int farmId, int cropYear)
        {
            // The fg left join repeats the subquery's conditions so that the row also carries
            // fgf_id; gly_* and fdl_* are not selected, so those properties stay unset for these
            // rows.
            return Database.Instance.Query<FieldDetailBoundary>(@"Select f.fld_id,f.fld_frm_id,f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long, f.fld_parent_fld_id,fg.fgf_id,
																				 f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color ,
					Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                    from FieldDetail f 
                    left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                    left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                    left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
					left outer join FieldGeoFeature fg on fg.fgf_fld_id = fld_id and fg.fgf_crop_year = fld_crop_year and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%'
					left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
					left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
					left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
					left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                    where fld_frm_id = ? and fld_crop_year = ?
					and fld_id in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))", farmId, cropYear, cropYear, farmId);

        }
        /// <summary>
        /// Fields with a completed type-3 feature across all farms for one crop year, limited to
        /// the given contract-type ids.
        /// </summary>
        public static List<FieldDetailBoundary> GetEditedFieldsForAllFarms(int cropYear, List<int> contractIds)
        {
            // Null or empty ids fall back to the all-farms overload without a contract filter.
            if(contractIds == null || contractIds.Count() == 0)
            {
                return GetEditedFieldsForAllFarms(cropYear);
            }           
            // Instead of an IN subquery this left joins a filtered FieldGeoFeature set and keeps
            // rows where fgf_fld_id IS NOT NULL, which turns it into an inner match on completed
            // features. The only '?' is the crop year; "==" is SQLite's equality operator, the
            // same as "=".
            var query = string.Format(@"Select f.fld_id, f.fld_frm_id, f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long,f.fld_parent_fld_id, fgf_id,
                                                                                 f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color,
                                Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                                from FieldDetail f 
                                left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                                left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                                left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                                left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                                left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                                left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                                left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                                LEFT  JOIN
                                  (SELECT fgf_id, fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
                                   FROM FieldGeoFeature 
                                   WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
                                   WHERE fgf_fld_id IS NOT NULL and fld_crop_year = ?  and Fcy.fcy_id in ({0})", string.Join(",", contractIds));

            // A single crop-year argument, since no farm is filtered.
            return Database.Instance.Query<FieldDetailBoundary>(query, cropYear);
        }
        /// <summary>
        /// Same all-farms read of fields with completed features, with no contract filter, so
        /// fields without contracts are kept.
        /// </summary>
        public static List<FieldDetailBoundary> GetEditedFieldsForAllFarms(int cropYear)
        {
            // Rows are not grouped, so a field with more than one completed type-3 feature or more
            // than one contract link appears once per match.
            return Database.Instance.Query<FieldDetailBoundary>(@"Select f.fld_id, f.fld_frm_id, f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long,f.fld_parent_fld_id, fgf_id,
                                                                         f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color,
                        Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                        from FieldDetail f 
                        left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                        left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                        left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                        left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                        left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                        left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                        left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                        LEFT  JOIN
                          (SELECT fgf_id, fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
                           FROM FieldGeoFeature 
                           WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
                        WHERE fgf_fld_id IS NOT NULL and fld_crop_year = ?", cropYear);
        }

        /// <summary>
        /// Master-data read for one farm inside a latitude/longitude box, limited to contract-type
        /// ids; fields with a completed type-3 feature are excluded.
        /// </summary>
        public static List<FieldDetailBoundary> GetFarmMasterDataByFarmIdAndCropYear(int farmId, int cropYear, List<int> contractIds, double bottomLeftLatitude, double bottomLeftLongitude, double topRightLatitude, double topRightLongitude)
        {
            // Null or empty ids route to the bounding-box overload without a contract filter.
            if(contractIds == null || contractIds.Count() == 0)
            {
                // Passes the box corners through in the same order as declared: bottom-left
                // latitude, bottom-left longitude, top-right latitude, top-right longitude.
                return GetFarmMasterDataByFarmIdAndCropYear(farmId, cropYear, bottomLeftLatitude, bottomLeftLongitude, topRightLatitude, topRightLongitude);
            }
            // A field passes if its own coordinates lie in the box, or else if a FieldLocation
            // row, cast to REAL, does. The GLOB '*[0-9]*' join condition keeps only location text
            // that contains at least one digit. With group by fld_id, fld_crop_year each field
            // appears once, and SQLite takes the other columns from one row of the group.
            var query = string.Format(@"Select f.fld_id,f.fld_frm_id,f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long,f.fld_parent_fld_id,
                                                                             gf.gly_id, gf.gly_fld_id, gf.gly_kml, gf.gly_name, gf.gly_filename, gf.gly_type,
                                                                             CAST(fl.fdl_gps_lat as REAL) as fdl_gps_lat, CAST(fl.fdl_gps_long as REAL) as fdl_gps_long, 
                                                                             f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color,
                                                                            Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                            from FieldDetail f 
                            left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                            left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                            left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                            left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
                            left outer join FieldLocation fl on f.fld_crop_year = fl.fdl_crop_year and f.fld_id = fl.fdl_fld_id and fdl_gps_lat GLOB '*[0-9]*' and fdl_gps_long GLOB '*[0-9]*'
                            left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                            left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                            left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                            left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                            where fld_frm_id = ? and fld_crop_year = ? and Fcy.fcy_id in ({0})
                            and fld_id not in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))
                            and ((fld_gps_lat IS NOT NULL and fld_gps_long IS NOT NULL AND fld_gps_lat >= ? and fld_gps_lat <= ? and fld_gps_long >= ? and fld_gps_long <= ?) 
                            or (CAST(fl.fdl_gps_lat as REAL) >= ? and CAST(fl.fdl_gps_lat as REAL) <= ? and CAST(fl.fdl_gps_long as REAL) >= ? and CAST(fl.fdl_gps_long as REAL) <= ?))  group by fld_id,fld_crop_year", string.Join(",", contractIds));

            // Bound in the order the placeholders appear: farm, year, subquery year, subquery
            // farm, then min/max latitude and min/max longitude twice. For a box from (40.0,
            // -90.0) to (41.0, -89.0), a field at 40.5, -89.5 matches the first test.
            return Database.Instance.Query<FieldDetailBoundary>(query,
                farmId, cropYear, cropYear, farmId, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude);
        }
        /// <summary>
        /// Bounding-box master-data read for one farm without a contract filter, so fields with no
        /// contract are returned as well.
        /// </summary>
        public static List<FieldDetailBoundary> GetFarmMasterDataByFarmIdAndCropYear(int farmId, int cropYear, double bottomLeftLatitude, double bottomLeftLongitude, double topRightLatitude, double topRightLongitude)
        {
            // The box test has no wrap-around handling: bottom-left values act as minimums and
            // top-right values as maximums, so a box whose bottom-left latitude exceeds its
            // top-right latitude matches nothing by either test.
            return Database.Instance.Query<FieldDetailBoundary>(@"Select f.fld_id,f.fld_frm_id,f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long,f.fld_parent_fld_id,
																					gf.gly_id, gf.gly_fld_id, gf.gly_kml, gf.gly_name, gf.gly_filename, gf.gly_type,
																					CAST(fl.fdl_gps_lat as REAL) as fdl_gps_lat, CAST(fl.fdl_gps_long as REAL) as fdl_gps_long, 
																					f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color,
																				Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                    from FieldDetail f 
                    left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                    left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                    left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                    left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
                    left outer join FieldLocation fl on f.fld_crop_year = fl.fdl_crop_year and f.fld_id = fl.fdl_fld_id and fdl_gps_lat GLOB '*[0-9]*' and fdl_gps_long GLOB '*[0-9]*'
					left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
					left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
					left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
					left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
					where fld_frm_id = ? and fld_crop_year = ?
                    and fld_id not in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))
                    and ((fld_gps_lat IS NOT NULL and fld_gps_long IS NOT NULL AND fld_gps_lat >= ? and fld_gps_lat <= ? and fld_gps_long >= ? and fld_gps_long <= ?) 
                    or (CAST(fl.fdl_gps_lat as REAL) >= ? and CAST(fl.fdl_gps_lat as REAL) <= ? and CAST(fl.fdl_gps_long as REAL) >= ? and CAST(fl.fdl_gps_long as REAL) <= ?)) group by fld_id,fld_crop_year",
                    farmId, cropYear, cropYear, farmId, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude);
        }
        /// <summary>
        /// Master-data read across all farms inside a box, limited to contract-type ids; fields
        /// with a completed feature are excluded.
        /// </summary>
        public static List<FieldDetailBoundary> GetFarmMasterDataForAllFarms(int cropYear, List<int> contractIds, double bottomLeftLatitude, double bottomLeftLongitude, double topRightLatitude, double topRightLongitude)
        {
            // Null or empty ids fall back to the all-farms box overload without a contract filter.
            if(contractIds == null || contractIds.Count() == 0)
            {
                return GetFarmMasterDataForAllFarms(cropYear, bottomLeftLatitude, bottomLeftLongitude, topRightLatitude, topRightLongitude);
            }
            // Keeps rows where the left-joined completed-feature set found nothing (fgf_fld_id IS
            // NULL), which excludes edited fields across every farm without a farm-scoped
            // subquery. The subquery does not select fgf_id, so that property is not filled here.
            var query = string.Format(@"SELECT f.fld_id, f.fld_frm_id, f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long, f.fld_parent_fld_id, gf.gly_id, gf.gly_fld_id, gf.gly_kml,
                                                                                      gf.gly_name, gf.gly_filename, gf.gly_type,
                                                                                      CAST(fl.fdl_gps_lat AS REAL) AS fdl_gps_lat, CAST(fl.fdl_gps_long AS REAL) AS fdl_gps_long,
                                                                                      f.fld_map_color, c2.cct_default_map_color AS cct2_default_map_color, c.cct_default_map_color,
                                                                                      Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                                                                                FROM FieldDetail f
                                                                                LEFT OUTER JOIN SeedDetail s ON f.fld_id = s.sed_fld_id AND f.fld_crop_year = s.sed_crop_year AND sed_primary = 1 AND sed_type = 'A'
                                                                                LEFT OUTER JOIN CodeCropType c ON f.fld_intended_crop_id = c.cct_id AND c.cct_cmp_id = -1
                                                                                LEFT OUTER JOIN CodeCropType c2 ON IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id AND c2.cct_cmp_id = -1
                                                                                LEFT OUTER JOIN GeoFileLayer gf ON f.fld_crop_year = gf.gly_crop_year AND f.fld_id = gf.gly_fld_id AND (gf.gly_type = 'Boundary'
                                                                                     OR gf.gly_type = 'boundary')
                                                                                LEFT OUTER JOIN FieldLocation fl ON f.fld_crop_year = fl.fdl_crop_year AND f.fld_id = fl.fdl_fld_id AND fdl_gps_lat GLOB '*[0-9]*' AND fdl_gps_long GLOB '*[0-9]*'
                                                                                left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                                                                                left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                                                                                left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                                                                                left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                                                                                LEFT  JOIN
                                                                                  (SELECT fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
                                                                                   FROM FieldGeoFeature
                                                                                   WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
                                                                                WHERE fgf_fld_id IS NULL and fld_crop_year = ? and Fcy.fcy_id in ({0})
                                                                                  AND ((fld_gps_lat IS NOT NULL AND fld_gps_long IS NOT NULL AND fld_gps_lat >= ? AND fld_gps_lat <= ? AND fld_gps_long >= ? AND fld_gps_long <= ?)
                                                                                  OR (CAST(fl.fdl_gps_lat AS REAL) >= ? AND CAST(fl.fdl_gps_lat AS REAL) <= ? AND CAST(fl.fdl_gps_long AS REAL) >= ? AND CAST(fl.fdl_gps_long AS REAL) <= ?))  group by fld_id,fld_crop_year", string.Join(",", contractIds));
            // Nine arguments: the crop year, then the box bounds once for the field's own
            // coordinates and once for the FieldLocation coordinates.
            return Database.Instance.Query<FieldDetailBoundary>
            (
                query,
                cropYear, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude
            );
        }
        /// <summary>
        /// All-farms bounding-box master-data read without a contract filter.
        /// </summary>
        public static List<FieldDetailBoundary> GetFarmMasterDataForAllFarms(int cropYear, double bottomLeftLatitude, double bottomLeftLongitude, double topRightLatitude, double topRightLongitude)
        {
            // Identical to the contract-filtered form apart from the missing fcy_id clause, so
            // fields without any contract are kept; group by again yields one row per field and
            // year.
            return Database.Instance.Query<FieldDetailBoundary>
            (
                @"SELECT f.fld_id, f.fld_frm_id, f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long, f.fld_parent_fld_id, gf.gly_id, gf.gly_fld_id, gf.gly_kml,
                                                                              gf.gly_name, gf.gly_filename, gf.gly_type,
                                                                              CAST(fl.fdl_gps_lat AS REAL) AS fdl_gps_lat, CAST(fl.fdl_gps_long AS REAL) AS fdl_gps_long,
                                                                              f.fld_map_color, c2.cct_default_map_color AS cct2_default_map_color, c.cct_default_map_color,
                                                                              Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                                                                        FROM FieldDetail f
                                                                        LEFT OUTER JOIN SeedDetail s ON f.fld_id = s.sed_fld_id AND f.fld_crop_year = s.sed_crop_year AND sed_primary = 1 AND sed_type = 'A'
                                                                        LEFT OUTER JOIN CodeCropType c ON f.fld_intended_crop_id = c.cct_id AND c.cct_cmp_id = -1
                                                                        LEFT OUTER JOIN CodeCropType c2 ON IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id AND c2.cct_cmp_id = -1
                                                                        LEFT OUTER JOIN GeoFileLayer gf ON f.fld_crop_year = gf.gly_crop_year AND f.fld_id = gf.gly_fld_id AND (gf.gly_type = 'Boundary'
                                                                             OR gf.gly_type = 'boundary')
                                                                        LEFT OUTER JOIN FieldLocation fl ON f.fld_crop_year = fl.fdl_crop_year AND f.fld_id = fl.fdl_fld_id AND fdl_gps_lat GLOB '*[0-9]*' AND fdl_gps_long GLOB '*[0-9]*'
                                                                        left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                                                                        left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                                                                        left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                                                                        left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                                                                        LEFT  JOIN
                                                                          (SELECT fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
                                                                           FROM FieldGeoFeature
                                                                           WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
                                                                        WHERE fgf_fld_id IS NULL and fld_crop_year = ?
                                                                          AND ((fld_gps_lat IS NOT NULL AND fld_gps_long IS NOT NULL AND fld_gps_lat >= ? AND fld_gps_lat <= ? AND fld_gps_long >= ? AND fld_gps_long <= ?)
                                                                          OR (CAST(fl.fdl_gps_lat AS REAL) >= ? AND CAST(fl.fdl_gps_lat AS REAL) <= ? AND CAST(fl.fdl_gps_long AS REAL) >= ? AND CAST(fl.fdl_gps_long AS REAL) <= ?))  group by fld_id,fld_crop_year",
                cropYear, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude, bottomLeftLatitude, topRightLatitude, bottomLeftLongitude, topRightLongitude
            );
        }
        
        /// <summary>
        /// Looks up one field for a crop year whether or not it has a completed feature, returning
        /// boundary, location, colours and contract data together.
        /// </summary>
        public static List<FieldDetailBoundary> GetFieldByIdAndCropYear(int fieldId, int cropYear)
        {

            // The fg left join gives fgf_id a value only when a completed type-3 feature exists,
            // so one row shows both the boundary and whether the field has such a feature. There
            // is no group by, so several boundary layers, locations or contracts yield several
            // rows in the returned list.
            return Database.Instance.Query<FieldDetailBoundary>(@"Select f.fld_id, f.fld_frm_id,f.fld_crop_year, f.fld_gfm_id, f.fld_area, f.fld_name, f.fld_parent_type, f.fld_gps_lat, f.fld_gps_long, f.fld_parent_fld_id, fg.fgf_id,
                                                                     gf.gly_id, gf.gly_fld_id, gf.gly_kml, gf.gly_name, gf.gly_filename, gf.gly_type,
                                                                     CAST(fl.fdl_gps_lat as REAL) as fdl_gps_lat, CAST(fl.fdl_gps_long as REAL) as fdl_gps_long, 
                                                                     f.fld_map_color, c2.cct_default_map_color as cct2_default_map_color, c.cct_default_map_color,
																				 Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
                    from FieldDetail f 
                    left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                    left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
                    left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
                    left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
                    left outer join FieldLocation fl on f.fld_crop_year = fl.fdl_crop_year and f.fld_id = fl.fdl_fld_id and fdl_gps_lat GLOB '*[0-9]*' and fdl_gps_long GLOB '*[0-9]*'
                    left outer join FieldGeoFeature fg on fg.fgf_fld_id = fld_id and fg.fgf_crop_year = fld_crop_year and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%'
					left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
					left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
					left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
					left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                    where fld_id = ? and fld_crop_year = ?",
            fieldId, cropYear);
        }
    }
}
