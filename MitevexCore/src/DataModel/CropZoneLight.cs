/*
 * Reads per-year crop zone rows, which are FieldDetail records sharing one fld_cf_fld_id, and the
 * related field name from the local database. GetByCFFieldId and GetCropZonesCount use the same
 * filter and grouping, so the count matches the number of rows the list returns. Actual seeding
 * data, where present, replaces the field's own crop values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CropZoneLight
    {
        public int fld_id { get; set; }
        public int fld_crop_year { get; set; }
        public string fld_name { get; set; }
        public decimal fld_area { get; set; }
        public string gly_filename { get; set; }
        public int? fld_actual_crop_id { get; set; }
        public int? fld_intended_crop_id { get; set; }
        public string actual_crop_name { get; set; }
        public string intended_crop_name { get; set; }
        public DateTime? fld_seeded_date { get; set; }
        public DateTime? fld_harvest_date { get; set; }
        public decimal? fld_actual_yield { get; set; }
        public int? fld_actual_yield_u_of_m { get; set; }
        public string fld_grade { get; set; }
        public string fld_actual_grade { get; set; }
        public string fld_actual_crop_desc { get; set; }
        public string fld_actual_variety { get; set; }
        public string fld_crop_desc{ get; set; }
        public string fld_variety { get; set; }
        public int? fld_season_number { get; set; }
        public bool? fld_perennial_crop { get; set; }

        /// <summary>
        /// The primary actual seed record (sed_primary 1, type 'A') for the same field and year
        /// replaces the field's crop id, description, variety and grade, including the planned
        /// fld_variety, fld_grade and fld_crop_desc. Crop names come only from the shared crop
        /// types (company -1), and the file name comes from the field's boundary layer. Crop year 0
        /// is left out, and grouping by year and field gives one row for each.
        /// </summary>
        public static List<CropZoneLight> GetByCFFieldId(int cfFldId)
        {
            return Database.Instance.Query<CropZoneLight>(@"select fd.fld_crop_year, fd.fld_id, fd.fld_name, fd.fld_area, gfl.gly_filename, IfNull(sed_product_id, fd.fld_actual_crop_id) as fld_actual_crop_id, fld_intended_crop_id, 
                cct1.cct_name as actual_crop_name, cct2.cct_name as intended_crop_name, fd.fld_harvest_date, fd.fld_actual_yield, 
									                fd.fld_actual_yield_u_of_m, sed_date as fld_seeded_date,
									                IfNull(sed_description, fd.fld_actual_crop_desc) as fld_actual_crop_desc, IfNull(sed_variety, fd.fld_actual_variety) as fld_actual_variety, IfNull(sed_grade, fd.fld_actual_grade) as fld_actual_grade, 
									                IfNull(sed_variety, fd.fld_variety) as fld_variety, IfNull(sed_grade, fd.fld_grade) as fld_grade, IfNull(sed_description, fd.fld_crop_desc) as fld_crop_desc,fd.fld_season_number,fd.fld_perennial_crop
                from FieldDetail fd
								left outer join SeedDetail s on fd.fld_id = s.sed_fld_id and fd.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
                left join CodeCropType cct1 on IfNull(s.sed_product_id, fd.fld_actual_crop_id) = cct1.cct_id and cct1.cct_cmp_id = -1
                left join CodeCropType cct2 on fd.fld_intended_crop_id = cct2.cct_id and cct2.cct_cmp_id = -1
                left join GeoFileLayer gfl on fd.fld_id = gfl.gly_fld_id and gfl.gly_crop_year = fd.fld_crop_year and  (gfl.gly_type = 'Boundary' or gfl.gly_type = 'boundary') 
                where fd.fld_cf_fld_id = ? and fld_crop_year != 0
                group by fd.fld_crop_year,fd.fld_id", cfFldId);
        }

        /// <summary>
        /// The number of crop zones, one per year and field as GetByCFFieldId lists them. With no
        /// rows it is 0.
        /// </summary>
        public static int GetCropZonesCount(int cfFldId)
        {
            return Database.Instance.ExecuteScalar<int>(@"select Count(*) as IntVal from (select fld_id from FieldDetail where fld_cf_fld_id = ? and fld_crop_year != 0
                        group by fld_crop_year,fld_id)", cfFldId);
        }

        /// <summary>
        /// Reads the Name of the Field row with this Id. When no row matches, FirstOrDefault gives
        /// null and the method returns null.
        /// </summary>
        public static string GetNameByCFFieldId(int cfFldId)
        {
            var wrapper = Database.Instance.Query<Mitevex.Core.Util.SqlLiteDataWrapper>(@"select Name as StringVal from Field where Id = ?", cfFldId);

            return wrapper.FirstOrDefault()?.StringVal;
        }
    }
}
