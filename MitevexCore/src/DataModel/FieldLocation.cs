/*
 * Maps rows of the FieldLocation table, which are grouped by field id and crop year, and wraps the
 * SQL that reads, sums and deletes them through the shared Database.Instance connection. The
 * static lookups filter by field id and/or crop year, and GetArea adds up fdl_area for one field
 * and year. Insert, Update and Delete pass the object itself to Database.Instance.
 * DeleteAllOrphans clears rows whose field id is 0.
 */
using System.Collections.Generic;
using Mitevex.Core.Util;
using SQLite.Net.Attributes;
using System;

namespace Mitevex.Core.DataModel
{
    using System.Linq;

    public class FieldLocation:IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int? fdl_crop_year { get; set; }
        public int? fdl_fld_id { get; set; }
        public string fdl_quarter { get; set; }
        public string fdl_section { get; set; }
        public string fdl_township { get; set; }
        public string fdl_range { get; set; }
        public string fdl_meridian { get; set; }
        public string fdl_on_quarter { get; set; }
        public string fdl_lot { get; set; }
        public string fdl_concession { get; set; }
        public string fdl_role { get; set; }
        public string fdl_gps_lat { get; set; }
        public string fdl_gps_long { get; set; }
        public decimal? fdl_acres { get; set; }
        public string fdl_desc { get; set; }
        public int? fdl_rm_num { get; set; }
        public decimal? fdl_cult_acres { get; set; }
        public string fdl_sask_land_code { get; set; }
        [PrimaryKey]
        public int fdl_id { get; set; }
        public decimal? fdl_area { get; set; }
        public decimal? fdl_cult_area { get; set; }

        public FieldLocation()
        {
        }
        #region Insert Update Delete
        /// <summary>
        /// Takes the first row directly, so an id with no row raises the list indexer's
        /// out-of-range exception instead of returning null.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FieldLocation> FL = Database.Instance.Query<FieldLocation>("Select * from FieldLocation where fdl_id = ?", id);
            return FL[0];
        }
        /// <summary>
        /// Returns null rather than an empty list when nothing matches, so callers must test for
        /// null before iterating.
        /// </summary>
        public static List<FieldLocation> GetByFieldIdAndCropYear(int FieldId, int CropYear)
        {
            List<FieldLocation> FL = Database.Instance.Query<FieldLocation>("Select * from FieldLocation where fdl_fld_id = ? and fdl_crop_year = ?", FieldId, CropYear);
            return FL.Count > 0 ? FL : null;
        }
        /// <summary>
        /// Same null-on-empty contract as GetByFieldIdAndCropYear, applied to every field in the
        /// crop year.
        /// </summary>
        public static List<FieldLocation> GetAllByCropYear(int CropYear)
        {
            List<FieldLocation> FL = Database.Instance.Query<FieldLocation>("Select * from FieldLocation where fdl_crop_year = ?", CropYear);
            if (FL.Count > 0)
            {
                return FL;
            }
            return null;
        }
        /// <summary>
        /// The arguments are crop year first and field id second, the reverse of
        /// GetByFieldIdAndCropYear. SUM skips null areas, so rows of 10.5, 4.5 and null give 15.0.
        /// A null or empty result list yields 0.
        /// </summary>
        public static decimal GetArea(int cropYear, int fieldId)
        {
            List<SqlLiteDataWrapper> FL = Database.Instance.Query<SqlLiteDataWrapper>("select SUM(fdl_area) as DecimalVal from FieldLocation where fdl_crop_year= ? and fdl_fld_id= ?", cropYear, fieldId);
            if (FL != null && FL.Count > 0)
            {
                return FL[0].DecimalVal;
            }
            return 0;
		}
        public void Insert() { Database.Instance.Insert(this); }
        public void Update() { Database.Instance.Update(this); }
        public void Delete() { Database.Instance.Delete(this); }
        /// <summary>
        /// Only rows whose fdl_fld_id is exactly 0 are removed. Rows with a null field id do not
        /// satisfy "= 0" in SQL, so they stay. Each row is removed with its own Delete call.
        /// </summary>
        public static void DeleteAllOrphans()
        {
            var fieldLocations = Database.Instance.Query<FieldLocation>("Select * from FieldLocation where fdl_fld_id = 0");
            foreach (var fieldLocation in fieldLocations)
            {
                Database.Instance.Delete(fieldLocation);
            }
        }
        #endregion
        /// <summary>
        /// A custom Tostring method to allow easy debugging.
        /// </summary>
        /// <returns></returns>
        public new string ToString()
        {
            // Because this is declared with new rather than override, it runs only through a
            // FieldLocation-typed reference; string interpolation or an object reference gets
            // object.ToString. sys_row_version is a byte[] and prints as its type name.
            return String.Format("fdl_crop_year = {0}, fdl_fld_id = {1}, fdl_quarter = {2}, fdl_section = {3}, fdl_township = {4}, fdl_range = {5}, fdl_meridian = {6}, fdl_on_quarter = {7}, fdl_lot = {8}, fdl_concession = {9}, fdl_role = {10}, fdl_gps_lat = {11}, fdl_gps_long = {12}, fdl_area = {13}, fdl_desc = {14}, fdl_rm_num = {15}, fdl_cult_area = {16}, fdl_sask_land_code = {17}, fdl_id = {18}, sys_row_id = {19}, sys_row_version = {20} ", this.fdl_crop_year, this.fdl_fld_id, this.fdl_quarter, this.fdl_section, this.fdl_township, this.fdl_range, this.fdl_meridian, this.fdl_on_quarter, this.fdl_lot, this.fdl_concession, this.fdl_role, this.fdl_gps_lat, this.fdl_gps_long, this.fdl_area, this.fdl_desc, this.fdl_rm_num, this.fdl_cult_area, this.fdl_sask_land_code, this.fdl_id, this.sys_row_id, this.sys_row_version);

        }
    }
}
