/*
 * Maps observation type options; obo_deleted hides an option here and, through the joins in
 * ObservationResponse, hides responses recorded against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.DataModel
{
	public class ObservationTypeOption : IDataModel
	{
		[PrimaryKey]
		public int obo_id { get; set; }
		public int obo_obt_id { get; set; }
		public string obo_description { get; set; }
		public string obo_color { get; set; }
		public int obo_order { get; set; }
		public bool obo_deleted { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }

		public IDataModel Get(int id)
		{
			return Database.Instance.Query<ObservationTypeOption>("Select * from ObservationTypeOption where obo_id = ?", id)[0];
		}

		/// <summary>
		/// Returns the non-deleted options of one type sorted by obo_order, or an empty list when
		/// the query yields null.
		/// </summary>
		static public List<ObservationTypeOption> GetByTypeId(int id)
		{
			var Observationlist = Database.Instance.Query<ObservationTypeOption>("Select * from ObservationTypeOption where obo_obt_id = ? and obo_deleted = 0 order by obo_order", id);
			if (Observationlist != null)
			{
				return Observationlist;
			}
			return new List<ObservationTypeOption>();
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
