/*
 * Links a vine (pcc_pcr_id) to a pcc_cfo_id record, and loads, inserts, updates or deletes that
 * link through Database.Instance.
 */
using System;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class PermanentCropCollectionForm : IDataModel
	{
		public System.Guid sys_row_id { get; set; }
		
		public byte[] sys_row_version { get; set; }
		
		[SQLite.Net.Attributes.PrimaryKeyAttribute] 
		public long pcc_id { get; set; }
		
		public long pcc_pcr_id { get; set; }
		
		public long pcc_cfo_id { get; set; }
		
		public DateTime pcc_insert_utc { get; set; }
		
		public DateTime pcc_update_utc { get; set; }

		public IDataModel Get (int id)
		{
			var list = Database.Instance.Query<PermanentCropCollectionForm>("Select * from PermanentCropCollectionForm where pcc_id = ?", id);
			
			// Returns null when pcc_id matches nothing, instead of indexing the first row.
			return list.FirstOrDefault();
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
