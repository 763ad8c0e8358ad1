/*
 * Loads flat per-plant rows for a field map from SQLite. Each row joins a PermanentCrop record
 * with the observation option currently shown for it, and, depending on the query, its open
 * collection-form answer or its bin-pick transactions. The status methods share one query shape.
 * An inner UNION picks, per crop, the newest response for a single-answer observation type plus
 * every response for a multiple-answer type. The outer query left-joins that to the field's crops,
 * so crops without a response still appear. Variants narrow this by crop year, by a 14-day window
 * or by an inlined list of crop ids, and every method returns an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Interop;
using dsResult = System.Collections.Generic.List<Mitevex.Core.DataModel.PermanentCropLight>;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A crop can yield several rows when a multiple-answer type has several responses or the crop
    /// has several forms or answers. Every query orders by pcr_id, so these repeats sit together.
    /// </summary>
    public class PermanentCropLight
    {
        /// <summary>
        /// Lower bound of the crop-year range in GetByFldIdAndCropYear. It is written into the SQL
        /// text as a literal, so the range runs from this instant to the last minute of the crop
        /// year.
        /// </summary>
        const string DateTimeMinValue = "1900-01-01 00:01:00";

        /// <summary>
        /// Inner status query for a whole field. The first branch groups single-answer responses by
        /// crop, and SQLite fills the bare columns of a max() aggregate from the row holding the
        /// maximum, so each crop gets its most recently updated response. The second branch keeps
        /// every multiple-answer response, with tempDate 0. Both drop deleted options and expired
        /// responses, and the placeholders run field id, type id, field id, type id.
        /// </summary>
        const string INNER_OBSERVATION_RESPONSE_SELECT_By_Field_IDs =
                @"select * from (select max(obr_update_utc) as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL and obt_multiple = 0 group by obr_pcr_id order by obr_update_utc)
					UNION
					select * from (select 0 as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId =? and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL and obt_multiple = 1 order by obr_update_utc)";

        /// <summary>
        /// Crop-limited form of the field query. Callers replace each literal "pcr_id in (?)" with
        /// an id list, so the text must match that string exactly, or a placeholder stays behind
        /// and the argument order shifts.
        /// </summary>
        const string INNER_OBSERVATION_RESPONSE_SELECT_By_Vine_IDs =
                @"select * from (select max(obr_update_utc) as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and pcr_id in (?) and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL and obt_multiple = 0 group by obr_pcr_id order by obr_update_utc)
					UNION
					select * from (select 0 as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and pcr_id in (?) and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL and obt_multiple = 1 order by obr_update_utc)";

        /// <summary>
        /// Field query limited to responses whose obr_update_utc lies between two bounds. The
        /// placeholders run field id, type id, lower, upper, then the same four again for the
        /// second branch.
        /// </summary>
        const string INNER_OBSERVATION_14DAYS_RESPONSE_SELECT_By_Field_IDs =
                    @"select * from (select max(obr_update_utc) as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL 
					and obt_multiple = 0 and obr_update_utc between ? and ?
					group by obr_pcr_id order by obr_update_utc)
					UNION
					select * from (select 0 as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId =? and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL 
					and obt_multiple = 1  and  obr_update_utc between ? and ?
					order by obr_update_utc)";

        /// <summary>
        /// Crop-limited form of the 14-day query; once the id lists are inlined, its placeholders
        /// match the field version.
        /// </summary>
        const string INNER_OBSERVATION_14DAYS_RESPONSE_SELECT_By_Vine_IDs =
                   @"select * from (select max(obr_update_utc) as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and pcr_id in (?) and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL 
					and obt_multiple = 0 and obr_update_utc between ? and ?
					group by obr_pcr_id order by obr_update_utc)
					UNION
					select * from (select 0 as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and pcr_id in (?) and  obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_expiry_date is NULL 
					and obt_multiple = 1  and  obr_update_utc between ? and ?
					order by obr_update_utc)";

        #region properties
        public long pcr_id { get; set; }
        public int pcr_frm_id { get; set; }
        public long pcr_cf_fld_id { get; set; }
        public int pcr_year_planted { get; set; }
        public double? pcr_latitude { get; set; }
        public double? pcr_longitude { get; set; }
        public double? pcr_elevation { get; set; }
        /// <summary>
        /// Option colour of the response chosen for the crop; it is null when the left join finds
        /// no current response.
        /// </summary>
        public string obo_color { get; set; } 
        public int obo_id { get; set; }
        /// <summary>
        /// fbt_map_color, fbt_id and fbt_ticket_number are filled only by the pick queries, whose
        /// select * returns them; the status queries never select them.
        /// </summary>
        public string fbt_map_color { get; set; }
        public int pcr_row { get; set; }
        public int fbt_id { get; set; }
        public string fbt_ticket_number { get; set; }
        public int pcr_vine_number { get; set; }

        /// <summary>
        /// Among the status queries, only GetByFldIdAndCropYear selects this, and its inner query
        /// is also the only one that keeps expired responses.
        /// </summary>
        public DateTime? obr_expiry_date { get; set; }
        /// <summary>
        /// GetByVineIds selects this because it does not exclude retired crops, whereas the field
        /// queries return only rows where it is null.
        /// </summary>
        public DateTime? pct_retired_date { get; set; }

        // SOW 8 properties

        public int? cfa_id { get; set; }
        /// <summary>
        /// cfa_id, this and cfo_cft_id come from a linked collection form with no expiry and its
        /// answered rows; they are null when either is absent. Only GetByFldId,
        /// GetByFldIdAndCropYear and GetByVineIds without a timestamp join them.
        /// </summary>
        public DateTime? cfa_answer_date { get; set; }

        public int? cfo_cft_id { get; set; }
        #endregion


        #region constructor

        #endregion

        #region methods

        /// <summary>
        /// Returns every non-retired crop of the field with the typeId option shown for it.
        /// Arguments follow placeholder order: four for the inner UNION, then the field id for the
        /// outer filter.
        /// </summary>
        public static List<PermanentCropLight> GetByFldId(int fldId, int typeId)
        {
            List<PermanentCropLight> results = Database.Instance.Query<PermanentCropLight>("select pcr_id, pcr_frm_id, pcr_cf_fld_id, pcr_year_planted, pcr_latitude, pcr_longitude, pcr_elevation, pcr_row, obo2.obo_id, obo2.obo_obt_id, obo2.obo_color, obr_id, pcr_vine_code, pcr_vine_number,cfa.cfa_id, cfa.cfa_answer_date, cfo.cfo_cft_id from PermanentCrop\n" +
                @"left join (" +
                INNER_OBSERVATION_RESPONSE_SELECT_By_Field_IDs +
				@") on pcr_id = obr_pcr_id
				left join ObservationTypeOption obo2 on obr_obo_id = obo2.obo_id
				join Field on Id = pcr_cf_fld_id
				left join PermanentCropCollectionForm pcc on pcc.pcc_pcr_id = pcr_id
				left join CollectionForm cfo on pcc.pcc_cfo_id = cfo.cfo_id and cfo.cfo_date_expiry is null
				left join CollectionFormAnswer cfa on cfa.cfa_cfo_id = cfo.cfo_id and cfa.cfa_answer_date is not NULL
				where FldId = ? and pct_retired_date is NULL order by pcr_id, obo2.obo_order", fldId, typeId, fldId, typeId, fldId);

            // The null check lets callers iterate the result without testing it.
            if (results != null)
                return results;
            return new List<PermanentCropLight>();
        }

        /// <summary>
        ///  Filter By Crop Year
        /// </summary>
        /// <param name="fldId"></param>
        /// <param name="typeId"></param>
        /// <param name="cropYear"></param>
        /// <returns></returns>
        public static List<PermanentCropLight> GetByFldIdAndCropYear(int fldId, int typeId, int cropYear)
        {
            // Built per call because the crop year goes into the text: {0} and {2} take
            // DateTimeMinValue, {1} and {3} take cropYear, so crop year Y keeps obr_date values up
            // to Y-12-31 23:59:00. Unlike the constant queries, it keys on obr_date with
            // max(obr_date) per crop and keeps expired responses. Multiple-answer rows are ordered
            // by expiry date, else update time, newest first.
            string innerObservationQueryk = string.Format(@"select * from (select max(obr_date) as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId = ? and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_date between '{0}' and '{1}-12-31 23:59:00' and obt_multiple = 0 group by obr_pcr_id order by obr_update_utc desc)
					UNION
					select * from (select 0 as tempDate, obr.*, obo1.* from ObservationResponse obr
					join PermanentCrop on pcr_id = obr.obr_pcr_id
					join Field on Id = pcr_cf_fld_id
					join ObservationTypeOption obo1 on obr_obo_id = obo1.obo_id  
					join ObservationType on obo_obt_id = obt_id
					where FldId =? and obo1.obo_obt_id = ? and obo1.obo_deleted = 0 and obr_date between '{2}' and '{3}-12-31 23:59:00' and obt_multiple = 1 order by IFNULL(obr_expiry_date,obr_update_utc) desc)",
                     DateTimeMinValue, cropYear, DateTimeMinValue, cropYear);

            // Same outer shape and argument order as GetByFldId, but it also selects
            // obr_expiry_date so callers can see whether the shown response has expired.
            List<PermanentCropLight> results = Database.Instance.Query<PermanentCropLight>("select pcr_id, pcr_frm_id, pcr_cf_fld_id, pcr_year_planted, pcr_latitude, pcr_longitude, pcr_elevation, pcr_row, obo2.obo_id, obo2.obo_obt_id, obo2.obo_color, obr_id, pcr_vine_code, pcr_vine_number, obr_expiry_date, cfa.cfa_id, cfa.cfa_answer_date, cfo.cfo_cft_id from PermanentCrop\n" +
                @"left join (" + innerObservationQueryk +
                @") on pcr_id = obr_pcr_id
				left join ObservationTypeOption obo2 on obr_obo_id = obo2.obo_id
				join Field on Id = pcr_cf_fld_id
				left join PermanentCropCollectionForm pcc on pcc.pcc_pcr_id = pcr_id
				left join CollectionForm cfo on pcc.pcc_cfo_id = cfo.cfo_id and cfo.cfo_date_expiry is null
				left join CollectionFormAnswer cfa on cfa.cfa_cfo_id = cfo.cfo_id and cfa.cfa_answer_date is not NULL
				where FldId = ? and pct_retired_date is NULL order by pcr_id, obo2.obo_order", fldId, typeId, fldId, typeId, fldId);

            if (results != null)
                return results;
            return new List<PermanentCropLight>();
        }

        /// <summary>
        ///  Last 14 Days - Plant Status - Map Edit Mode
        /// </summary>
        /// <param name="fldId"></param>
        /// <param name="typeId"></param>
        /// <param name="mapEditModeTimeStamp"></param>
        /// <returns></returns>
        public static List<PermanentCropLight> GetLast14DaysStatusByFldId(int fldId, int typeId, DateTime mapEditModeTimeStamp)
        {
            // Window start fourteen days before the timestamp; a timestamp on day 20 gives a
            // window from day 6 to day 20, with between including both ends.
            DateTime tmpD = mapEditModeTimeStamp.AddDays(-14);

            // Nine arguments in placeholder order: field, type, start, end for each UNION branch,
            // then the field id for the outer filter. Both bounds go in as yyyy-MM-dd HH:mm:ss
            // text, and without collection-form joins the cfa and cfo fields stay unset.
            List<PermanentCropLight> results = Database.Instance.Query<PermanentCropLight>("select pcr_id, pcr_frm_id, pcr_cf_fld_id, pcr_year_planted, pcr_latitude, pcr_longitude, pcr_elevation, pcr_row, obo2.obo_id, obo2.obo_obt_id, obo2.obo_color, obr_id, pcr_vine_code, pcr_vine_number from PermanentCrop\n" +
                @"left join (" + INNER_OBSERVATION_14DAYS_RESPONSE_SELECT_By_Field_IDs +        
                @") on pcr_id = obr_pcr_id
				left join ObservationTypeOption obo2 on obr_obo_id = obo2.obo_id
				join Field on Id = pcr_cf_fld_id
				where FldId = ? and pct_retired_date is NULL order by pcr_id, obo2.obo_order", fldId, typeId, tmpD.ToString("yyyy-MM-dd HH:mm:ss"), mapEditModeTimeStamp.ToString("yyyy-MM-dd HH:mm:ss"), fldId, typeId, tmpD.ToString("yyyy-MM-dd HH:mm:ss"), mapEditModeTimeStamp.ToString("yyyy-MM-dd HH:mm:ss"), fldId);

            if (results != null)
                return results;
            return new List<PermanentCropLight>();
        }

        /// <summary>
        /// Get TASPS Results
        /// 
        /// </summary>
        /// <param name="vineIds"></param>
        /// <returns></returns>
        internal static IEnumerable<PermanentCropLight> GetByVineIds(int fldId, int typeId, List<long> vineIds, DateTime? mapEditModeTimeStamp)
        {
            // Ids become a comma list, so [12, 40] gives "12,40", which is written into both the
            // inner queries and the outer filter.
            string inClause = string.Join(",", vineIds);

            // A timestamp selects the 14-day status variant; without one, the current status with
            // collection-form data is returned.
            if (mapEditModeTimeStamp.HasValue)
            {
                // The window's upper bound is the current UTC time, not the timestamp; only the
                // lower bound derives from the timestamp, fourteen days earlier.
                DateTime lastUpddated = DateTime.UtcNow;
                DateTime tmpD = mapEditModeTimeStamp.Value.AddDays(-14);
                // The outer filter checks only field and crop ids, so retired crops in the list
                // come back with pct_retired_date set.
                var fullQueryWithTimeStamp = @"select pcr_id, pcr_frm_id, pcr_cf_fld_id, pcr_year_planted, pcr_latitude, pcr_longitude, pcr_elevation, pcr_row, obo2.obo_id, obo2.obo_obt_id, obo2.obo_color, obr_id, pcr_vine_code, pcr_vine_number,pct_retired_date from PermanentCrop
				left join  (" + INNER_OBSERVATION_14DAYS_RESPONSE_SELECT_By_Vine_IDs.Replace("pcr_id in (?)", "pcr_id in (" + inClause + ")") +
				@") on pcr_id = obr_pcr_id
				left join ObservationTypeOption obo2 on obr_obo_id = obo2.obo_id
				join Field on Id = pcr_cf_fld_id
				where FldId = ? and pcr_id in (" + inClause + ") order by pcr_id, obo2.obo_order";

                // The inner "in (?)" filters and the outer filter all use the inlined list.
                var results = Database.Instance.Query<PermanentCropLight>(fullQueryWithTimeStamp, fldId, typeId, tmpD.ToString("yyyy-MM-dd HH:mm:ss"), lastUpddated.ToString("yyyy-MM-dd HH:mm:ss"), fldId, typeId, tmpD.ToString("yyyy-MM-dd HH:mm:ss"), lastUpddated.ToString("yyyy-MM-dd HH:mm:ss"), fldId);

                // Both null and zero rows give a fresh empty list.
                if (results != null && results.Count > 0)
                    return results;
                return new List<PermanentCropLight>();
            }
            else
            {
                // Mirrors GetByFldId restricted to the listed crops, without the retired filter;
                // after inlining, five placeholders remain: field, type, field, type, field.
                var fullQuery = "select pcr_id, pcr_frm_id, pcr_cf_fld_id, pcr_year_planted, pcr_latitude, pcr_longitude, pcr_elevation, pcr_row, obo2.obo_id, obo2.obo_obt_id, obo2.obo_color, obr_id, pcr_vine_code, pcr_vine_number,pct_retired_date, cfa.cfa_id, cfa.cfa_answer_date, cfo.cfo_cft_id from PermanentCrop\n" +
                    @"left join  (" + INNER_OBSERVATION_RESPONSE_SELECT_By_Vine_IDs.Replace("pcr_id in (?)", "pcr_id in (" + inClause + ")") +
                    @") on pcr_id = obr_pcr_id
					left join ObservationTypeOption obo2 on obr_obo_id = obo2.obo_id
					join Field on Id = pcr_cf_fld_id
					left join PermanentCropCollectionForm pcc on pcc.pcc_pcr_id = pcr_id
					left join CollectionForm cfo on pcc.pcc_cfo_id = cfo.cfo_id and cfo.cfo_date_expiry is null
					left join CollectionFormAnswer cfa on cfa.cfa_cfo_id = cfo.cfo_id and cfa.cfa_answer_date is not NULL
					where FldId = ? and pcr_id in (" + inClause + ") order by pcr_id, obo2.obo_order";
                var fullresults = Database.Instance.Query<PermanentCropLight>(fullQuery, fldId, typeId, fldId, typeId, fldId);

                // As in the timestamp branch, null and zero rows both give an empty list.
                if (fullresults != null && fullresults.Count > 0)
                    return fullresults;
                return new List<PermanentCropLight>();

            }
        }

        /// <summary>
        /// TASPS Results Pick Status
        /// </summary>
        /// <param name="fldId"></param>
        /// <param name="vineIds"></param>
        /// <param name="cropYear"></param>
        /// <returns></returns>
        public static List<PermanentCropLight> GetPickByVineIds(int fldId, List<long> vineIds, int cropYear)
        {
            // Crop ids are inlined as a comma list, as in GetByVineIds.
            string inClause = string.Join(",", vineIds);
            // Gives one row per bin transaction of the listed crops, with select * supplying the
            // crop and fbt fields. The crop-year test sits in the inner join to Field, so it still
            // filters rows, and its placeholder precedes the field id's, hence the argument order
            // cropYear, fldId.
            var fullQuery = @"
				select * from PermanentCropBinTransaction 
				left join PermanentCrop on pcr_id = pct_pcr_id
				left join FarmBinTransaction on pct_fbt_id = fbt_id 
				join Field on Id = pcr_cf_fld_id and fbt_FromYear = ?
				where FldId = ? and pcr_id  in (" + inClause + ") order by pcr_id";
            var fullresults = Database.Instance.Query<PermanentCropLight>(fullQuery, cropYear, fldId);

            if (fullresults != null)
                return fullresults;
            return new List<PermanentCropLight>();
        }

        //Picked Status update when Field map is synced for same crop year
        public static List<PermanentCropLight> GetPickByFldId(int fldId, int cropYear)
        {
            // Same as GetPickByVineIds for every crop of the field, with the year test in the
            // where clause; arguments again run cropYear, then fldId.
            string fullQuery = @"
				select * from PermanentCropBinTransaction 
				left join PermanentCrop on pcr_id = pct_pcr_id
				left join FarmBinTransaction on pct_fbt_id = fbt_id 
				join Field on Id = pcr_cf_fld_id
				where fbt_FromYear = ? and FldId = ? order by pcr_id";
            var fullresults = Database.Instance.Query<PermanentCropLight>(fullQuery, cropYear, fldId);

            if (fullresults != null)
                return fullresults;
            return new List<PermanentCropLight>();
        }

        #endregion
    }
}
