/*
 * Computes latitude/longitude bounding boxes with SQLite aggregate queries that take the min and
 * max of field GPS centers or asset positions, then maps the single result row onto this class.
 * The public field-center methods that take contract ids fall back to overloads without ids when
 * the list is null or empty. Otherwise they join each field to its contract type and filter on the
 * ids. Field queries leave out any field that has a type 3 FieldGeoFeature whose meta data
 * contains "Completed" for the same crop year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Holds one box. A bound is null when the aggregate saw no coordinate, because min and max
    /// over no rows return NULL.
    /// </summary>
    public class BoundingBox
    {
        /// <summary>
        /// Each query aliases its aggregates as bbx_min_lat, bbx_max_lat, bbx_min_lon and
        /// bbx_max_lon, and rows map to properties by those names, so renaming a property breaks
        /// the mapping.
        /// </summary>
        public decimal? bbx_min_lat { get; set; }
        public decimal? bbx_min_lon { get; set; }
        public decimal? bbx_max_lat { get; set; }
        public decimal? bbx_max_lon { get; set; }
        public BoundingBox() { }

        /// <summary>
        /// Retrieves the lat/lon bounding box for all field centers at a farm for the given farmer contracts
        /// </summary>
        public static BoundingBox GetFieldCentersBoundingBoxForFarm(int farmId, int cropYear, List<int> contractIds)
        {
            // A null or empty list means no contract filter, so the call goes to the two-argument
            // overload, which has no contract joins, rather than building an empty IN list.
            if (contractIds == null || contractIds.Count() == 0)
                return GetFieldCentersBoundingBoxForFarm(farmId, cropYear);
            // The ids are formatted into the IN list, while farm and crop year go through ?
            // placeholders. Fields with no contract row get NULL for Fcy.fcy_id and fail the IN
            // test, so these left joins keep only fields with a listed contract type.
            String query = String.Format(@"Select min(f.fld_gps_lat) as bbx_min_lat, max(f.fld_gps_lat) as bbx_max_lat, 
                      		min(f.fld_gps_long) as bbx_min_lon, max(f.fld_gps_long) as bbx_max_lon from FieldDetail f
							left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
							left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
							left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
							left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
							where fld_frm_id = ? and fld_crop_year = ? and Fcy.fcy_id in ({0})
							and fld_id not in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 
							and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))",
                      string.Join(",", contractIds));
            // Arguments bind to the four ? in order: farm, crop year for the outer filter, crop
            // year for the feature subquery, farm for the innermost subquery. For example, farmId
            // 12 and cropYear 7 bind as 12, 7, 7, 12.
            List<BoundingBox> list = Database.Instance.Query<BoundingBox>(query, farmId, cropYear, cropYear, farmId);
            // An aggregate without GROUP BY returns one row even when nothing matches, so the
            // caller usually gets a box with all bounds null. The null branch covers a null or
            // empty result from Query.
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// Retrieves the lat/lon bounding box for all field centers at a farm
        /// </summary>
        public static BoundingBox GetFieldCentersBoundingBoxForFarm(int farmId, int cropYear)
        { 
            // Uses the same completed-feature exclusion but no contract joins, so every field of
            // the farm in that crop year counts. Placeholders bind farm, crop year, crop year,
            // farm.
            List<BoundingBox> list = Database.Instance.Query<BoundingBox>(@"Select min(f.fld_gps_lat) as bbx_min_lat, max(f.fld_gps_lat) as bbx_max_lat, 
                      		min(f.fld_gps_long) as bbx_min_lon, max(f.fld_gps_long) as bbx_max_lon from FieldDetail f
							where fld_frm_id = ? and fld_crop_year = ?
							and fld_id not in (select fgf_fld_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 
							and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?))", farmId, cropYear, cropYear, farmId);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Retrieves the lat/lon bounding box for all field centers at all farms
        /// </summary>
        public static BoundingBox GetFieldCentersBoundingBoxForAllFarms(List<int> contractIds,int CropYear)
        {
            if (contractIds == null || contractIds.Count() == 0)
                return GetFieldCentersBoundingBoxForAllFarms(CropYear);
            String query = null;
            // CropYear 0 means each farm contributes only fields from its own latest crop year,
            // found by the grouped max(fld_crop_year) subquery. For example, farm A with years 3
            // and 4 and farm B with only year 3 gives A's year-4 fields plus B's year-3 fields.
            if (CropYear == 0)
            {
                // The left join to completed features, followed by fgf_fld_id IS NULL, keeps only
                // fields with no completed feature in the same crop year.
                query = String.Format(@"SELECT min(f.fld_gps_lat) AS bbx_min_lat, max(f.fld_gps_lat) AS bbx_max_lat, min(f.fld_gps_long) AS bbx_min_lon, max(f.fld_gps_long) AS bbx_max_lon
								FROM FieldDetail f
								left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
								left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
								left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
								left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
								INNER JOIN
									  (SELECT max(fld_crop_year) AS crop_year, fld_frm_id AS farm_id
									   FROM FieldDetail farm
									   GROUP BY fld_frm_id) ON (crop_year=f.fld_crop_year AND farm_id=f.fld_frm_id)
								LEFT  JOIN
									  (SELECT fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
									   FROM FieldGeoFeature
									   WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
								WHERE fgf_fld_id IS NULL and Fcy.fcy_id in ({0})", string.Join(",", contractIds));
            }
            else
            {
                 query= String.Format(@"SELECT min(f.fld_gps_lat) AS bbx_min_lat, max(f.fld_gps_lat) AS bbx_max_lat, min(f.fld_gps_long) AS bbx_min_lon, max(f.fld_gps_long) AS bbx_max_lon
                                                FROM FieldDetail f
                                                left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
                                                left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
                                                left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
                                                left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
                                                LEFT  JOIN
                                                  (SELECT fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
                                                   FROM FieldGeoFeature
                                                   WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
                                                WHERE fgf_fld_id IS NULL and fld_crop_year = {0} and Fcy.fcy_id in ({1})" ,CropYear, string.Join(",", contractIds));
               

            }
            List<BoundingBox> list = Database.Instance.Query<BoundingBox>(query);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// CropYear defaults to 0, which selects the latest-year-per-farm query. Any other value
        /// limits the box to that one year across all farms.
        /// </summary>
        private static BoundingBox GetFieldCentersBoundingBoxForAllFarms(int CropYear = 0)
        {
            List<BoundingBox> list;
            if (CropYear == 0)
            {

                list = Database.Instance.Query<BoundingBox>(@"SELECT min(f.fld_gps_lat) AS bbx_min_lat, max(f.fld_gps_lat) AS bbx_max_lat, min(f.fld_gps_long) AS bbx_min_lon, max(f.fld_gps_long) AS bbx_max_lon
								FROM FieldDetail f
								INNER JOIN
									  (SELECT max(fld_crop_year) AS crop_year, fld_frm_id AS farm_id
									   FROM FieldDetail farm
									   GROUP BY fld_frm_id) ON (crop_year=f.fld_crop_year AND farm_id=f.fld_frm_id)
								LEFT  JOIN
									  (SELECT fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
									   FROM FieldGeoFeature
									   WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
								WHERE fgf_fld_id IS NULL");

            }
            else
            {
                // This branch binds CropYear through a ? placeholder instead of formatting it into
                // the text.
                list = Database.Instance.Query<BoundingBox>(@"SELECT min(f.fld_gps_lat) AS bbx_min_lat, max(f.fld_gps_lat) AS bbx_max_lat, min(f.fld_gps_long) AS bbx_min_lon, max(f.fld_gps_long) AS bbx_max_lon
                                                FROM FieldDetail f
                                                LEFT  JOIN
                                                  (SELECT fgf_fld_id, fgf_crop_year, fgf_fgt_id, fgf_meta_data
                                                   FROM FieldGeoFeature
                                                   WHERE fgf_fgt_id = 3 AND fgf_meta_data LIKE '%Completed%') ON (fgf_fld_id==fld_id AND fgf_crop_year=fld_crop_year)
                                                WHERE fgf_fld_id IS NULL and fld_crop_year = ?", CropYear);
            }
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieves the lat/lon bounding box for all asset positions at a farm
        /// </summary>
        public static BoundingBox GetAssetPositionsBoundingBoxForFarm(int farmId)
        {
            // Skips rows whose latitude or longitude is exactly 0, so such positions do not
            // stretch the box toward 0,0.
            List<BoundingBox> list = Database.Instance.Query<BoundingBox>(@"Select min(ass.ass_latitude) as bbx_min_lat, max(ass.ass_latitude) as bbx_max_lat, 
                      		min(ass.ass_longitude) as bbx_min_lon, max(ass.ass_longitude) as bbx_max_lon from AssetStatus ass
							where ass_frm_id = ? and ass_latitude != 0 and ass_longitude != 0", farmId);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }

        }
    }
}
