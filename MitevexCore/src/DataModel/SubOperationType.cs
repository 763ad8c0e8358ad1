/*
 * Maps sub-operation types, each belonging to an operation type and an organisation, and reads
 * them by ID or by organisation and operation type. Here the integer ID carries [PrimaryKey], so
 * Insert, Update and Delete find rows by ID.
 */
using System;
using SQLite.Net.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class SubOperationType : IDataModel
	{
		
		[PrimaryKey]
		public int ID { get; set; }
		public string Name { get; set; }
		public int OperationTypeId { get; set; }
		public long OrgID { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }


		public SubOperationType () {}


		#region CRUD
		public void Insert () 
		{
			Database.Instance.Insert(this);
		}
		public void Update () 
		{
			Database.Instance.Update(this);
		}
		public void Delete () 
		{
			Database.Instance.Delete(this);
		}

		public IDataModel Get(int Id)
		{
			List<SubOperationType> result = Database.Instance.Query<SubOperationType>("Select * from SubOperationType where ID = ?", Id);
			if (result != null && result.Count > 0)
            {
				return result[0];
            }
            return null;
		} 

		/// <summary>
		/// Returns string.Empty, not null, when no row has this ID.
		/// </summary>
		public static string GetNameById(int id)
		{
			List<SubOperationType> result = Database.Instance.Query<SubOperationType>("Select * from SubOperationType where ID = ?", id);
			if (result != null && result.Count > 0)
            {
				return result[0].Name;
            }
            return string.Empty;

		}

		public static List<SubOperationType> GetByOrgAndOperationType(long orgId, int operationTypeId)
		{
			// Arguments bind in placeholder order, operationTypeId before orgId, to match the
			// WHERE clause. Names are sorted case-insensitively.
			List<SubOperationType> result = Database.Instance.Query<SubOperationType>("Select * from SubOperationType where OperationTypeId = ? and OrgID = ? order by Name COLLATE NOCASE", operationTypeId, orgId);
			if (result != null)
            {
				// ToList builds a new list from the query result.
				return result.ToList();
            }
            return new List<SubOperationType>();

		}
		#endregion
	}
}
