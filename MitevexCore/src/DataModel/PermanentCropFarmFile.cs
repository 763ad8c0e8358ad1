/*
 * Links a vine (pcf_pcr_id) to a pcf_fil_id record with an optional pcf_obr_id, and loads and
 * persists that link through Database.Instance.
 */
namespace Mitevex.Core.DataModel
{
	public class PermanentCropFarmFile : IDataModel
	{	
		[SQLite.Net.Attributes.PrimaryKeyAttribute]
		public long pcf_id { get; set; }
		public long pcf_pcr_id { get; set; }
		public long? pcf_obr_id { get; set; }
		public int pcf_fil_id { get; set; }
		public System.DateTime pcf_insert_utc { get; set; }
		public System.DateTime pcf_update_utc { get; set; }
		public System.Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		
		public IDataModel Get(int id)
		{
			var res = Database.Instance.Query<PermanentCropFarmFile>("Select * from PermanentCropFarmFile where pcf_id = ?", id);
			// Expects an existing pcf_id; an empty result makes res[0] throw.
			return res[0];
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
