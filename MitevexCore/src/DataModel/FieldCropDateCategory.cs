/*
 * Maps per-company categories, optionally tied to a crop type by fca_cct_id, read and written
 * through Database.Instance. Here fca_id, not sys_row_id, is the primary key that Insert, Update
 * and Delete match on.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldCropDateCategory : IDataModel
	{
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		[PrimaryKey]
		public int fca_id { get; set; }
		public int fca_cct_id { get; set; }
		public int fca_cmp_id { get; set; }
		public string fca_description { get; set; }
		/// <summary>
		/// Sort key for both list queries below, which return categories in ascending fca_order.
		/// </summary>
		public int fca_order { get; set; }
		public bool fca_deleted { get; set; }

		public FieldCropDateCategory ()
		{

		}

		public IDataModel Get(int id)
		{
			return Database.Instance.Query
					<FieldCropDateCategory>("Select * from FieldCropDateCategory where fca_id = ?", id)[0];
		}

		/// <summary>
		/// Returns every category of the company, including rows with fca_deleted set, since the
		/// query does not filter on that column.
		/// </summary>
		public static List<FieldCropDateCategory> GetAll(int cmpId)
		{
			return Database.Instance.Query
				<FieldCropDateCategory>("Select * from FieldCropDateCategory where fca_cmp_id = ? order by fca_order", cmpId);
		}

		public static List<FieldCropDateCategory> GetForCropType(int cmpId, int cctId)
		{
			return Database.Instance.Query
				<FieldCropDateCategory>("Select * from FieldCropDateCategory where fca_cmp_id = ? and fca_cct_id = ? order by fca_order", cmpId, cctId);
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
		/// Hides Object.ToString with new, so it only applies when called through a
		/// FieldCropDateCategory-typed reference.
		/// </summary>
		public new string ToString()
		{
			return String.Format("fca_id = {0}, fca_cct_id = {1}, fca_cmp_id = {2}, fca_description = {3}, fca_order = {4}, fca_deleted = {5} ",
					fca_id, fca_cct_id, fca_cmp_id, fca_description, fca_order, fca_deleted);
		}
	}
}
