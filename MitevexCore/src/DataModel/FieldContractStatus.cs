/*
 * Reads per-company contract status rows from the FieldContractStatus table through
 * Database.Instance. Its lookups give null or an empty list, not an exception, when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldContractStatus : IDataModel
	{
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public int cts_id { get; set; }
		public int cts_cmp_id { get; set; }
		public string cts_name { get; set; }
		public bool cts_allow_contracting { get;set; }
		public bool cts_deleted { get; set; }

		/// <summary>
		/// An id with no row yields null, because the count is checked before indexing.
		/// </summary>
		public IDataModel Get(int id)
		{
			var results = Database.Instance.Query<FieldContractStatus>("select * from FieldContractStatus where cts_id = ?", id);
			if ((results != null) && (results.Count > 0))
				return results[0];
			return null;
		}
		public void Insert()
		{
		}
		public void Update()
		{
		}
		public void Delete()
		{
		}

		/// <summary>
		/// The null check turns a null query result into an empty list, so callers can iterate
		/// without checking.
		/// </summary>
		public static List<FieldContractStatus> GetByCompany(int cmpId)
		{
			var results = Database.Instance.Query<FieldContractStatus>("select * from FieldContractStatus where cts_cmp_id =? ", cmpId);
			if (results != null)
				return results;
			return new List<FieldContractStatus>();
		}

		public static List<FieldContractStatus> GetAll()
		{
			var results = Database.Instance.Query<FieldContractStatus>("select * from FieldContractStatus ");
			if (results != null)
				return results;
			return new List<FieldContractStatus>();
		}

		/// <summary>
		/// Only cts_id is selected, so the other properties of the mapped objects stay at their
		/// defaults. If several rows share the name, the first one returned wins. No match gives
		/// null.
		/// </summary>
		public static int? GetContractStatusIdByName(string name)
		{
			List<FieldContractStatus> ContractStatuses = Database.Instance.Query<FieldContractStatus>(
					   @"select cts_id from FieldContractStatus where cts_name = ?", name);
			if ((ContractStatuses != null) && (ContractStatuses.Count > 0))
			{
				return ContractStatuses[0].cts_id;
			}
			else
			{
				return null;
			}
		}
	}
}
