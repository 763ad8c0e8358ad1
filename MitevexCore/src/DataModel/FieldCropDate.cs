/*
 * Stores one optional date per field, crop year and fcd_fca_id, persisted through
 * Database.Instance. Here fcd_id, not sys_row_id, is the primary key that Insert, Update and
 * Delete match on.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldCropDate : IDataModel
	{
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		[PrimaryKey]
		public int fcd_id { get; set; }
		public int fcd_fld_id { get; set; }
		public int fcd_crop_year { get; set; }
		public int fcd_fca_id { get; set; }
		public DateTime? fcd_value { get; set; }

		public FieldCropDate ()
		{

		}
		/// <summary>
		/// Throws if no row has this fcd_id, since [0] is read from the list without a count check.
		/// </summary>
		public IDataModel Get(int id)
		{
			return Database.Instance.Query
					<FieldCropDate>("Select * from FieldCropDate where fcd_id = ?", id)[0];
		}

		public static List<FieldCropDate> GetByFieldId(int fieldId, int cropYear)
		{
			return Database.Instance.Query
				<FieldCropDate>("Select * from FieldCropDate where fcd_fld_id = ? and fcd_crop_year = ?", fieldId, cropYear);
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
		/// Declared with new, so it hides Object.ToString rather than overriding it. It only runs
		/// when called through a FieldCropDate-typed reference, not through object or string
		/// formatting.
		/// </summary>
		public new string ToString()
		{
			return String.Format("fcd_id = {0}, fcd_fld_id = {1}, fcd_crop_year = {2}, fcd_fca_id = {3}, fcd_value = {4} ",
					fcd_id, fcd_fld_id, fcd_crop_year, fcd_fca_id, fcd_value);
		}
	}
}
