/*
 * Reads field reports for one farm and crop year, one query per report type, and returns them
 * newest first. Each method joins FieldReport to FieldReportView and filters on the type passed as
 * the third parameter. It then adds either field and grower-farm columns or storage-bin columns,
 * and properties a query does not select stay unset. Ordering is done in memory after the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core {
    public class FarmFieldReport {
        public int frp_id { get; set; }
        public int? frp_crop_year { get; set; }
        public DateTime? frp_date { get; set; }
        public string frp_stage { get; set; }
        public int? frp_fld_id { get; set; }
        public string fld_name { get; set; }
        public decimal? fld_num_acres { get; set; }
        public string fld_intended_crop { get; set; }
        public string fld_variety { get; set; }
        public string fld_crop_desc { get; set; }
        public string gfm_farm_name { get; set; }
        public int? frp_fbn_id { get; set; }
        public int? frp_frv_id { get; set; }
        public string fbn_Description { get; set; }
        public string fbn_LocationDescription { get; set; }
        public string fbn_Code { get; set; }
        public FarmFieldReport() {}

        /// <summary>
        /// farmId is matched against fld_frm_id on the joined field detail, and that detail's crop
        /// year must also equal the report's.
        /// </summary>
        public static List<FarmFieldReport> GetByFieldIdAndCropYear(int farmId, int cropYear) {
			// ifnull joins a report with no view id as view 1, so the report still appears when
			// view 1 has the scouting type; a field with no grower farm leaves gfm_farm_name null.
			var retVal = Database.Instance.Query<FarmFieldReport>(@"Select r.frp_id, r.frp_crop_year, r.frp_date, r.frp_stage, r.frp_frv_id, r.frp_fld_id, f.fld_name, f.fld_intended_crop,f.fld_crop_desc , f.fld_variety, g.gfm_farm_name
							from FieldReport  r
							inner join FieldReportView v on ifnull(r.frp_frv_id, 1) = v.frv_id 
							Join FieldDetail f on f.fld_id = r.frp_fld_id  and f.fld_crop_year = r.frp_crop_year
							Left Join GrowerFarm g on g.gfm_id = f.fld_gfm_id  
							where fld_frm_id = ? and frp_crop_year =? and frv_ftp_id = ?",
							farmId, cropYear, FieldReportTypeValue.FieldScoutingReport);

            if (retVal != null)
            {
                // Null dates compare lower than any date, so undated reports come last.
                retVal = retVal.OrderByDescending(x => x.frp_date).ToList();
            }

			return retVal;
		}

		public static List<FarmFieldReport> GetStorageRiskAssessmentByFarmIdAndCropYear(int farmId, int cropYear)
		{
			// Inner joins drop reports that lack a view id or a matching bin, and the farm filter
			// uses the bin's fbn_frm_id.
			var retVal = Database.Instance.Query<FarmFieldReport>(@"Select r.frp_id, r.frp_crop_year, r.frp_date, r.frp_stage, r.frp_frv_id, r.frp_fld_id,frp_fbn_id, b.fbn_Description, b.fbn_LocationDescription, b.fbn_Code
							from FieldReport  r
							inner join FieldReportView v on r.frp_frv_id = v.frv_id
							join FarmBinDetails b on r.frp_fbn_id = b.fbn_id
							where fbn_frm_id = ? and frp_crop_year = ? and frv_ftp_id = ?",
							farmId, cropYear,FieldReportTypeValue.StorageRiskAssessment);

            if (retVal != null)
            {
                retVal = retVal.OrderByDescending(x => x.frp_date).ToList();
            }

			return retVal;
		}

		public static List<FarmFieldReport> GetFieldRiskAssessmentByFarmIdAndCropYear(int farmId, int cropYear)
		{
			// Unlike the scouting query, this one has no ifnull, so a report with a null view id
			// is excluded.
			var retVal = Database.Instance.Query<FarmFieldReport>(@"Select r.frp_id, r.frp_crop_year, r.frp_date, r.frp_stage, r.frp_frv_id, r.frp_fld_id, f.fld_name, f.fld_intended_crop,f.fld_crop_desc , f.fld_variety, g.gfm_farm_name
							from FieldReport  r
							inner join FieldReportView v on r.frp_frv_id = v.frv_id
							Join FieldDetail f on f.fld_id = r.frp_fld_id  and f.fld_crop_year = r.frp_crop_year
							Left Join GrowerFarm g on g.gfm_id = f.fld_gfm_id  
							where fld_frm_id = ? and frp_crop_year = ? and frv_ftp_id = ?",
							farmId, cropYear,FieldReportTypeValue.FieldRiskAssessment);

            if (retVal != null)
            {
                retVal = retVal.OrderByDescending(x => x.frp_date).ToList();
            }

			return retVal;
		}
    }
}
