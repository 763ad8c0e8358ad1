/*
 * Maps rows of ProductRecommendationField, each tying a report (prf_frp_id) to a field
 * (prf_fld_id) for a crop year, and optionally to a product application (prf_pad_id). Static
 * lookups query Database.Instance by report, by report plus field and crop year, or by product
 * application. The "First" variants return the first row or null, while the list variants return
 * whatever the query yields. Here prf_id, not sys_row_id, carries [PrimaryKey], so Insert, Update
 * and Delete identify rows by prf_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class ProductRecommendationField : IDataModel
    {
        // Fields
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public int prf_id { get; set; } //Primary Key ProductRecommendationField_PK
        public int prf_frp_id { get; set; } //frp_id
        public int prf_fld_id { get; set; } //fld_id
        public int prf_crop_year { get; set; }
        public decimal? prf_acres { get; set; }
        public decimal? prf_area { get; set; }
        public int? prf_second_crop { get; set; }
        public string prf_status { get; set; } //V - visible, H - hidden, P - processed
        public int? prf_pad_id { get; set; }

        #region Constructors

        public ProductRecommendationField() { }

        /// <summary>
        /// Sets every property except prf_area, which stays null.
        /// </summary>
        public ProductRecommendationField(int prf_id, int prf_frp_id, int prf_fld_id, int prf_crop_year, decimal? prf_acres,
                                          int? prf_second_crop, string prf_status, int? prf_pad_id,
                                          Guid sys_row_id, byte[] sys_row_version)
        {
            this.prf_id = prf_id;
            this.prf_frp_id = prf_frp_id;
            this.prf_fld_id = prf_fld_id;
            this.prf_crop_year = prf_crop_year;
            this.prf_acres = prf_acres;
            this.prf_second_crop = prf_second_crop;
            this.prf_status = prf_status;
            this.prf_pad_id = prf_pad_id;
            this.sys_row_id = sys_row_id;
            this.sys_row_version = sys_row_version;
        }

        #endregion

        #region CRUD

        public IDataModel Get(int id)
        {
            // Takes element [0] without checking the count, so a prf_id with no row throws instead
            // of returning null.
            return Database.Instance.Query<ProductRecommendationField>("Select * from ProductRecommendationField where prf_id = ?", id)[0];
        }

        /// <summary>
        /// Returns null when no row matches. When several rows match, the unordered query decides
        /// which one is first.
        /// </summary>
        public static ProductRecommendationField GetFirstByReportIdFieldIdAndCropYear(int frpId, int fldId, int cropYear)
        {
            List<ProductRecommendationField> recFlds = Database.Instance.Query<ProductRecommendationField>("Select * from ProductRecommendationField where prf_frp_id = ? and prf_fld_id = ? and prf_crop_year = ?", frpId, fldId, cropYear);
            if (recFlds != null && recFlds.Count > 0)
            {
                return recFlds[0];
            }
            return null;
        }

        /// <summary>
        /// Uses the same first-row-or-null pattern, keyed only on the report id, so the field and
        /// crop year of the result come from whichever row the database returns first.
        /// </summary>
        public static ProductRecommendationField GetFirstByReportId(int frpId)
        {
            List<ProductRecommendationField> recFlds = Database.Instance.Query<ProductRecommendationField>("Select * from ProductRecommendationField where prf_frp_id = ? ", frpId);
            if (recFlds != null && recFlds.Count > 0)
            {
                return recFlds[0];
            }
            return null;
        }
        /// <summary>
        /// Returns every row for the report, in no set order.
        /// </summary>
        public static List<ProductRecommendationField> GetByReportId(int frpId)
        {
            return Database.Instance.Query<ProductRecommendationField>("Select * from ProductRecommendationField where prf_frp_id = ? ", frpId);
        }

        /// <summary>
        /// Rows whose prf_pad_id is null never match, because SQL equality with null is not true.
        /// </summary>
        public static List<ProductRecommendationField> GetByProductApplicationId(int padId)
        {
            return Database.Instance.Query<ProductRecommendationField>("Select * from ProductRecommendationField where prf_pad_id = ? ", padId);
        }

        /// <summary>
        /// Update and Delete match on prf_id, so changing prf_id on a loaded object makes them act
        /// on a different row.
        /// </summary>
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

        public string ToString()
        {
            // Lists every property except prf_area.
            return string.Format("prf_id = {0}, prf_frp_id = {1}, prf_fld_id = {2}, prf_crop_year = {3}, prf_acres = {4}, prf_second_crop = {5}, prf_status = {6}, prf_pad_id = {7}, sys_row_id = {8}, sys_row_version = {9} ", prf_id, prf_frp_id, prf_fld_id, prf_crop_year, prf_acres, prf_second_crop, prf_status, prf_pad_id, sys_row_id, sys_row_version);
        }

        #endregion
    }
}
