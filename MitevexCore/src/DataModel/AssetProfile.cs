/*
 * Maps AssetProfile rows and supplies lookups by external GUID, by sys_row_id and by asset, plus a
 * count of active profiles per asset. All queries go through Database.Instance. On no match they
 * return null, an empty list or zero, depending on the method.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    public class AssetProfile : IDataModel
    {
        [PrimaryKey ]
        public long Id { get; set; }
        public long OrgId { get; set;}
        public long AssetId { get; set; }
        public Guid ExternalGuid { get; set; }
        public string ExternalStorageKey { get; set; }
        public string Name { get; set; }
        public DateTime ExternalUpdateUtc { get; set; }
        public DateTime InsertUtc {get; set;}
        public DateTime UpdateUtc { get; set; }
        public bool IsRetired { get; set; }
        public string VehicleManufacturer { get; set; }
        public string VehicleType { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Lookup by integer id is not offered here and this always returns null; use GetByGuid or
        /// GetBySysRowId instead.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
        }

        /// <summary>
        /// Reads no state from this instance, which is needed only to make the call. Returns the
        /// first profile whose ExternalGuid matches, or null.
        /// </summary>
        public IDataModel GetByGuid(Guid id)
        {
            var list = Database.Instance.Query<AssetProfile>("Select * from AssetProfile where ExternalGuid = ?", id);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        public static IDataModel GetBySysRowId(Guid id)
        {
            // Static form of the lookup, keyed on sys_row_id instead of ExternalGuid. Returns the
            // first match, or null.
            var list = Database.Instance.Query<AssetProfile>("Select * from AssetProfile where sys_row_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// Never returns null: no match gives a new empty list, so callers can iterate the result
        /// directly. Retired profiles are included.
        /// </summary>
        public static List<AssetProfile> GetAllAssetProfilesByAssetId(long id)
        {
            var list = Database.Instance.Query<AssetProfile>("Select * from AssetProfile where AssetId = ?", id);
            if (list != null && list.Count > 0)
            {
                return list;
            }
            return new List<AssetProfile>();
        }

        public static int GetNumOfProfiles(int assetId)
        {
            // count(*) always yields one row, aliased IntVal so that it fills SqlLiteDataWrapper.
            // Only rows whose IsRetired is 0 are counted.
            var list = Database.Instance.Query<Util.SqlLiteDataWrapper>("select count(*) as IntVal from AssetProfile where AssetId = ? and IsRetired = 0", assetId);
            if (list != null && list.Count > 0)
            {
                return list[0].IntVal;
            }
            return 0;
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
