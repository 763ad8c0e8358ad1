/*
 * Maps rows that carry both acr_ and mod_ columns, keyed by sys_row_id. Get always returns null,
 * and GetModuleAccessResourceView reads every row with no filter on acr_deleted or the mod_ dates,
 * leaving any such filtering to callers.
 */
using System.Collections.Generic;
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class ModuleAccessResourceView : IDataModel
	{

		[PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int acr_id { get; set; }
		public string acr_code { get; set; }
		public string acr_name { get; set; }
		public bool acr_deleted { get; set; }
		public int mod_id { get; set; }
		public string mod_code { get; set; }
		public string mod_name { get; set; }
		public DateTime mod_active_date { get; set; }
		public DateTime mod_expiry_date { get; set; }
        
        /// <summary>
        /// Always returns null, because this type has no int key.
        /// </summary>
        public IDataModel Get(int Id)
		{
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

		public static List<ModuleAccessResourceView> GetModuleAccessResourceView()
		{
			return Database.Instance.Query<ModuleAccessResourceView>("select * from ModuleAccessResourceView");
		}
    }
}
