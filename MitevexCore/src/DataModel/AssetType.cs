/*
 * Maps AssetType rows, keyed by ast_id, onto the database behind Database.Instance, with Equals
 * and GetHashCode built on ast_id alone. InsertOrReplace compares the incoming list against every
 * stored AssetType row, not those of one farm, inserting new ids and updating ones already
 * present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class AssetType : IDataModel
	{
		public Guid sys_row_id {get;set;}
		public byte[] sys_row_version {get;set;}
		[PrimaryKeyAttribute]
		public int ast_id { get; set; }
		public string ast_name { get; set; }
		public int ast_frm_id { get; set; }
        public Guid? ExternalGuid { get; set; }

		public AssetType ()
		{
		}


		#region Database
		/// <summary>
		/// Gets the by identifier.
		/// </summary>
		/// <returns>The by identifier.</returns>
		/// <param name="assetId">Identifier.</param>
		public static AssetType GetById(int assetId)
		{
			var result =  Database.Instance.Query<AssetType>("Select * from AssetType where ast_id = ?", assetId);
			if(result !=null && result.Count > 0)
				return result[0];
			return null;
		}

		/// <summary>
		/// Gets the all.
		/// </summary>
		/// <returns>The all.</returns>
		public static List<AssetType>  GetAll()
		{
			return Database.Instance.Query<AssetType>("Select * from AssetType");
		}

		
        public IDataModel Get (int id)
		{
			// Takes element 0 of the result without a count check, so the id must already exist in
			// the table.
			return Database.Instance.Query<AssetType>("Select * from AssetType where ast_id = ?", id)[0];
		}

		public void Insert ()
		{
			Database.Instance.Insert (this);
		}

		public void Update ()
		{
			Database.Instance.Update (this);
		}

		public void Delete ()
		{
			Database.Instance.Delete (this);
		}

		public static int InsertOrReplace(List<AssetType> newObjects, int farmId)
		{
			var insertCount = 0;

			if(newObjects == null || newObjects.Count == 0)
				return insertCount;

			var dataBase = Database.Instance.GetSyncDatabase ();
			// The merge base is every row in the table, whatever its ast_frm_id.
			var mergeObjects = GetAll();

			if (mergeObjects == null || mergeObjects.Count == 0) {
				insertCount = dataBase.InsertAll(newObjects);
			} else {
				// Stored rows missing from the incoming list are kept; only inserts and updates
				// happen. Example: incoming {5,6}, stored {6,7}: 5 is inserted, 6 is updated with
				// the incoming values, 7 is left alone, and 1 is returned.
				var intersect = newObjects.Intersect (mergeObjects);
				var insertObjects = newObjects.Except (mergeObjects);
				insertCount = dataBase.InsertAll(insertObjects); 
				foreach (var obj in intersect) {
					dataBase.Update (obj);
				}
			}
			return insertCount;
		}
		#endregion


		public string ToString ()
		{
            return string.Format("ast_id = {0}, ast_name = {1}, sys_row_id = {2}, sys_row_version = {3}", ast_id, ast_name, sys_row_id, sys_row_version);
		}

		public override int GetHashCode ()
		{
			return ast_id.GetHashCode ();
		}

		/// <summary>
		/// Equality is by ast_id and exact runtime type only; name and farm are ignored.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj == null)
				return false;
			if (this == obj)
				return true;
			if (obj.GetType () != typeof(AssetType))
				return false;

			AssetType other = obj as AssetType;
			return (other.ast_id.Equals (this.ast_id));
		}
	}
}
