/*
 * Maps a named group of observation types, keyed by obg_id, to its SQLite table with plain insert,
 * update and delete.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class ObservationTypeGroup: IDataModel
	{
		[PrimaryKey]
		public int obg_id{ get; set; }
		public string obg_name{ get; set; }
		public bool obg_deleted{ get; set; }
		public int obg_mod_id{ get; set; }
		public Guid sys_row_id{ get; set; }
		public byte[] sys_row_version{ get; set; }

		public ObservationTypeGroup ()
		{
		}

		public IDataModel Get (int Id)
		{
			// Throws ArgumentOutOfRangeException when no row has this obg_id, rather than
			// returning null.
			return Database.Instance.Query<ObservationTypeGroup> ("Select * from ObservationTypeGroup where obg_id = ?", Id)[0];
		}

		public void Insert ()
		{
			Database.Instance.Insert (this);
		}

		public void Update ()
		{
			Database.Instance.Update (this);
		}

		public void Delete ()
		{
			Database.Instance.Delete (this);
		}
	}
}
