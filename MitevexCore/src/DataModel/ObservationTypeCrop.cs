/*
 * Maps the ObservationTypeCrop table, which ties an observation type group (obc_obg_id) to a
 * company and crop; ObservationTypeLight joins on obc_obg_id to find the types a company sees for
 * a crop.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.DataModel
{
	public class ObservationTypeCrop : IDataModel
	{
		[PrimaryKey]
		public int obc_id { get; set; }
		public int obc_obt_id { get; set; }
		public int obc_cct_id { get; set; }
		public int obc_cmp_id { get; set; }
		public int obc_obg_id { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }
		public IDataModel Get(int id)
		{
			return Database.Instance.Query<ObservationTypeCrop>("Select * from ObservationTypeCrop where obc_id = ?", id)[0];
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
