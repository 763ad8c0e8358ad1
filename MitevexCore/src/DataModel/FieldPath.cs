/*
 * Maps named path data for a field and crop year in the FieldPath table. Rows are keyed by
 * sys_row_id for Insert, Update and Delete through Database.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldPath: IDataModel
	{
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public int fpt_id { get; set; }
		public int fpt_fld_id { get; set; }
		public int fpt_crop_year { get; set; }
		public string fpt_name { get; set; }
		public string fpt_data { get; set; }


		public FieldPath()
		{
		}
		public IDataModel Get(int id)
		{
			var results = Database.Instance.Query<FieldPath>("select * from FieldPath where fpt_id = ?", id);
			if (results.Count > 0)
				return results[0];

			return null;
		}


		/// <summary>
		/// Returns null rather than an empty list when the field has no paths for that year, so
		/// callers must check for null before iterating.
		/// </summary>
		public List<FieldPath> GetByFieldId(int id, int cropYear)
		{
			List<FieldPath> gfmList = Database.Instance.Query<FieldPath>("select * from FieldPath where fpt_fld_id = ? and fpt_crop_year = ?", id, cropYear).ToList();
			if (gfmList.Count > 0)
				return gfmList;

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
	}
}
