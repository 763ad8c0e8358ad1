/*
 * Builds cost summaries per operator, per asset and per implement across a set of sessions,
 * reading each aggregate row into this plain class, which is not an IDataModel and has no writes.
 * The session ids are joined with commas into an IN list inside the SQL text. The column aliases
 * match the property names.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class MultiSessionSummaryDetailModel
    {
        public string name { get; set; }
        public decimal unit_cost { get; set; }
        public decimal total_time { get; set; }
        public decimal total_cost { get; set; }
        public decimal area { get; set; }
        public DateTime ssn_start_utc { get; set; }
        public DateTime ssn_end_utc { get; set; }

        public static List<MultiSessionSummaryDetailModel> GetAllSessionOperators(List<long> sessionIds)
        {
            // A sno_duration of 0.0 is replaced by the hours since ssn_start_utc, taken as the
            // julianday difference times 24, so a session started 1.5 days ago counts as 36 hours.
            // unit_cost is weighted by duration: rows at 10 for 2 hours and 20 for 1 hour give (20
            // + 20) / 3, about 13.33. ssn_start_utc and ssn_end_utc are bare columns, so SQLite
            // takes them from one row of each group.
            string query = string.Format("select sno_fcn_id, fcn_fname || ' ' || fcn_lname as name, round(sum(duration), 2) as total_time,\n" +
                    "sum(sno_unit_cost * duration)/sum(duration) as unit_cost, round(sum(sno_unit_cost * duration), 2) as total_cost, sum(ssn_area) as area, ssn_start_utc, ssn_end_utc\n" +
                    "from \n" +
                    "(select *, (case when sno_duration = 0.0 then Cast((julianday('now') - julianday(ssn_start_utc)) * 24 As Decimal) else sno_duration end) as duration \n" +
                    "from SessionOperator\n" +
                    "join Session on sno_ssn_id = ssn_id\n" +
                    "left join FarmContact on sno_fcn_id = fcn_id\n" +
                    "where sno_ssn_id in ({0})) group by sno_fcn_id", string.Join(", ", sessionIds));

            return Database.Instance.Query<MultiSessionSummaryDetailModel>(query);
        }
        
        public static List<MultiSessionSummaryDetailModel> GetAllSessionAssets(List<long> sessionIds)
        {
            // Uses the same duration and weighting rules as the operator query, through
            // sna_duration and sna_unit_cost, grouped per asset.
            string query = string.Format("select as_name as name, round(sum(duration), 2) as total_time, \n" +
                    "sum(sna_unit_cost * duration)/sum(duration) as unit_cost, round(sum(sna_unit_cost * duration), 2) as total_cost, sum(ssn_area) as area, ssn_start_utc, ssn_end_utc\n" +
                    "from\n" +
                    "(select *, (case when sna_duration = 0.0 then Cast((julianday('now') - julianday(ssn_start_utc)) * 24 As Decimal) else sna_duration end) as duration\n" +
                    "from SessionAsset\n" +
                    "join Session on sna_ssn_id = ssn_id\n" +
                    "left join Asset on sna_cf_asset_id = as_id\n" +
                    "where sna_ssn_id in ({0})) group by sna_cf_asset_id", string.Join(", ", sessionIds));
            return Database.Instance.Query<MultiSessionSummaryDetailModel>(query);

        }

        public static List<MultiSessionSummaryDetailModel> GetAllSessionImplements(List<long> sessionIds)
        {
            // This query has no duration: unit_cost is a plain average, and total_time is not
            // selected, so it stays 0.
            string query = string.Format("select impl_name as name, avg(sni_unit_cost) as unit_cost, sum(sni_total_cost) as total_cost, sum(sni_area) as area, ssn_start_utc, ssn_end_utc \n" +
                                    "from SessionImplement\n" +
                                    "join Session on sni_ssn_id = ssn_id\n" +
                                    "left join FarmImplement on sni_cf_implement_id = impl_id\n" +
                                    "where sni_ssn_id in ({0}) group by sni_cf_implement_id", string.Join(", ", sessionIds));
            return Database.Instance.Query<MultiSessionSummaryDetailModel>(query);
        }

    }
}
