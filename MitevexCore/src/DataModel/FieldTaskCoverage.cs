namespace Mitevex.Core.DataModel
{
	using System;
	using System.Collections.Generic;
	using Mitevex.Core;
	using System.Linq;
	using SQLite.Net.Attributes;

	/// <summary>
	/// A recorded work task on a field; rows are told apart by ftc_task_id, not the local ftc_id.
	/// </summary>
	public class FieldTaskCoverage : IDataModel
	{
		[PrimaryKey, AutoIncrement]
		public int ftc_id { get; set; }

		public Guid ftc_task_id { get; set; }

		public string ftc_task_name { get; set; }

		public int ftc_operation_type_id { get; set; }

		public DateTime ftc_start_date_utc { get; set; }

		public DateTime ftc_end_date_utc { get; set; }

		public double ftc_total_area { get; set; }

		public double ftc_task_duration { get; set; }

		public int ftc_fld_id { get; set; }

		public int ftc_crop_year { get; set; }

		public int ftc_crop_season_id { get; set; }

		public int ftc_farm_id { get; set; }

		public string ftc_sensor_info { get; set; }

		public string ftc_grown_crop_id { get; set; }

		public double ftc_min_latitude { get; set; }

		public double ftc_max_latitude { get; set; }

		public double ftc_min_longitude { get; set; }

		public double ftc_max_longitude { get; set; }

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



		public FieldTaskCoverage()
		{
		}

		/// <summary>
		/// Gets the specified field.
		/// </summary>
		/// <returns>The specified field.</returns>
		/// <param name="id">Identifier.</param>
		public IDataModel Get(int id)
		{
			// Throws when no row has this id instead of returning null.
			return Database.Instance.Query<FieldTaskCoverage>("select * from FieldTaskCoverage where ftc_id = ?", id)[0];
		}

		/// <summary>
		/// Gets the specified field.
		/// </summary>
		/// <returns>The specified field.</returns>
		/// <param name="taskId">Task identifier.</param>
		public IDataModel GetByTaskId(Guid taskId)
		{
			// Throws on a missing task id; UpdateByTaskId relies on this call for its lookup.
			return Database.Instance.Query<FieldTaskCoverage>("select * from FieldTaskCoverage where ftc_task_id = ?", taskId)[0];
		}

		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>All by farm.</returns>
		/// <param name="farmId">Farm identifier.</param>
		public static List<FieldTaskCoverage> GetAll(int farmId)
		{
			return Database.Instance.Query<FieldTaskCoverage>("Select * from FieldTaskCoverage where ftc_farm_id = ?", farmId);
		}

		/// <summary>
		/// Gets all by grown crop id.
		/// </summary>
		/// <returns>All by grown crop identifier.</returns>
		/// <param name="grownCropId">grown crop identifier.</param>
		public static List<FieldTaskCoverage> GetAllByGrownCropId(int grownCropId)
		{
			// ftc_grown_crop_id is a text column but the parameter is an int, so matching depends
			// on SQLite comparing the stored text with the bound integer.
			return Database.Instance.Query<FieldTaskCoverage>("Select * from FieldTaskCoverage where ftc_grown_crop_id = ?", grownCropId);
		}

		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>All rows.</returns>
		public List<FieldTaskCoverage> GetAll()
		{
			return Database.Instance.Query<FieldTaskCoverage>("Select * from FieldTaskCoverage");
		}

		/// <summary>
		/// Delete all by farm.
		/// </summary>
		/// <param name="farmId">farmId identifier.</param>
		public static void DeleteAllOfFarm(int farmId)
		{
			// The Asset type argument only serves the Query call; the statement deletes coverage
			// rows of the farm.
			Database.Instance.Query<Asset>("Delete from FieldTaskCoverage where ftc_farm_id = ?", farmId);
		}

        /// <summary>
        /// Gets the by grown crop identifier.
        /// </summary>
        /// <returns>The by grown crop identifier.</returns>
        /// <param name="cfGrowCropId">Grown crop identifier.</param>
        public List<FieldTaskCoverage> GetByCFFieldIdMatchWithGrownCropId(string cfGrowCropId)
        {
            // Newest start date first; null instead of an empty list when none match.
            List<FieldTaskCoverage> fieldTaskCoverages = Database.Instance.Query<FieldTaskCoverage>("Select * from FieldTaskCoverage where ftc_grown_crop_id  = ?" + " order by ftc_start_date_utc DESC", cfGrowCropId).ToList<FieldTaskCoverage>();
            if (fieldTaskCoverages.Count > 0)
            {
                return fieldTaskCoverages;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the by field identifier.
        /// </summary>
        /// <returns>The by field identifier.</returns>
        /// <param name="cfFieldId">Field identifier.</param>
        public List<FieldTaskCoverage> GetByCFFieldIdMatchWithFldId(int cfFieldId)
        {
            // Same ordering and null-on-empty rule as the grown-crop lookup.
            List<FieldTaskCoverage> fieldTaskCoverages = Database.Instance.Query<FieldTaskCoverage>("Select * from FieldTaskCoverage where ftc_fld_id  = ?" + " order by ftc_start_date_utc DESC", cfFieldId).ToList<FieldTaskCoverage>();
            if (fieldTaskCoverages.Count > 0)
            {
                return fieldTaskCoverages;
            }
            else
            {
                return null;
            }
        }

		/// <summary>
        /// Inserts a FieldTaskCoverage if it does not exist, otherwise it will update.
		/// </summary>
        public static int InsertOrReplace(List<FieldTaskCoverage> newObjects, int growncropid)
		{
            int result = 0;
            if (newObjects == null || newObjects.Count == 0)
            {
                return result;
            }

            // Only rows of this grown crop count as existing, so a task stored under another crop
            // is inserted again.
            List<FieldTaskCoverage> existingObjects = GetAllByGrownCropId(growncropid);
            if (existingObjects == null || existingObjects.Count == 0)
            {
                result = Database.Instance.GetSyncDatabase().InsertAll(newObjects);
                return result;
            }

            // Matching is by ftc_task_id through Equals and GetHashCode.
            IEnumerable<FieldTaskCoverage> sameObjects = newObjects.Intersect(existingObjects);
            IEnumerable<FieldTaskCoverage> uniqueObjects = newObjects.Except(existingObjects);

            // The count returned covers inserted rows only.
            result = Database.Instance.GetSyncDatabase().InsertAll(uniqueObjects);

            foreach (FieldTaskCoverage obj in sameObjects)
            {
                obj.UpdateByTaskId();
            }

            return result;
        }

		/// <summary>
		/// Inserts the row into the FieldTaskCoverage table.
		/// </summary>
		public void Insert()
		{
			Database.Instance.Insert(this);
		}

		/// <summary>
		/// Update this row in the FieldTaskCoverage table.
		/// </summary>
		public void UpdateByTaskId()
		{
            FieldTaskCoverage TaskCoverage = (FieldTaskCoverage)GetByTaskId(this.ftc_task_id);
            if (TaskCoverage != null)
            {
                // Takes over the stored local key so Update overwrites that row and does not
                // depend on the incoming ftc_id.
                this.ftc_id = TaskCoverage.ftc_id;
                Database.Instance.Update(this);
            }
		}

        /// <summary>
        /// Update this row in the FieldTaskCoverage table.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

		/// <summary>
		/// Deletes this row from the FieldTaskCoverage table.
		/// </summary>
		public void Delete()
		{
			Database.Instance.Delete(this);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Hashes the task Guid to stay consistent with Equals.
			return this.ftc_task_id.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Core.DataModel.FieldTaskCoverage"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with the current <see cref="Core.DataModel.FieldTaskCoverage"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="object"/> is equal to the current
		/// <see cref="Core.DataModel.FieldTaskCoverage"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (object.ReferenceEquals(this, obj))
				return true;

			if (obj.GetType() != typeof(FieldTaskCoverage))
				return false;

			return (obj as FieldTaskCoverage).ftc_task_id.Equals(this.ftc_task_id);
		}
	}
}
