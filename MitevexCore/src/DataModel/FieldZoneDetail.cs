/*
 * Describes one zone inside a FieldZone set for a crop year, with a code, name, color, target
 * yield, low and high bounds, and area. zon_id is the primary key, so writes locate rows by it.
 * Static lookups fetch details by id and year, by parent zone set, or by field and year through a
 * join to FieldZone, and GetZoneTotalAreas totals areas per zone set in one SQL query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldZoneDetail  : IDataModel
    {
        [PrimaryKey]
        public int zon_id { get; set; }

        public int zon_fzn_id { get; set; }

        public int zon_crop_year { get; set; }

        public string zon_code { get; set; }

        public string zon_name { get; set; }

        public decimal? zon_acres { get; set; }

        public string zon_color { get; set; }

        public decimal? zon_target_yield { get; set; }

        public string zon_description { get; set; }

        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public decimal? zon_low { get; set; }

        public decimal? zon_high { get; set; }
        public decimal? zon_area { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the indexer when zon_id matches nothing, whereas GetByIdAndCropYear
            // returns null instead.
            return Database.Instance.Query<FieldZoneDetail>("Select * from FieldZoneDetail where zon_id = ?", id)[0];
        }

        #endregion

        public static FieldZoneDetail GetByIdAndCropYear(int id, int cropYear)
        {
            var fieldZoneDetails = Database.Instance.Query<FieldZoneDetail>("Select * from FieldZoneDetail where zon_id = ? and zon_crop_year = ?", id, cropYear);
            if (fieldZoneDetails != null && fieldZoneDetails.Count > 0)
            {
                return fieldZoneDetails[0];
            }

            return null;
        }

        /// <summary>
        /// Gets the total area for all of the detail ids passed in grouped by their field zone.
        /// Ex. our function is fed ids for zone 1, 2, and 3. Each have 2 details
        /// -Zone 1 detail 1 area = 4 Detail 2 Area = 2
        /// -zone 2 detail 1 area = 2 detail 2 area = 2
        /// -zone 3 detail 1 area = 5 detail 2 area = 6
        /// our return value would be a dictionary of 
        /// key = zone 1 value = 6 key = zone 2 value = 4 key = 3 value = 11
        /// </summary>
        /// <param name="ids">List containing id's</param>
        /// <returns>dictionary of field zone id mapping to total area of the zone</returns>
        public static Dictionary<int, decimal> GetZoneTotalAreas(List<int> ids)
        {
            // Builds one ? placeholder per id, so three ids give ?,?,?; the ids themselves are
            // bound as parameters below rather than pasted into the SQL.
            var idStr = String.Join(",", ids.Select(id => "?"));

            // Each passed detail pulls in every detail sharing its zone set and crop year.
            // Grouping by fzd2.zon_id counts each sibling once even when several of its ids are
            // passed, and the outer GROUP BY yields one row per zone set, so ToDictionary sees
            // unique keys. Rows map into FieldZoneDetail with only zon_fzn_id and zon_area filled,
            // and a null sum becomes 0. For example, ids 11 and 12 in set 1 with areas 4 and 2
            // give {1: 6}, not 12.
            return Database.Instance.Query<FieldZoneDetail>(@"select zon_fzn_id, sum(zon_area) as zon_area from (Select fzd2.zon_id, fzd2.zon_fzn_id, fzd2.zon_area
            from FieldZoneDetail fzd1
                left join FieldZoneDetail fzd2 on fzd1.zon_fzn_id = fzd2.zon_fzn_id and fzd1.zon_crop_year = fzd2.zon_crop_year
            where fzd1.zon_id in ("+idStr+") group by fzd2.zon_id) GROUP by zon_fzn_id", ids.Cast<object>().ToArray()).ToDictionary(x=>x.zon_fzn_id,y=>y.zon_area.GetValueOrDefault());
        }

        public static List<FieldZoneDetail> GetByFieldZone(int fznId)
        {
            // zon_code is a string, so the sort is textual and "10" comes before "2". Returns an
            // empty list when the set has no details.
            var fieldZoneDetails = Database.Instance.Query<FieldZoneDetail>("Select * from FieldZoneDetail where zon_fzn_id = ? order by zon_code", fznId);
            if (fieldZoneDetails != null && fieldZoneDetails.Count > 0)
            {
                return fieldZoneDetails;
            }

            return new List<FieldZoneDetail>();
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// new hides Object.ToString only for FieldZoneDetail-typed references. zon_area is not in
        /// the output, and sys_row_version prints as its type name.
        /// </summary>
        public new string ToString()
        {
            return string.Format("zon_id = {0}, zon_fzn_id = {1}, zon_crop_year = {2}, zon_code = {3}, zon_name = {4}, zon_acres = {5}, zon_color = {6}, zon_target_yield = {7}, zon_description = {8}, sys_row_id = {9}, sys_row_version = {10}, zon_low = {11}, zon_high = {12} ", zon_id, zon_fzn_id, zon_crop_year, zon_code, zon_name, zon_acres, zon_color, zon_target_yield, zon_description, sys_row_id, sys_row_version, zon_low, zon_high);
        }

        public static List<FieldZoneDetail> GetByField(int fldId, int cropYear)
        {
            // Filters on the parent FieldZone's crop year only, not on zon_crop_year. Returns an
            // empty list when the field has no zones that year.
            var fieldZoneDetails = Database.Instance.Query<FieldZoneDetail>("Select FieldZoneDetail.* from FieldZoneDetail Join FieldZone fz on zon_fzn_id = fz.fzn_id  where fz.fzn_fld_id = ? and fz.fzn_crop_year = ?", fldId, cropYear);
            if (fieldZoneDetails != null && fieldZoneDetails.Count > 0)
            {
                return fieldZoneDetails;
            }

            return new List<FieldZoneDetail>();
        }
    }
}
