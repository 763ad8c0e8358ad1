/*
 * Keeps the global table of asset icons and merges server icon lists into it. GetAll and Get read
 * rows by the asi_id key, and InsertOrReplace uses GetAll plus the asi_id-based Equals and
 * GetHashCode to split a server list into new and shared icons. New icons are inserted and shared
 * ones overwrite the local rows through the sync database connection. The instance Insert, Update
 * and Delete methods each pass the object straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The primary key is asi_id and equality also uses asi_id, so the sync merge lines up with the
    /// table key.
    /// </summary>
    public class AssetIcon: IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public int asi_id { get; set; }
        public string asi_name { get; set; }
        public string asi_url { get; set; }
        public string asi_makeCode { get; set; }
        public Guid? ExternalGuid { get; set; }

        /// <summary>
        /// Any query error is logged and turned into null, so callers cannot tell a failure from an
        /// empty table.
        /// </summary>
        public static List<AssetIcon> GetAll()
        {
            // The try covers only the query, so a failed read gives the same null as an empty
            // table.
            try
            {
                List<AssetIcon> icons = Database.Instance.Query<AssetIcon>( "Select * from AssetIcon" );
                if ( icons != null && icons.Count > 0 )
                {
                    return icons;
                }
                return null;
            }
            catch (System.Exception e)
            {
                BraverixLogger.DefaultLogger.WriteLine("AssetIcon GetAll " + e.Message);
                return null;
            }

        }

        public IDataModel Get(int id)
        {
            List<AssetIcon> icons = Database.Instance.Query<AssetIcon>("Select * from AssetIcon where asi_id = ?", id);
            // An unknown id returns null instead of throwing.
            if(icons != null && icons.Count != 0)
            {
                return icons[0];
            }
            return null;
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
        /// Icons are global: farmId is not used, and local icons missing from the server are kept,
        /// never deleted.
        /// </summary>
        public static int InsertOrReplace(List<AssetIcon> newObjects, int farmId)
        {
            int retVal = 0;
            if (newObjects == null || newObjects.Count == 0)
            {
                return retVal;
            }

            var __db = Database.Instance.GetSyncDatabase();

            // A null here can mean an empty table or a failed read, and either way every server
            // icon goes to InsertAll.
            var oldObject = GetAll();
            if (oldObject == null || oldObject.Count == 0)
            {
                retVal = __db.InsertAll(newObjects);
                return retVal;
            }

            // Intersect returns the elements from newObjects, so each Update writes the server's
            // values to the row with the same asi_id.
            IEnumerable<AssetIcon> sharedObjects = newObjects.Intersect(oldObject);
            IEnumerable<AssetIcon> newObejctToBeInserted = newObjects.Except(oldObject);
            IEnumerable<AssetIcon> oldObjectIDs = oldObject.Except(newObjects);

            // The return value is the number of rows InsertAll added; updates are not counted.
            retVal = __db.InsertAll(newObejctToBeInserted);

            foreach (var item in sharedObjects)
            {
                __db.Update(item);
            }
            return retVal;
        }

        /// <summary>
        /// Hashing on asi_id alone matches Equals, which Intersect and Except need to pair server
        /// and local icons.
        /// </summary>
        public override int GetHashCode()
        {
            return asi_id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != (typeof(AssetIcon)))
                return false;
            return (obj as AssetIcon).asi_id.Equals(asi_id);
        }
    }
}
