/*
 * Maps the ObservationType table, whose obt_multiple flag the response queries use to choose their
 * sort direction, and reads or writes single rows through Database.Instance.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.DataModel
{
	public class ObservationType : IDataModel
	{
		[PrimaryKey]
		public int obt_id { get; set; }
		public int obt_cmp_id { get; set; }
		public string obt_description { get; set; }
		public int obt_order { get; set; }
		public bool obt_multiple { get; set; }
		public int? obt_cft_id { get; set; }
		public string obt_settings { get; set; }
		public int obt_obg_id { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }
		/// <summary>
		/// Returns null when no row has the id, checking for both a null and an empty result.
		/// </summary>
		public IDataModel Get(int id)
		{
			var observationsTypeList = Database.Instance.Query<ObservationType>("Select * from ObservationType where obt_id = ?", id);
			if (observationsTypeList != null && observationsTypeList.Count > 0)
			{
				return observationsTypeList[0];
			}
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
