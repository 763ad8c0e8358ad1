/*
 * Maps a FarmFertilizerView row that links a farm to a fertilizer product, with its own density,
 * blend order and a qblender flag. sys_row_id is the primary key, so Update and Delete find the
 * row by it, and Insert writes ffv_id as set.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net;
using SQLite.Net.Cipher;

namespace Mitevex.Core.DataModel
{
    public class FarmFertilizerView : IDataModel
    {
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int ffv_id { get; set; }
        public int ffv_prd_id { get; set; }
        public int ffv_frm_id { get; set; }
        public System.Nullable<bool> ffv_not_in_qblender { get; set; }
        public Nullable<decimal> ffv_density { get; set; }
        public Nullable<int> ffv_blend_order { get; set; }

        public IDataModel Get(int id) 
        {
            // Indexes the result directly, so a missing ffv_id throws ArgumentOutOfRangeException
            // instead of returning null as Get does in the other data models.
            return Database.Instance.Query<FarmFertilizerView>("Select * from FarmFertilizerView where ffv_id = ?", id)[0];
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
    }
}
