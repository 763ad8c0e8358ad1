namespace Mitevex.Core.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mitevex.Core;
    using SQLite.Net.Attributes;
    /// <summary>
    /// Maps the FarmImplement entity to the FarmImplement SQLite Table.
    /// </summary>
    public class FarmImplement : IDataModel
    {
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        [PrimaryKey]
        public int impl_id { get; set; }

        /// <summary>
        /// Gets or sets the System Row ID (use this instead of ID everywhere for C3)
        /// </summary>
        /// <value>The sys_row_id column.</value>
        public Guid sys_row_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_version
        /// this value will be automatically updated by the client Framework 
        /// </summary>
        /// <value>The column value.</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The impl_name column.</value>
        public string impl_name { get; set; }

        /// <summary>
        /// Gets or sets the unit cost.
        /// </summary>
        /// <value>The impl_unitCost column.</value>
        public double? impl_unitCost { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is retired.
        /// </summary>
        /// <value>The impl_isRetired column.</value>
        public bool impl_isRetired { get; set; }

        /// <summary>
        /// Gets or sets the update UTC.
        /// </summary>
        /// <value>The impl_updateUTC column.</value>
        public DateTime impl_updateUTC { get; set; }

        /// <summary>
        /// Gets or sets the farm identifier.
        /// </summary>
        /// <value>The impl_frm_id column.</value>
        public int impl_frm_id { get; set; }

        /// <summary>
        /// Gets or sets the External Guid.
        /// </summary>
        /// <value>The external guid column.</value>
        public Guid? ExternalGuid { get; set; }

        /// <summary>
        /// Gets or sets the External Storage Key.
        /// </summary>
        /// <value>The external storage key column.</value>
        public string ExternalStorageKey { get; set; }

        /// <summary>
        /// Gets or sets the External Update UTC.
        /// </summary>
        /// <value>The external update utc column.</value>
        public DateTime ExternalUpdateUtc { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FarmImplement"/> class.
        /// </summary>
        public FarmImplement()
        {
        }

        /// <summary>
        /// Gets Custom Farm Implement entity for the specified identifier.
        /// </summary>
        /// <param name="Id">Id.</param>
        public IDataModel Get(int Id)
        {
            // Returns null, not an exception, when no row has this impl_id; only the first match
            // is used.
            List<FarmImplement> impl  = Database.Instance.Query<FarmImplement>("Select * from FarmImplement where impl_id = ?", Id);
            if (impl != null && impl.Count > 0)
            {
                return impl[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the by unique identifier.
        /// </summary>
        /// <returns>The by unique identifier.</returns>
        /// <param name="Id">Identifier.</param>
        public IDataModel GetByGuid(Guid Id)
        {
            // Matches on ExternalGuid rather than the primary key, so a row whose ExternalGuid is
            // null is never found here.
            List<FarmImplement> impl = Database.Instance.Query<FarmImplement>("Select * from FarmImplement where ExternalGuid = ?", Id);
            if (impl != null && impl.Count > 0)
            {
                return impl[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets by farm implement identifier.
        /// </summary>
        /// <returns>The by farm implement identifier.</returns>
        /// <param name="farmImplementId">Farm implement identifier.</param>
        public static FarmImplement GetById(int farmImplementId)
        {
            List<FarmImplement> impl = Database.Instance.Query<FarmImplement>("Select * from FarmImplement where impl_id = ?", farmImplementId);
            if (impl != null && impl.Count > 0)
            {
                return impl[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets all the farm implements for a given farm.
        /// </summary>
        /// <returns>All by farm.</returns>
        /// <param name="farmId">Farm identifier.</param>
        public static List<FarmImplement> GetAll(int farmId)
        {          
            // Retired implements are left out.
            return Database.Instance.Query<FarmImplement>("Select * from FarmImplement where impl_frm_id = ? and impl_isRetired = 0", farmId);
        }

        /// <summary>
        /// GetBySysRowId.
        /// </summary>
        /// <returns>List</returns>
        /// <param name="sysrowid">Farm SysRowId.</param>
        public static FarmImplement GetBySysRowId(Guid sysrowid)
        {
            // Null on no match; if several rows share the sys_row_id, the first one returned wins.
            List<FarmImplement> impl = Database.Instance.Query<FarmImplement>("Select * from FarmImplement where sys_row_id = ? ", sysrowid);
            if (impl != null && impl.Count > 0)
            {
                return impl[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts a Farm Implement if it does not exist, otherwise it will update.
        /// </summary>
        public static int InsertOrReplace(List<FarmImplement> newObjects, int farmId)
        {
            // The count returned covers inserted rows only; rows that go through Update are not
            // counted.
            int result = 0;
            if(newObjects == null || newObjects.Count == 0)
            {
                return result;
            }

            // Compares against every stored implement, retired or under any farm, so an incoming
            // impl_id that is already stored lands in the update set.
            List<FarmImplement> existingObjects = Database.Instance.Query<FarmImplement>("Select * from FarmImplement");
            if(existingObjects == null || existingObjects.Count == 0)
            {
                // With no implements stored, every incoming row is inserted in one call
                // through the sync database.
                result = Database.Instance.GetSyncDatabase().InsertAll(newObjects);
                return result;
            }

            // Intersect and Except use Equals and GetHashCode, which compare impl_id only, so a
            // row counts as existing whenever its id matches, whatever its other columns hold.
            IEnumerable<FarmImplement> sameObjects = newObjects.Intersect(existingObjects);
            IEnumerable<FarmImplement> uniqueObjects = newObjects.Except(existingObjects);

            // Except is lazy and also drops duplicate impl_ids within newObjects, so two incoming
            // rows with the same id insert once.
            result = Database.Instance.GetSyncDatabase().InsertAll(uniqueObjects);

            // Each matching row is written with its own Update call, one statement per row.
            foreach(FarmImplement obj in sameObjects)
            {
                obj.Update();
            }

            return result;
        }

        /// <summary>
        /// Inserts the FarmImplement.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates the Farm Implement.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);                        
        }

        /// <summary>
        /// Deletes the Farm Implement..
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Delete all Farm Implements for a given farm.
        /// </summary>
        /// <param name="farmId">farmId identifier.</param>
        public static void DeleteAllOfFarm(int farmId)
        {
            // The delete runs through Query, so the returned list is ignored; every row of the
            // farm is removed, retired ones included.
            Database.Instance.Query<FarmImplement>("Delete from FarmImplement where impl_frm_id = ?", farmId);
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="FarmImplement"/>.
        /// </summary>
        /// <returns>The string.</returns>
        public new string ToString()
        {
            // Hides object.ToString with new rather than overriding it, so this format is used
            // only when called through a FarmImplement reference.
            return string.Format("impl_id = {0}, impl_frm_id = {1}, impl_name = {2}, impl_unitCost = {3}, impl_Retired = {4}, impl_updateUTC = {5}", impl_id, impl_frm_id, impl_name, impl_unitCost, impl_isRetired, impl_updateUTC);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Hashes on impl_id alone to stay consistent with Equals, which set operations in
            // InsertOrReplace depend on.
            return this.impl_id.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Core.DataModel.FarmImplement"/>.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with the current <see cref="Core.DataModel.FarmImplement"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to the current
        /// <see cref="Core.DataModel.FarmImplement"/>; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            // An exact type check, so a subclass instance never equals a FarmImplement even with
            // the same impl_id.
            if (obj.GetType() != typeof(FarmImplement))
                return false;

            return (obj as FarmImplement).impl_id.Equals(impl_id);
        }

        /// <summary>
        /// Takes the Storage Key and turns it into a file name that is usable for downloading 
        /// the file.
        /// </summary>
        /// <returns>
        /// the local file name of the farm implement image stored in our internal database
        /// </returns>
        /// <param name="externalStorageKey">the external url / download key of the file</param>
        public static string GetLocalFileName(string externalStorageKey)
        {
            // A null key gives a null file name rather than an exception.
            if (externalStorageKey == null)
            {
                return null;
            }

            string[] splitString = externalStorageKey.Split('/');

            // A key with no '/' is used unchanged as the file name.
            if (splitString.Length < 2)
            {
                return externalStorageKey;
            }
                
            // Joins the last two path segments so that keys with the same final segment in
            // different folders map to different names, e.g. "a/b/c.png" gives "b_c.png".
            return string.Format("{0}_{1}", splitString[splitString.Length - 2], splitString[splitString.Length - 1]);
        }
    }
}
