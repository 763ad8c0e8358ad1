/*
 * Reads weed records for display: a company's weed list, the latest observations of weeds on one
 * field, and weeds seen often or recently in field reports. Each query projects only some columns
 * into WeedLight, so fields outside a query's select list keep their defaults. The frequent and
 * recent lookups share the same optional filters; each filter adds one SQL clause and, where that
 * clause has a placeholder, one argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class WeedLight : IDataModel
    {
        public int wed_id { get; set; }
        public int wed_cmp_id { get; set; }
        public string wed_name { get; set; }
        public string wed_description { get; set; }
        public string wed_latin_name { get; set; }
        public DateTime? frp_date { get; set; }
        public string wed_rating { get; set; }
        public string wed_comment { get; set; }

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public WeedLight()
        {

        }

        /// <summary>
        /// Pairs each of the company's undeleted weeds with a row of the same wed_id whose
        /// wed_cmp_id is -1, and takes the Latin name from that row. A weed with no such row is
        /// left out by the inner join.
        /// </summary>
        public static List<WeedLight> GetAll(int cmpId)
        {
            return Database.Instance.Query<WeedLight>("select a.wed_id, a.wed_cmp_id, a.wed_name, a.wed_description, b.wed_latin_name " +
                "from Weed a " +
                "join Weed b on a.wed_id = b.wed_id " +
                "where a.wed_cmp_id = ? and a.wed_deleted is null and b.wed_cmp_id = -1", cmpId);
        }

        /// <summary>
        /// The window runs from two years before fieldReportDate, exclusive, through the whole
        /// calendar day of fieldReportDate. The subquery keeps, for each weed name, only rows from
        /// the latest report date of that weed on the field. That date is taken over all of the
        /// weed's reports, so a weed whose latest record falls after fieldReportDate gives no row.
        /// </summary>
        public static List<WeedLight> GetHistory(int fieldId, DateTime fieldReportDate)
        {
            DateTime yearsago = fieldReportDate.AddYears(-2);

            return Database.Instance.Query<WeedLight>("select fr.frp_date, frw.wed_id, frw.wed_name, frw.wed_rating, frw.wed_comment" +
                                                "\n" + "from FieldReportWeed frw" +
                                                "\n" + "join FieldReport fr on frw.frp_id = fr.frp_id" +
                                                "\n" + "where fr.frp_fld_id = ?" +
                                                "\n" + "and fr.frp_date > ?" +
                                                "\n" + "and DATE(fr.frp_date) <= DATE(?)" +
                                                "\n" + "and fr.frp_date = (" +
                                                    "\n" + "select max(fr2.frp_date)" +
                                                        "\n" + "from FieldReportWeed frw2" +
                                                        "\n" + "join FieldReport fr2 on frw2.frp_id = fr2.frp_id" +
                                                        "\n" + "where fr2.frp_fld_id = ?" +
                                                        "\n" + "and frw2.wed_name = frw.wed_name" +
                                                "\n" + ")" +
                                                "\n" + "order by frp_date desc", fieldId, yearsago, fieldReportDate.ToString("yyyy-MM-dd"), fieldId);
        }

        public static List<WeedLight> GetFrequent(int MinFrequency, int farmId, int cmpId, int cropYear, int? scouterId, int? growerId, int? cropId)
        {
            var cropIdCondition = string.Empty;
            // A cropId of 0 selects fields with neither an actual nor an intended crop and adds no
            // argument. Any other value is compared with the actual crop, falling back to the
            // intended crop when the actual one is null.
            if (cropId != null)
            {
                if (cropId.Equals(0))
                {
                    cropIdCondition = "and (fld_actual_crop_id is null and fld_intended_crop_id is null ) ";
                }
                else
                {
                    cropIdCondition = "and ifnull (fld_actual_crop_id, fld_intended_crop_id) = ? ";
                }
            }
            var scouterIdConditon = string.Empty;
            if (scouterId != null)
            {
                // Reports with no scouter recorded pass this filter as well.
                scouterIdConditon = "and (frp_scouter_id = ? or frp_scouter_id is NULL) ";
            }
            var growerIdCondition = string.Empty;
            if (growerId != null)
            {
                growerIdCondition = "and fld_frm_id = ? ";
            }
            // The report window is always the year before now, whatever cropYear is; cropYear only
            // filters fields through the join.
            var oneYearsAgo = DateTime.Now.AddYears(-1);
            // Arguments follow the placeholder order in the SQL: crop year, cutoff date and
            // company, then scouter, crop and grower in the order their clauses are appended, and
            // MinFrequency last. For example, scouterId 5, cropId 0, growerId null and
            // MinFrequency 3 give cropYear, cutoff, cmpId, 5, 3.
            var queryArgs = new List<object> { cropYear, oneYearsAgo, cmpId };
            if (scouterId != null)
                queryArgs.Add(scouterId.Value);
            if (cropId != null && !cropId.Equals(0))
                queryArgs.Add(cropId.Value);
            if (growerId != null)
                queryArgs.Add(growerId.Value);
            queryArgs.Add(MinFrequency);
            // Rows are counted per weed across every matching report row, and HAVING keeps only
            // counts strictly above MinFrequency, so with 3 a weed needs at least 4.
            return Database.Instance.Query<WeedLight>("Select w.wed_id, wed_cmp_id, COUNT(w.wed_id) as total, w.wed_name,  wed_description, " +
                "wed_latin_name, null as wed_deleted from Weed w" +
                "\n" + "join FieldReportWeed frw on w.wed_name = frw.wed_name" +
                "\n" + "join fieldReport fr on frw.frp_id = fr.frp_id" +
                "\n" + "join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ? " +
                "\n" + "where" +
                " fr.frp_date > ? and wed_cmp_id = ? " + scouterIdConditon + cropIdCondition + growerIdCondition +
                "group by w.wed_id, w.wed_name, wed_description, wed_latin_name" +
                "\n" + "having total > ? order by total desc", queryArgs.ToArray());
        }

        public static List<WeedLight> GetRecent(int WithinDays, int farmId, int cmpId, int cropYear, int? scouterId, int? growerId, int? cropId)
        {
            var cropIdCondition = string.Empty;
            if (cropId != null)
            {
                if (cropId.Equals(0))
                {
                    cropIdCondition = "and (fld_actual_crop_id is null and fld_intended_crop_id is null ) ";
                }
                else
                {
                    cropIdCondition = "and ifnull (fld_actual_crop_id, fld_intended_crop_id) = ? ";
                }
            }
            var scouterIdConditon = string.Empty;
            if (scouterId != null)
            {
                scouterIdConditon = "and (frp_scouter_id = ? or frp_scouter_id is NULL) ";
            }
            var growerIdCondition = string.Empty;
            if (growerId != null)
            {
                growerIdCondition = "and fld_frm_id = ? ";
            }

            // A WithinDays of 30 puts the cutoff 30 days before now; a negative value moves the
            // cutoff into the future.
            DateTime yearsago = DateTime.Now.AddDays(-Convert.ToDouble(WithinDays));
            // The argument order must match the clause order, as in GetFrequent, but with no
            // trailing threshold.
            var queryArgs = new List<object> { cropYear, yearsago, cmpId };
            if (scouterId != null)
                queryArgs.Add(scouterId.Value);
            if (cropId != null && !cropId.Equals(0))
                queryArgs.Add(cropId.Value);
            if (growerId != null)
                queryArgs.Add(growerId.Value);
            return Database.Instance.Query<WeedLight>("Select distinct w.wed_id, w.wed_description, w.wed_latin_name, w.wed_name, MAX(frp_date) from Weed w" +
                "\n" + "join FieldReportWeed frw on w.wed_name = frw.wed_name" +
                "\n" + "join FieldReport fr on frw.frp_id = fr.frp_id" +
                "\n" + "join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ? " +
                "\n" + "where fr.frp_date > ? and wed_cmp_id = ? " + scouterIdConditon + cropIdCondition + growerIdCondition +
                "group by w.wed_id, w.wed_description, w.wed_latin_name, w.wed_name " +
                " order by frp_date desc", queryArgs.ToArray());
        }

        public IDataModel Get(int id)
        {
            return null;
        }

        public void Insert()
        {
        }

        public void Update()
        {
        }

        public void Delete()
        {
        }
    }
}
