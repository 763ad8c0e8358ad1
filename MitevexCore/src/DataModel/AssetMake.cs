/*
 * Keeps the global table of asset makes and merges server make lists into it. Makes are matched by
 * am_code rather than by the auto-increment am_id key, so the merge in InsertOrReplace copies the
 * local am_id onto each shared server make before updating. GetById looks a make up by code, and
 * Get looks it up by am_id. The instance Insert, Update and Delete methods pass the object
 * straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Equality and hashing use am_code, not the am_id key, so a null am_code throws in GetHashCode
    /// and Equals.
    /// </summary>
    public class AssetMake: IDataModel
    {
        /// <summary>
        /// The database assigns am_id, so local ids are not expected to match the server's;
        /// equality therefore relies on am_code.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int am_id { get; set; }
        public string am_code { get; set; }
        public string am_name { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public Guid? ExternalGuid { get; set; }

        public static List<AssetMake> GetAll()
        {
            return Database.Instance.Query<AssetMake>("Select * from AssetMake");
        }

        /// <summary>
        /// Despite the name, this looks the make up by its code, not its id.
        /// </summary>
        public static IDataModel GetById(string makeCode)
        {
            List<AssetMake> makes = Database.Instance.Query<AssetMake>("Select * from AssetMake where am_code = ?", makeCode );

            // If several makes share the code, the first row returned wins.
            if ( makes.Count == 0 )
                return null;

            return makes[ 0 ];
        }

        public IDataModel Get(int id)
        {
            List<AssetMake> make =Database.Instance.Query<AssetMake>("Select * from AssetMake where am_id = ?", id);
            // An id with no matching row returns null.
            if(make != null && make.Count == 0)
            {
                return null;
            }
            return make[0];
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
        /// Matched by am_code. A shared make updates the local row with the same am_code, keeping
        /// the local am_id. Stale local makes are kept. farmId is
        /// not used.
        /// </summary>
        public static int InsertOrReplace(List<AssetMake> newObjects, int farmId)
        {
            int retVal = 0;
            if (newObjects == null || newObjects.Count == 0)
            {
                return retVal;
            }

            var __db = Database.Instance.GetSyncDatabase();

            var oldObject = GetAll();
            // An empty local table means nothing can match by code, so the whole server list is
            // inserted.
            if (oldObject == null || oldObject.Count == 0)
            {
                retVal = __db.InsertAll(newObjects);
                return retVal;
            }

            // Intersect yields the server copies, whose am_id need not match the local row's key.
            IEnumerable<AssetMake> sharedObjects = newObjects.Intersect(oldObject);
            IEnumerable<AssetMake> newObejctToBeInserted = newObjects.Except(oldObject);
            IEnumerable<AssetMake> oldObjectIDs = oldObject.Except(newObjects);

            retVal = __db.InsertAll(newObejctToBeInserted);

            foreach (var item in sharedObjects)
            {
                // Update matches on the primary key, so the local id is copied over first. For
                // example, a server make with code "X" and am_id 0 against a local "X" row with
                // am_id 7 becomes am_id 7 and updates that row.
                item.am_id = oldObject.First(o => o.Equals(item)).am_id;
                __db.Update(item);
            }
            return retVal;
        }

        public string ToString()
        {
            return string.Format("am_code = {0}, am_id = {1}, am_name = {2}, sys_row_id = {3}, sys_row_version = {4}", am_code, am_id, am_name, sys_row_id, sys_row_version);
        }

        /// <summary>
        /// Hashing and equality both use am_code, so server and local makes pair by code in
        /// Intersect, Except and the First lookup above.
        /// </summary>
        public override int GetHashCode()
        {
            return am_code.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != (typeof(AssetMake)))
                return false;
            return (obj as AssetMake).am_code.Equals(am_code);
        }
    }
}
