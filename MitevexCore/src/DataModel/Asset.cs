/*
 * Maps an asset row of the local SQLite store and provides its lookups and single-row writes, all
 * issued through the shared Database.Instance. Lookups go by id, row guid, external guid, farm,
 * group or current device link, and return the first match or a list; several of them turn an
 * empty result into null. Identity for set logic rests on as_id alone, because both Equals and
 * GetHashCode use it. That lets InsertOrReplace diff an incoming farm list against the stored one
 * with LINQ set operators. GetLocalFileName is a separate pure helper that builds a flat file name
 * from a slash-separated storage key.
 */
using Mitevex.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class Asset: IDataModel
    {
        [PrimaryKey]
        public int as_id { get; set; }
        public int as_orgID { get; set; }
        public string as_serialNumber { get; set; }
        public string as_vIN { get; set; }
        public string as_name { get; set; }
        public string as_makeCode { get; set; }
        public int as_typeID { get; set; }
        public int as_iconID { get; set; }
        public double as_unitCost { get; set; }
        public bool as_isRetired { get; set; }
        public DateTime as_updateUTC { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public Guid? ExternalGuid { get; set; }
        public string ExternalStorageKey { get; set; }
        public DateTime ExternalUpdateUtc { get; set; }

        public int as_frm_id { get; set; }
        public int as_ass_id { get; set; }
        public int as_ag_id { get; set; }

        public static Asset GetById( int assetId )
        {
            // Returns null instead of throwing when no row matches; since as_id is the primary
            // key, at most one row can come back.
            List<Asset> assets = Database.Instance.Query<Asset>( "Select * from Asset where as_id = ?", assetId );
            if ( assets == null || !assets.Any() )
            {
                return null;
            }
            return assets[0];
        }

         /// <summary>
         /// Selects assets by the farm on their current device link (ad_frm_id), not by the asset's
         /// own as_frm_id, so an asset with no current link is left out. Returns null rather than
         /// an empty list when nothing matches, so callers must null-check.
         /// </summary>
         public static List<Asset> GetAllAssetsForCurrentFarm( int farmId )
        {
            List<Asset> assets = Database.Instance.Query<Asset>( @"select a.* from Asset a
                                                        inner join  AssetDevice ad on ad.ad_current = 1 and ad.ad_as_id = a.as_id
                                                        where ad.ad_frm_id = ?",farmId );
            if ( assets != null && assets.Count > 0 )
            {
                return assets;
            }
            return null;
        }

        /// <summary>
        /// Resolves a display by its device serial number through the current asset-device link and
        /// returns the first asset found, or null if that serial has no current link.
        /// </summary>
        public static Asset GetCurrentAssetAssociatedWithDisplay( string displayId )
        {
            List<Asset> assets = Database.Instance.Query<Asset>( @"select a.* from Asset a
                                                        inner join AssetDevice ad on ad.ad_as_id = a.as_id and ad.ad_current = 1
                                                        inner join Device d on ad.ad_dv_id = d.dv_id
                                                        where d.dv_serialNumber = ?",displayId );
            if ( assets != null && assets.Count > 0 )
            {
                return assets[0];
            }
            return null;
        }

        /// <summary>
        /// Leaves out retired assets; GetCompleteAssetList is the variant that keeps them.
        /// </summary>
        public static List<Asset> GetAll( int farmId )
        {
            return Database.Instance.Query<Asset>( "Select * from Asset where as_frm_id = ? and as_isRetired = 0", farmId );
        }

        public static int GetAllAssetsCount( int farmId)
        {
            // The count is aliased IntVal so the single result row maps onto SqlLiteDataWrapper; 0
            // is returned if no row comes back.
            List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>( "Select count(*) as IntVal from Asset where as_frm_id = ? and as_isRetired = 0", farmId );
            if ( result != null && result.Count > 0 )
            {
                return result[ 0 ].IntVal;
            }
            return 0;
        }

        public static Asset GetBySysRowId( Guid sysrowid )
        {
            List<Asset> data = Database.Instance.Query<Asset>( "Select * from Asset where sys_row_id = ? ", sysrowid );
            if ( data != null && data.Count > 0 )
            {
                return data[0];
            }
            return null;
        }

        /// <summary>
        /// Includes retired assets, which is why InsertOrReplace diffs against this list and not
        /// against GetAll.
        /// </summary>
        public static List<Asset> GetCompleteAssetList( int farmId)
        {
            return Database.Instance.Query<Asset>( "Select * from Asset where as_frm_id = ?", farmId );
        }

        /// <summary>
        /// Instance form of GetById for the IDataModel contract; it ignores the current object's
        /// own fields.
        /// </summary>
        public IDataModel Get( int id )
        {
            List<Asset> assets = Database.Instance.Query<Asset>( "Select * from Asset where as_id = ?", id );
            if ( assets != null && assets.Count > 0 )
            {
                return assets[0];
            }
            return null;
        }

        public IDataModel GetByGuid(Guid id)
        {
            List<Asset> data = Database.Instance.Query<Asset>("Select * from Asset where ExternalGuid = ?", id);
            if(data != null && data.Count > 0)
            {
                return data[0];
            }
            return null;
        }

        public static List<Asset> GetByGroupId( int groupId, int farmId )
        {
            return Database.Instance.Query<Asset>( "Select * from Asset where as_ag_id = ? and as_frm_id = ? and as_isRetired = 0", groupId, farmId );
        }

        /// <summary>
        /// Same filter as GetByGroupId, narrowed to assets that have a current device link whose
        /// device has a serial number.
        /// </summary>
        public static List<Asset> GetDeviceAssetByGroupId(int groupId, int farmId)
        {
            return Database.Instance.Query<Asset>(@"Select a.* from Asset a 
                                                    inner join AssetDevice ad on ad.ad_as_id = a.as_id and ad.ad_current = 1
                                                    inner join Device d on ad.ad_dv_id = d.dv_id
                                                    where a.as_ag_id = ? and a.as_frm_id = ? and a.as_isRetired = 0 and d.dv_serialNumber IS NOT NULL", groupId, farmId);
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

        public static void DeleteAllOfFarm( int farmId )
        {
            // Removes every asset row of the farm, retired or not; the list returned by Query is
            // discarded.
            Database.Instance.Query<Asset>( "Delete from Asset where as_frm_id = ?", farmId );
        }

        /// <summary>
        /// Synchronises the farm's stored assets with newObjects and returns only the number of
        /// inserted rows. A null or empty input returns 0 without touching the store, so this
        /// method cannot be used to clear a farm.
        /// </summary>
        public static int InsertOrReplace(List<Asset> newObjects, int farmId)
        {
            int retVal = 0;
            if (newObjects == null || newObjects.Count == 0)
            {
                return retVal;
            }

            var oldObject = GetCompleteAssetList(farmId);

            var __db = Database.Instance.GetSyncDatabase();

            // With nothing stored for the farm, the whole list is bulk inserted and no diff is
            // needed.
            if (oldObject == null || oldObject.Count == 0)
            {
                retVal = __db.InsertAll(newObjects);
                return retVal;
            }

            // The set operators match on as_id through Equals and GetHashCode. Intersect yields
            // the incoming objects, so the updates write the new field values, and stored assets
            // missing from the input are deleted. Example: stored ids {1,2,3} and incoming {2,3,4}
            // insert 4, update 2 and 3, delete 1, and return 1.
            IEnumerable<Asset> sharedObjects = newObjects.Intersect(oldObject);
            IEnumerable<Asset> newObejctToBeInserted = newObjects.Except(oldObject);
            IEnumerable<Asset> oldObjectIDs = oldObject.Except(newObjects);

            retVal = __db.InsertAll(newObejctToBeInserted);

            foreach (var item in sharedObjects)
            {
                __db.Update(item);
            }
            foreach (var item in oldObjectIDs)
            {
                __db.Delete(item);
            }
            return retVal;
        }

        public string ToString()
        {
            return string.Format("as_id = {0}, as_serialNumber = {1}, as_vIN = {2}, as_name = {3}, as_makeCode = {4}, as_typeID = {5}, as_iconID = {6}, sys_row_id = {7}, sys_row_version = {8}", as_id, as_serialNumber, as_vIN, as_name, as_makeCode, as_typeID, as_iconID, sys_row_id, sys_row_version);
        }

        /// <summary>
        /// Hashes only as_id so that it agrees with Equals; changing the key used by either one
        /// alone breaks the set logic in InsertOrReplace.
        /// </summary>
        public override int GetHashCode()
        {
            return as_id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Requires the exact Asset type, so a subclass instance never equals an Asset, even
            // with the same as_id.
            if (obj.GetType() != (typeof(Asset)))
                return false;
            return (obj as Asset).as_id.Equals(as_id);
        }

        /// <summary>
        /// Joins the last two segments of the key with an underscore. "a/b/c.png" gives "b_c.png",
        /// "x/" gives "x_", a key without a slash is returned unchanged, and null yields null.
        /// </summary>
        public static string GetLocalFileName(string externalStorageKey)
        {

            if (externalStorageKey == null)
            {
                return null;
            }
            string[] values = externalStorageKey.Split('/');
            if (values.Length < 2)
            {
                return externalStorageKey;
            }
            return string.Format("{0}_{1}", values[values.Length - 2], values[values.Length - 1]);
        }
    }
}
