/*
 * Maps the Disease table and answers disease queries for one company. GetRecent and GetFrequent
 * join scouting data: field reports, their diseases matched by name, and field details filtered to
 * a crop year. They build their SQL by appending optional scouter, crop and grower clauses. Each
 * appended clause that has a placeholder adds its argument in the same order, so the clause text
 * and the parameter list must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class Disease : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int dis_id { get; set; }
        public int dis_cmp_id { get; set; }
        public string dis_name { get; set; }
        public int? dis_deleted { get; set; }

        public Disease() { }
        public IDataModel Get(int id) { return null; }

        public IDataModel Get(int id, int cmpId) {
            // Uses FirstOrDefault, so a missing row gives null instead of an exception.
            return Database.Instance.Query<Disease>("Select * from Disease where dis_id = ? and dis_cmp_id = ?", id, cmpId).FirstOrDefault();
        }

        public static List<Disease> GetAll(int cmpId, int? cropId = null, bool restrictPests = false) {
            // The crop filter applies only when restrictPests is true and a crop id is given.
            // Otherwise the crop id is ignored and all of the company's diseases come back
            // unsorted.
            if (restrictPests && cropId != null)
            {
                return Database.Instance.Query<Disease>(@"Select * from Disease 
                                left join CropDisease on dis_id = cdi_dis_id
                                where dis_cmp_id = ? and dis_deleted is not 1 and cdi_cct_id = ? order by dis_name", cmpId, cropId);
            }
            else
            {
                // The condition dis_deleted is not 1 keeps rows where the flag is null or holds
                // any value other than 1.
                return Database.Instance.Query<Disease>("Select * from Disease where dis_cmp_id = ? and dis_deleted is not 1", cmpId);
            }
        }

        public static List<Disease> GetRecent(int WithinDays, int cmpId, int farmId, int cropYear, int? scouterId, int? growerId, int? cropId)
        {
            var cropString = string.Empty;
            if (cropId != null)
            {
                // A crop id of 0 selects fields with neither an actual nor an intended crop. This
                // clause has no placeholder, so no argument is added for it.
                if (cropId.Equals(0))
                {
                    cropString = "and (fld_actual_crop_id is null and fld_intended_crop_id is null ) ";
                }
                else
                {
                    // For other crop ids, the field's actual crop is used when set, otherwise its
                    // intended crop.
                    cropString = "and ifnull (fld_actual_crop_id, fld_intended_crop_id) = ? ";
                }
            }

            var scouterString = string.Empty;
            if (scouterId != null)
            {
                // Reports that have no scouter still pass the scouter filter.
                scouterString = "and (frp_scouter_id = ? or frp_scouter_id is NULL) ";
            }

            var growerString = string.Empty;
            if (growerId != null)
            {
                growerString = @"and fld_frm_id = ? ";
            }

            // For example, a WithinDays of 7 keeps reports dated after the current time minus
            // seven days.
            var onDate = DateTime.Now.AddDays(-Convert.ToDouble(WithinDays));
            // The first three arguments fill the crop year, date and company placeholders in the
            // fixed part of the query. The optional ones must be added in scouter, crop, grower
            // order to match how the clauses are concatenated.
            var parameters = new List<object> { cropYear, onDate, cmpId };
            if (scouterId != null)
                parameters.Add(scouterId.Value);
            if (cropId != null && !cropId.Equals(0))
                parameters.Add(cropId.Value);
            if (growerId != null)
                parameters.Add(growerId.Value);

            // Diseases are linked to reports by name through dis_identification, and the results
            // are ordered by latest report first.
            var queryResults = Database.Instance.Query<Disease>(@"Select d.dis_id, d.dis_name, MAX(frp_date) as frp_date from Disease d 
                                join FieldReportDisease frd on d.dis_name = frd.dis_identification 
                                join FieldReport fr on frd.frp_id = fr.frp_id 
                                join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ?
                                where fr.frp_date > ? and dis_cmp_id = ? " + scouterString + cropString + growerString + @" group by d.dis_id, d.dis_name 
                                order by frp_date desc"
, parameters.ToArray());

            var distinctResults = new List<Disease>();

            // Keeps the first row for each disease name. Because rows are ordered by latest
            // report, that is the most recent one when two disease ids share a name.
            foreach (var result in queryResults)
            {
                if (distinctResults.FirstOrDefault(x => x.dis_name == result.dis_name) == null)
                {
                    distinctResults.Add(result);
                }
            }

            return distinctResults;
        }

        public static List<Disease> GetFrequent(int MinFrequency, int cmpId, int farmId, int cropYear, int? scouterId, int? growerId, int? cropId)
        {
            var cropString = string.Empty;
            if (cropId != null)
            {
                if (cropId.Equals(0))
                {
                    cropString = "and (fld_actual_crop_id is null and fld_intended_crop_id is null ) ";
                }
                else
                {
                    cropString = "and ifnull (fld_actual_crop_id, fld_intended_crop_id) = ? ";
                }
            }

            var scouterString = string.Empty;
            if (scouterId != null)
            {
                scouterString = "and (frp_scouter_id = ? or frp_scouter_id is NULL) ";
            }

            var growerString = string.Empty;
            if (growerId != null)
            {
                growerString = @"and fld_frm_id = ? ";
            }
            // Unlike GetRecent, the date window here is fixed at one year back from now.
            var onDate = DateTime.Now.AddYears(-1);
            var parameters = new List<object> { cropYear, onDate, cmpId };
            if (scouterId != null)
                parameters.Add(scouterId.Value);
            if (cropId != null && !cropId.Equals(0))
                parameters.Add(cropId.Value);
            if (growerId != null)
                parameters.Add(growerId.Value);
            // MinFrequency is added last because the HAVING clause holds the final placeholder.
            // The comparison is strict, so a value of 2 keeps only diseases counted three or more
            // times.
            parameters.Add(MinFrequency);

            // dis_deleted is selected as a constant null, so the returned objects carry no deleted
            // flag.
            return Database.Instance.Query<Disease>(@"Select d.dis_id, d.dis_cmp_id, d.dis_name, COUNT(d.dis_id) as total,  null as dis_deleted from Disease d 
                                join FieldReportDisease dis on d.dis_name = dis.dis_identification 
                                join FieldReport fr on dis.frp_id = fr.frp_id 
                                join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ?
                                where fr.frp_date > ? and  dis_cmp_id = ? " + scouterString + cropString + growerString + @"
                                group by d.dis_id, d.dis_cmp_id, d.dis_name having total > ? order by total desc", parameters.ToArray());
        }

        public void Insert() { Database.Instance.Insert(this); }
        public void Update() { Database.Instance.Update(this); }
        public void Delete() { Database.Instance.Delete(this); }

        public override string ToString() {
            return String.Format(
                "dis_id = {0}, dis_cmp_id = {1}, dis_name = {2}, dis_deleted = {3} ",
                dis_id,
                dis_cmp_id,
                dis_name,
                dis_deleted
            );
        }
    }
}
