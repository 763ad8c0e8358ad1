/*
 * Describes one zone layout for a field and crop year, whose individual zones live in
 * FieldZoneDetail rows linked through zon_fzn_id. Unlike the Guid-keyed tables, fzn_id is the
 * primary key, so Update and Delete find the row by it. Lookups fetch a zone set by id or all sets
 * for a field and year, and GetFieldZoneTotalAreaByFieldZoneId sums the zon_area of its detail
 * rows for one crop year in SQL.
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
    public class FieldZone  : IDataModel
    {
        [PrimaryKey]
        public int fzn_id { get; set; }

        public int fzn_fld_id { get; set; }

        public int fzn_crop_year { get; set; }

        public string fzn_name { get; set; }

        public int? fzn_nutrient_zone { get; set; }

        public string fzn_zone_id_col { get; set; }

        public string fzn_zone_notes { get; set; }

        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int? fzn_type { get; set; }
        public int? fzn_mzset_id { get; set; }
        public string fzn_json { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the indexer on an unknown id, whereas GetById returns null instead.
            return Database.Instance.Query<FieldZone>("Select * from FieldZone where fzn_id = ?", id)[0];
        }
        #endregion

        public static FieldZone GetById(int id)
        {
            var fieldZones = Database.Instance.Query<FieldZone>("Select * from FieldZone where fzn_id = ?", id);
            if (fieldZones != null && fieldZones.Count > 0)
            {
                return fieldZones[0];
            }

            return null;
        }

        public static List<FieldZone> GetByFldIdAndCropYear(int fieldId, int cropYear)
        {
            var fieldZones = Database.Instance.Query<FieldZone>("Select * from FieldZone where fzn_fld_id = ? and fzn_crop_year = ?", fieldId, cropYear);
            // Returns an empty list rather than null when the field has no zones that year.
            if (fieldZones != null && fieldZones.Count > 0)
            {
                return fieldZones;
            }

            return new List<FieldZone>();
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
        /// Declared with new, so it applies only through a FieldZone-typed reference.
        /// sys_row_version is a byte array and prints as its type name, and fzn_mzset_id and
        /// fzn_json are not included.
        /// </summary>
        public new string ToString()
        {
            return string.Format("fzn_id = {0}, fzn_fld_id = {1}, fzn_crop_year = {2}, fzn_name = {3}, fzn_nutrient_zone = {4}, fzn_zone_id_col = {5}, fzn_zone_notes = {6}, sys_row_id = {7}, sys_row_version = {8}, fzn_type = {9} ", fzn_id, fzn_fld_id, fzn_crop_year, fzn_name, fzn_nutrient_zone, fzn_zone_id_col, fzn_zone_notes, sys_row_id, sys_row_version,fzn_type);
        }

        /// <summary>
        /// Gets the total area for the different zones in a field zone
        /// </summary>
        /// <param name="fznId">Field zone id</param>
        /// <param name="cropYear">crop year</param>
        /// <returns></returns>
        public static decimal GetFieldZoneTotalAreaByFieldZoneId(int fznId, int cropYear)
        {
            // The join counts only details whose FieldZone parent has the same id and crop year.
            // SQL SUM ignores NULL, so detail areas 4, 2.5 and null sum to 6.5.
            var areas = Database.Instance.Query<SqlLiteDataWrapper>("select sum(zon_area) as DecimalVal from FieldZoneDetail join FieldZone on fzn_id = zon_fzn_id and fzn_crop_year = zon_crop_year where zon_fzn_id = ? and zon_crop_year = ?", fznId, cropYear);
            // An aggregate without GROUP BY returns one row, so the 0.0m fallback covers only a
            // null or empty result list.
            if (areas != null && areas.Count > 0)
            {
                return areas[0].DecimalVal;
            }

            return 0.0m;
        }
    }
}
