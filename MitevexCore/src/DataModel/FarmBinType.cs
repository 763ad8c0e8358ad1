/*
 * Reads company bin types from the local SQLite table by id, company or name, skipping rows
 * flagged fty_deleted, and writes changes back with Update.
 */
using System;
using SQLite.Net.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class FarmBinType : IDataModel
	{
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		[PrimaryKey]
		public int fty_id { get; set; }
		public int fty_cmp_id { get; set; }
		public int fty_fbs_id { get; set; }
		public string fty_name { get; set; }
		public int fty_order { get; set; }
		public bool fty_deleted { get; set; }
		public void Delete()
		{
		}

		public IDataModel Get(int Id)
		{
			// Indexing [0] on the result list throws ArgumentOutOfRangeException when no row has
			// this fty_id, rather than returning null.
			return Database.Instance.Query<FarmBinType>("Select * from FarmBinType where fty_id = ?", Id)[0];
		}

		public static List<FarmBinType> GetByCompanyId(int cmpId)
		{
			// An empty result becomes null rather than an empty list, so callers must test for
			// null; GetByName follows the same rule.
			var result = Database.Instance.Query<FarmBinType>("Select * from FarmBinType where fty_cmp_id = ? and fty_deleted = 0", cmpId);
			if(result.Count > 0)
				return result.ToList();
			else
				return null;
		}

		public static List<FarmBinType> GetByName(string name)
		{
			var result = Database.Instance.Query<FarmBinType>("Select * from FarmBinType where fty_name = ? and fty_deleted = 0", name);
			if(result.Count > 0)
				return result.ToList();
			else
				return null;
		}

		public void Insert()
		{
		}

		public void Update()
		{
			Database.Instance.Update(this);
		}
	}
}
