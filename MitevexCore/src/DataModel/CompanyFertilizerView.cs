/*
 * Maps a per-company product setting row. Writes are keyed by sys_row_id, while reads find a row
 * by the product and company pair through the two-argument Get.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;
using Newtonsoft.Json;

namespace Mitevex.Core.DataModel
{
    public class CompanyFertilizerView : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cfv_prd_id { get; set; }
        public int cfv_cmp_id { get; set; }
        public bool? cfv_not_in_qblender { get; set; }
        public decimal? cfv_density { get; set; }
        public int? cfv_blend_order { get; set; }

        public CompanyFertilizerView()
        {

        }

        /// <summary>
        /// Always returns null; a row here is found only by product together with company.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
        }

        public IDataModel Get(int id, int cmpId)
        {
            // The caller must know a matching row exists: on an empty result, indexing the list at
            // 0 throws ArgumentOutOfRangeException instead of returning null. With several
            // matches, the first returned row is used.
            return Database.Instance.Query<CompanyFertilizerView>("Select * from CompanyFertilizerView where cfv_prd_id = ? and cfv_cmp_id = ? ", id, cmpId).ToList()[0];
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
        /// Declared with new, so it hides rather than overrides Object.ToString; calls through an
        /// object or IDataModel reference still use the inherited ToString.
        /// </summary>
        public new string ToString()
        {
            return string.Format("cfv_prd_id = {0}, cfv_cmp_id = {1}, cfv_not_in_qblender = {2}, cfv_density = {3}, cfv_blend_order = {4}", cfv_prd_id, cfv_cmp_id, cfv_not_in_qblender, cfv_density, cfv_blend_order);
        }
    }
}
