namespace Mitevex.Core.DataModel
{
	using System;
	using System.Collections.Generic;
	using Mitevex.Core;
	using System.Linq;
	using SQLite.Net.Attributes;

	/// <summary>
	/// One imagery order on a field, stored with an auto-increment local key; order identity
	/// follows fio_order_id.
	/// </summary>
	public class FieldImageryOrder : IDataModel
	{
		[PrimaryKey, AutoIncrement]
		public int fio_id { get; set; }

		public string fio_order_id { get; set; }

		public string fio_group_id { get; set; }

		public string fio_order_name { get; set; }

		public string fio_order_type { get; set; }

		public string fio_order_subType { get; set; }

		public string fio_order_subTypeName { get; set; }

		public string fio_order_platform { get; set; }

		public DateTime fio_order_acquired_date { get; set; }

		public int fio_fld_id { get; set; }

		public int fio_org_id { get; set; }

		public int fio_crop_season_id { get; set; }

		public string fio_tileUrl { get; set; }

		public string fio_legendUrl { get; set; }

		public string fio_thumbnailUrl { get; set; }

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



		public FieldImageryOrder()
		{
		}

		/// <summary>
		/// Gets the specified field.
		/// </summary>
		/// <returns>The specified field.</returns>
		/// <param name="id">Identifier.</param>
		public IDataModel Get(int id)
		{
			// Indexes the first result directly, so a missing fio_id throws rather than returning
			// null.
			return Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_id = ?", id)[0];
		}

		/// <summary>
		/// Gets the specified field.
		/// </summary>
		/// <returns>The specified field.</returns>
		/// <param name="orderId">Order identifier.</param>
		public IDataModel GetByOrderId(string orderId)
		{
			// Throws when no row has this order id; UpdateByImageryId therefore never sees null
			// from it.
			return Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_order_id = ?", orderId)[0];
		}

		/// <summary>
		/// Gets all the fields for a given farm.
		/// </summary>
		/// <returns>All by farm.</returns>
		/// <param name="farmId">Farm identifier.</param>
		public static List<FieldImageryOrder> GetAll(int farmId)
		{
			// Filters on fio_org_id although the parameter is called farmId.
			return Database.Instance.Query<FieldImageryOrder>("Select * from FieldImageryOrder where fio_org_id = ?", farmId);
		}

		/// <summary>
		/// Delete all fields for a given farm.
		/// </summary>
		/// <param name="farmId">farmId identifier.</param>
		public static void DeleteAllOfFarm(int farmId)
		{
			// The Asset type argument only serves the Query call; the statement deletes
			// FieldImageryOrder rows.
			Database.Instance.Query<Asset>("Delete from FieldImageryOrder where fio_org_id = ?", farmId);
		}

		/// <summary>
		/// Removes every imagery order in the table, across all farms.
		/// </summary>
		public static void DeleteAll()
		{
			Database.Instance.Query<Asset>("Delete from FieldImageryOrder");
		}

        /// <summary>
        /// Inserts a Field Imagery Order if it does not exist, otherwise it will update.
        /// </summary>
        public static int InsertOrReplace(List<FieldImageryOrder> newObjects, int fieldId)
        {
            int result = 0;
            if (newObjects == null || newObjects.Count == 0)
            {
                return result;
            }

            // Existing rows come from the field, so an incoming order already stored under another
            // field counts as new and is inserted again.
            List<FieldImageryOrder> existingObjects = GetByFieldId(fieldId);
            if (existingObjects == null || existingObjects.Count == 0)
            {
                // GetByFieldId returns null, not an empty list, when the field has no orders,
                // which this branch covers.
                result = Database.Instance.GetSyncDatabase().InsertAll(newObjects);
                return result;
            }

            // Matching uses fio_order_id through Equals and GetHashCode, so a null order id on
            // either side throws.
            IEnumerable<FieldImageryOrder> sameObjects = newObjects.Intersect(existingObjects);
            IEnumerable<FieldImageryOrder> uniqueObjects = newObjects.Except(existingObjects);

            // The count returned covers inserted rows only, not the updated ones.
            result = Database.Instance.GetSyncDatabase().InsertAll(uniqueObjects);

            foreach (FieldImageryOrder obj in sameObjects)
            {
                // Incoming objects carry no local fio_id, so the update first looks it up by order
                // id.
                obj.UpdateByImageryId();
            }

            return result;

        }

