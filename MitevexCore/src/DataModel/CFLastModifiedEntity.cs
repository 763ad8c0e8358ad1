using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Last-sync timestamp for one entity name on one farm. The key is auto-incremented locally,
    /// but equality uses the farm and entity pair, not cflm_id.
    /// </summary>
    public class CFLastModifiedEntity: IDataModel
    {
        public CFLastModifiedEntity()
        {
        }

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cflm_farm_id { get; set; }
        [PrimaryKey,AutoIncrement]
        public int cflm_id { get; set; }
        public string cflm_entity { get; set; }
        public DateTime cflm_lastUpdatedUTC { get; set; }

        #region
        /// <summary>
        /// Gets the by identifier.
        /// </summary>
        /// <returns>The by identifier.</returns>
        /// <param name="id">Identifier.</param>
        public static CFLastModifiedEntity GetById(int id)
        {
            var result = Database.Instance.Query<CFLastModifiedEntity>("Select * from CFLastModifiedEntity where cflm_id = ?", id);
            if (result == null || result.Count <= 0)
                return null;
            return result[0];
        }

        /// <summary>
        /// Gets the all. FarmMaster related
        /// </summary>
        /// <returns>The all.</returns>
        /// <param name="farmId">Farm identifier.</param>
        public static List<CFLastModifiedEntity> GetAll(int farmId)
        {
            return Database.Instance.Query<CFLastModifiedEntity>("Select * from CFLastModifiedEntity where cflm_farm_id = ?", farmId);
        }


        /// <summary>
        /// Returns only rows whose farm still exists in FarmMaster. An empty result comes back as a
        /// new empty list, never null.
        /// </summary>
        public static List<CFLastModifiedEntity> GetTaskEntities()
        {
            var taskEntities = Database.Instance.Query<CFLastModifiedEntity>("select * from CFLastModifiedEntity where cflm_farm_id in (Select frm_id as IntVal from FarmMaster) and cflm_entity = ?", "tasks").ToList();
            return taskEntities.Count > 0 ? taskEntities : new List<CFLastModifiedEntity>();
        }

        public static List<CFLastModifiedEntity> GetAssetEntities()
        {
            var assetEntities = Database.Instance.Query<CFLastModifiedEntity>("select * from CFLastModifiedEntity where cflm_farm_id in (Select frm_id as IntVal from FarmMaster) and cflm_entity = ?", "assets").ToList();
            return assetEntities.Count > 0 ? assetEntities : new List<CFLastModifiedEntity>();
        }

        public static List<CFLastModifiedEntity> GetImageryEntities()
        {
            var imageryEntities = Database.Instance.Query<CFLastModifiedEntity>("select * from CFLastModifiedEntity where cflm_farm_id in (Select frm_id as IntVal from FarmMaster) and cflm_entity = ?", "imagery").ToList();
            return imageryEntities.Count > 0 ? imageryEntities : new List<CFLastModifiedEntity>();
        }

        /// <summary>
        /// Gets the by farm identifier and entity name.
        /// </summary>
        /// <returns>The by farm identifier and entity name.</returns>
        /// <param name="farmId">Farm identifier.</param>
        /// <param name="entityName">Entity name.</param>
        public static CFLastModifiedEntity GetByFarmAndEntity(int farmId, string entityName)
        {
            // Returns the first match. Nothing shown stops duplicate farm and entity rows, and any
            // duplicates after the first are ignored.
            var result = Database.Instance.Query<CFLastModifiedEntity>("Select * from CFLastModifiedEntity where cflm_farm_id = ? and cflm_entity = ?", farmId, entityName);
            if (result == null || result.Count <= 0)
                return null;
            return result[0];

        }

        /// <summary>
        /// Gets the specified id.
        /// </summary>
        /// <returns>The specified.</returns>
        /// <param name="id">Identifier.</param>
        public IDataModel Get(int id)
        {
            var result = Database.Instance.Query<CFLastModifiedEntity>("Select * from CFLastModifiedEntity where cflm_id = ?", id);
            if (result == null || result.Count <= 0)
                return null;
            return result[0];

        }

        /// <summary>
        /// Insert instance data.
        /// </summary>

        public void Insert()
        {
            Database.Instance.GetSyncDatabase().Insert(this);
        }

        /// <summary>
        /// Update instance data.
        /// </summary>
        public void Update()
        {
            Database.Instance.GetSyncDatabase().Update(this);
        }

        /// <summary>
        /// Delete instance data.
        /// </summary>
        public void Delete()
        {
            Database.Instance.GetSyncDatabase().Delete(this);
        }


        /// <summary>
        /// Matching is by farm and entity name through Equals, not by id. Items already present are
        /// updated and new ones inserted. Stored entries missing from the batch are kept.
        /// </summary>
        public static int InsertOrReplace(List<CFLastModifiedEntity> newObjects, int farmId)
        {
            var insertCount = 0;

            if (newObjects == null || newObjects.Count == 0)
                return insertCount;

            var dataBase = Database.Instance.GetSyncDatabase();
            var mergeObjects = GetAll(farmId);

            if (mergeObjects == null || mergeObjects.Count == 0)
            {
                insertCount = dataBase.InsertAll(newObjects);
            }
            else
            {
                // Incoming objects usually carry no local cflm_id, so the stored row's id is
                // copied over before updating by primary key.
                var intersect = newObjects.Intersect(mergeObjects);
                var insertObjects = newObjects.Except(mergeObjects);
                insertCount = dataBase.InsertAll(insertObjects); 
                foreach (var obj in intersect)
                {
                    obj.cflm_id = mergeObjects.First(m => m.Equals(obj)).cflm_id;
                    // This calls the instance Update, which also goes through the sync database,
                    // the same as the inserts above.
                    obj.Update();
                }
            }
            return insertCount;
        }

        #endregion


        #region Interface Member

        /// <summary>
        /// Tos the string.
        /// </summary>
        /// <returns>The string.</returns>
        public string ToString()
        {
            return string.Format("cflm_id = {0}, cflm_farm_id = {1}, cflm_entity = {2}, cflm_lastUpdatedUTC = {3}", cflm_id, cflm_farm_id, cflm_entity, cflm_lastUpdatedUTC);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // The hash uses only cflm_entity while Equals also checks the farm. Equal objects
            // still hash alike, and rows for different farms with the same entity simply share a
            // bucket. A null cflm_entity throws here.
            return cflm_entity.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="Mitevex.Core.DataModel.CFLastModifiedEntity"/>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with the current <see cref="Mitevex.Core.DataModel.CFLastModifiedEntity"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current
        /// <see cref="Mitevex.Core.DataModel.CFLastModifiedEntity"/>; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (this == obj)
                return true;
            if (obj.GetType() != typeof(CFLastModifiedEntity))
                return false;

            CFLastModifiedEntity other = obj as CFLastModifiedEntity;
            // A null cflm_entity on the other object throws. This is reached through the set
            // operations in InsertOrReplace.
            return (other.cflm_farm_id == cflm_farm_id && other.cflm_entity.Equals(cflm_entity));
        }
        #endregion
    }
}
