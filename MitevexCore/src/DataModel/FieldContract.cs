/*
 * Maps rows of the FieldContract table, each linking a field and crop year to a FarmContract row
 * through fcc_fcn_id. Rows are read and written through the shared Database.Instance connection.
 * Insert, Update and Delete pass the object itself, so the sys_row_id primary key selects the row.
 */
using System;
using Mitevex.Core.Util;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldContract : IDataModel
	{
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public int fcc_id { get; set; }
		public int fcc_crop_year { get; set; }
		public int fcc_fld_id { get; set; }
		public int fcc_fcn_id { get; set; }

		/// <summary>
		/// Returns the first row with this fcc_id; with no match the [0] indexer throws instead of
		/// returning null.
		/// </summary>
		public IDataModel Get(int id)
		{
			return Database.Instance.Query<FieldContract>("select * from FieldContract where fcc_id = ?", id)[0];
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

		public static List<FieldContract> GetByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			return Database.Instance.Query<FieldContract>("Select * from FieldContract where fcc_fld_id = ? and fcc_crop_year = ? ", fieldId, cropYear);
		}

		/// <summary>
		/// True when at least one link row for the field and year joins a FarmContract that is
		/// Approved, not deleted, of type 2 and has a crop year set.
		/// </summary>
		public static bool ContractAttachedToField(int fieldId, int cropYear)
		{
			List<FieldContract> fieldContractList = Database.Instance.Query<FieldContract>(@"SELECT * from FieldContract  fcc
						join FarmContract fcn on fcc.fcc_fcn_id = fcn.fcn_id
						where fcc. fcc_fld_id = ? and fcc.fcc_crop_year = ? and
						fcn.fcn_Status = ? and fcn.fcn_deleted = 0 and fcn.fcn_type = ? and fcn.fcn_CropYear is NOT NULL", fieldId, cropYear, "Approved", 2);
			if (fieldContractList != null && fieldContractList.Count > 0)
			{
				return true;
			}
			return false;
		}
	}
}
