/*
 * Maps the ActiveIngredient table, keyed by aci_id. Lookups fetch one ingredient or a batch of
 * ids, and insert, update and delete go straight to Database.Instance.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class ActiveIngredient : IDataModel
	{
		#region Members .........................................................................................................
		[PrimaryKey]
		public int aci_id { get; set; }
		public string aci_name { get; set; }
		public string aci_cas_no { get; set; }

		public int? aci_index_id { get; set; }

		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		#endregion

		#region CRUD Operations .............................................................................
		public IDataModel Get(int id)
		{
            // Returns the first row with that aci_id, or null when the query finds nothing.
            var query = Database.Instance.Query<ActiveIngredient>("select * from ActiveIngredient where aci_id = ?", id);
            if (query.Count > 0)
			{
				return query[0];
			}
			return null;
		}

        public static List<ActiveIngredient> Get(IEnumerable<int> ids)
        {
            // Builds the IN list by joining the integer ids with commas, so ids {3, 7} give
            // "aci_id in (3,7)".
            var query = "Select * from ActiveIngredient where aci_id in (" + string.Join(",", ids) + ")";
            // A null query result becomes an empty list, so callers can iterate over it without
            // checking.
            return Database.Instance.Query<ActiveIngredient>(query) ?? new List<ActiveIngredient>();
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
		#endregion
	}
}