		/// <summary>
		/// Inserts the Field Imagery Order.
		/// </summary>
		public void Insert()
		{
			Database.Instance.Insert(this);
		}

		/// <summary>
		/// Update the Field Imagery Order.
		/// </summary>
		public void UpdateByImageryId()
		{
            FieldImageryOrder ImageryOrder = (FieldImageryOrder)GetByOrderId(this.fio_order_id);
            if (ImageryOrder != null)
            {
                // Copies the stored primary key onto this object so Update writes over the stored
                // row instead of a row keyed by the incoming fio_id.
                this.fio_id = ImageryOrder.fio_id;
                Database.Instance.Update(this);
            }
        }

        /// <summary>
        /// Update the Field Imagery Order.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

		/// <summary>
		/// Deletes the Field Imagery Order.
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
			// Throws when fio_order_id is null; the hash follows the same key as Equals.
			return this.fio_order_id.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Core.DataModel.FieldImageryOrder"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with the current <see cref="Core.DataModel.FieldImageryOrder"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="object"/> is equal to the current
		/// <see cref="Core.DataModel.FieldImageryOrder"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (object.ReferenceEquals(this, obj))
				return true;

			if (obj.GetType() != typeof(FieldImageryOrder))
				return false;

			// The order id comparison is ordinal and case-sensitive.
			return (obj as FieldImageryOrder).fio_order_id.Equals(this.fio_order_id);
		}

        /// <summary>
        /// Gets the by field id.
        /// </summary>
        /// <returns>The by field identifier.</returns>
        /// <param name="fieldId">Field identifier.</param>
        public static List<FieldImageryOrder> GetByFieldId(long? fieldId)
        {

            // Newest acquisition first; returns null instead of an empty list when the field has
            // none.
            List<FieldImageryOrder> fieldImageries = Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_fld_id = ?"+" order by fio_order_acquired_date DESC", fieldId).ToList<FieldImageryOrder>();

            if (fieldImageries.Count > 0)
            {
                return fieldImageries;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the  object by field id.
        /// Retrives fields with acquired date in the crop year .
        /// </summary>
        /// <returns>list</returns>
        /// <param name="id">Identifier.</param>
        public List<FieldImageryOrder> GetByFieldId(int id, int cropYear)
        {
            // Yield and PurePixel orders are reduced to one row per fio_group_id, while Unknown,
            // SlantRange and Gsdn orders are all kept; cropYear is not used by the query.
            List<FieldImageryOrder> imageries = Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_fld_id = ?" +

                                                                                           " GROUP BY fio_group_id HAVING fio_order_type in ('Yield', 'PurePixel')" +
                                                                                           " UNION all " +
                                                                                           "select * from FieldImageryOrder where fio_fld_id = ? AND fio_order_type " +
                                                                                           " in ('Unknown', 'SlantRange', 'Gsdn')"

                                                                                           + " order by fio_order_acquired_date DESC", id, id).ToList<FieldImageryOrder>();


            if (imageries.Count > 0)
            {
                return imageries;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the  Field imagery object by field id and crop year.
        /// Retrives All fields with same group id.
        /// </summary>
        /// <returns>list</returns>
        /// <param name="groupId">Group Id</param>
        public List<FieldImageryOrder> GetAllImageriesByGroupId(string groupId)
        {
            // Null when nothing matches, so callers must check before counting.
            List<FieldImageryOrder> imageries = Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_group_id = ?", groupId);

            if (imageries.Count > 0)
            {
                return imageries;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets all field Imageries By GroupId and subType  ..
        /// </summary> 
        /// <returns>list</returns>
        /// <param name="groupId">Group Id.</param>
        /// <param name="subType">SubType.</param>
        public static IDataModel GetByGroupIdAndSubType(string groupId, string subType)
        {
            // FirstOrDefault gives null when no order matches both group and subtype.
            return Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_group_id = ? AND fio_order_subType =?", groupId, subType).FirstOrDefault();

        }

    }
}
