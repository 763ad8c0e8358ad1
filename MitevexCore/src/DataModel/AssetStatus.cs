/*
 * Maps AssetStatus rows, keyed by ass_id and grouped per farm through ass_frm_id, onto the
 * database behind Database.Instance. Identity is ass_id alone: Equals and GetHashCode both use it,
 * and InsertOrReplace relies on that through LINQ set operations to split an incoming farm list
 * into rows to insert, update and delete. Instance and static lookups query by id or by farm, and
 * StringForStateId turns a numeric state into a display word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class AssetStatus : IDataModel {

		[PrimaryKeyAttribute]
		public int ass_id {	get; set; }
		public DateTime ass_updatedUTC { get; set; }
		public string ass_name { get;set;}
		public float ass_latitude { get;set;}
		public float ass_longitude { get;set;}
		public string ass_fieldName { get;set;}
		public int? ass_fieldId { get;set;}
		public float? ass_speed { get;set;}
		public float? ass_heading { get;set;}
		public string ass_status { get;set;}
		public int? ass_engineHours { get;set;}
		public int? ass_fuelLevel { get;set;}
		public int? ass_appliedOffset { get;set;}
		public int? ass_alarmCount { get;set;}
		public DateTime ass_lastLocationUTC { get;set;}
		public DateTime ass_lastFuelLevelUTC { get;set;}
		public Guid sys_row_id { get;set;}
		public byte[] sys_row_version { get;set;}
		public int ass_as_id { get; set; }
		public int ass_frm_id { get; set; }

		public AssetStatus ()
		{
		}

		#region Database
		public IDataModel Get (int id) {
			var result = Database.Instance.Query<AssetStatus>("Select * from AssetStatus where ass_id = ?", id);
			if (result != null && result.Count > 0) {
				return result [0];
			} 
			return null;
		}

		/// <summary>
		/// Gets the by identifier.
		/// </summary>
		/// <returns>The by identifier.</returns>
		/// <param name="id">Identifier.</param>
		public static AssetStatus GetById(int id)
		{
			var result =  Database.Instance.Query<AssetStatus>("Select * from AssetStatus where ass_id = ?", id);
			if(result !=null && result.Count > 0)
				return result[0];
			return null;
		}

		/// <summary>
		/// Gets the all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="farmId">Farm identifier.</param>
		public static List<AssetStatus>  GetAll(int farmId)
		{
			return Database.Instance.Query<AssetStatus>("Select * from AssetStatus where ass_frm_id = ?", farmId);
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

		public static void DeleteAllOfFarm(int farmId)
		{            
			// The delete statement is run through Query and its result is discarded; it removes
			// every row for the farm.
			Database.Instance.Query<Asset>("Delete from AssetStatus where ass_frm_id = ?", farmId);
		}

		/// <summary>
		/// Returns only the number of new rows inserted, and 0 for a null or empty list; updates
		/// and deletes are not counted.
		/// </summary>
		public static int InsertOrReplace(List<AssetStatus> newObjects, int farmId)
		{
			var insertCount = 0;

			if(newObjects == null || newObjects.Count == 0)
				return insertCount;

			var dataBase = Database.Instance.GetSyncDatabase ();
			var mergeObjects = GetAll(farmId);

			if (mergeObjects == null || mergeObjects.Count == 0) {
				insertCount = dataBase.InsertAll(newObjects);
			} else {
				// Example: incoming ids {1,2,3}, stored ids {2,4}. Intersect yields the incoming
				// 2, so the update writes the new values; insert gets {1,3}; delete gets the
				// stored 4; the method returns 2. Except and Intersect also drop duplicate ids.
				var intersect = newObjects.Intersect (mergeObjects);
				var insertObjects = newObjects.Except (mergeObjects);
				// Rows stored for this farm but absent from the incoming list are removed, so
				// afterwards the farm's ass_id set matches the incoming list.
				var deleteObjects = mergeObjects.Except (newObjects);
				insertCount = Database.Instance.GetSyncDatabase ().InsertAll (insertObjects); 
				foreach (var obj in intersect) {
					dataBase.Update (obj);
				}
                foreach (var obj in deleteObjects)
                {
                    dataBase.Delete(obj);
                }
			}
			return insertCount;
		}
		#endregion


		public string ToString ()
		{
			return string.Format ("ass_id = {0}, ass_updatedUTC = {1}, ass_name = {2}, ass_latitude = {3}, ass_longitude = {4}, ass_fieldName = {5}, ass_fieldId = {6}, ass_speed = {7}, ass_heading = {8}, ass_status = {9}, ass_engineHours = {10}, ass_fuelLevel = {11}, ass_appliedOffset = {12}, ass_alarmCount = {13}, ass_lastLocationUTC = {14}, ass_lastFuelLevelUTC = {15},sys_row_id = {16}, sys_row_version = {17}", ass_id, ass_updatedUTC, ass_name, ass_latitude, ass_longitude, ass_fieldName, ass_fieldId, ass_speed, ass_heading, ass_status, ass_engineHours, ass_fuelLevel, ass_appliedOffset, ass_alarmCount,ass_lastLocationUTC, ass_lastFuelLevelUTC, sys_row_id, sys_row_version);
		}

		public override int GetHashCode ()
		{
			return ass_id.GetHashCode ();
		}

		/// <summary>
		/// this == obj compares references, since AssetStatus does not overload ==; the exact type
		/// check means a subclass never compares equal.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj == null)
				return false;
			if (this == obj)
				return true;
			if (obj.GetType () != typeof(AssetStatus))
				return false;

			AssetStatus other = obj as AssetStatus;
			return (other.ass_id.Equals (this.ass_id));
		}

        /// <summary>
        /// Maps a state id to a label: 4 and 768 both give "Stopped", 16 and 32 give "Working", and
        /// any id not listed, such as 0 or 2, stays "Unknown".
        /// </summary>
        public static string StringForStateId(int stateID)
        {
            var state = "Unknown";

            switch (stateID)
            {
                case 1:
                    //off
                    state = "Off";
                    break;
                case 4:
                case 768:
                    state = "Stopped";
                    break;
                case 8:
                case 64:
                    state = "Moving";
                    break;
                case 16:
                case 32:
                    state = "Working";
                    break;
                case 256:
                    state = "Delayed";
                    break;
                case 512:
                    state = "Speeding";
                    break;

            }

            return state;
        }

    }
}
