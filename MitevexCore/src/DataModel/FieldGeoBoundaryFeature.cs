/*
 * Maps FieldGeoBoundaryFeature rows, keyed by fgbf_id, and lists them either by the feature id in
 * fgbf_fgf_id or by field and crop year. Writes go through the connection from
 * Database.Instance.GetSyncDatabase rather than through Database.Instance directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldGeoBoundaryFeature : IDataModel
    {
        [PrimaryKeyAttribute]
        public int fgbf_id { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fgbf_fld_id { get; set; }
        public int fgbf_crop_year { get; set; }
        public int fgbf_fgt_id { get; set; }
        public string fgbf_name { get; set; }
        public string fgbf_meta_data { get; set; }
        public string fgbf_data { get; set; }
        public int fgbf_offset { get; set; }
        public int fgbf_fgf_id { get; set; }

        public FieldGeoBoundaryFeature() { }
        public IDataModel Get(int id)
        {
            // Reads index 0 with no count check, so the id must already exist.
            return Database.Instance.Query<FieldGeoBoundaryFeature>("select * from FieldGeoBoundaryFeature where fgbf_id = ?", id)[0];

        }
        public List<FieldGeoBoundaryFeature> GetByFieldGeoFeatureId(int fgid)
        {
            // Returns null, not an empty list, when no rows match, so callers must check for null.
            var fgb = Database.Instance.Query<FieldGeoBoundaryFeature>("select * from FieldGeoBoundaryFeature where fgbf_fgf_id = ?", fgid).ToList();
            if (fgb.Count > 0)
                return fgb;
            else
                return null;
        }
        public List<FieldGeoBoundaryFeature> GetByFieldId(int id, int cropYear)
        {
            // Both field id and crop year must match, so the same field in another year is not
            // returned; no match gives null.
            var fgb = Database.Instance.Query<FieldGeoBoundaryFeature>("select * from FieldGeoBoundaryFeature where fgbf_fld_id = ? and fgbf_crop_year = ?", id, cropYear).ToList();
            if (fgb.Count > 0)
                return fgb;
            else
                return null;
        }

        public void Insert()
        {
            Database.Instance.GetSyncDatabase().Insert(this);
        }

        public void Update()
        {
            Database.Instance.GetSyncDatabase().Update(this);
        }

        public void Delete()
        {
            Database.Instance.GetSyncDatabase().Delete(this);
        }

    }
}
