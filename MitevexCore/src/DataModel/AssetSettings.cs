/*
 * Maps an AssetSettings row of the database behind Database.Instance, keyed by as_id, and passes
 * each insert, update, delete and lookup straight through to that instance. Both lookups run a
 * parameterised query and hand back the first matching row, or null when nothing matches.
 */
using System;


using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class AssetSettings :IDataModel
    {
        public AssetSettings()
        {
            
        }
        #region property

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKeyAttribute]
        public int as_id { get; set; }
        public string as_sel_grp { get; set; }
        public string as_sel_type { get; set; }
        public bool as_show_assets { get; set; }
        public bool as_show_tile_boundaries { get; set; }
        public string as_map_type { get; set; }
        public string as_bearer_token { get; set; }
        public int as_frm_id { get; set; }
        public string as_identity { get; set; }
        public string as_certificate { get; set; }
        public string as_privateKey { get; set; }
        #endregion

        #region database

        public void Delete()
        {
           Database.Instance.Delete(this);
        }

        public IDataModel Get(int Id)
        {
           // The id is bound to the ? placeholder rather than spliced into the SQL text; a null or
           // empty result gives null, otherwise the first row.
           var settings =  Database.Instance.Query<AssetSettings>("Select * from AssetSettings where as_id = ?", Id);
           if (settings == null || settings.Count <= 0)
               return null;
           return settings[0];
        }

        public IDataModel GetByFarmId(int farmId)
        {
            // as_frm_id is not the key, so several rows may share a farm; only the first one
            // returned is kept.
            var settings = Database.Instance.Query<AssetSettings>("Select * from AssetSettings where as_frm_id = ?", farmId);
            if (settings == null || settings.Count <= 0)
                return null;
            return settings[0];
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }
	
        #endregion
    }
}
