/*
 * Maps a Client row and provides lookups by id, by a set of sys_row_ids and by farm. Insert
 * assigns the Id from Database.Instance.GetNextNegativeId. Equality and hashing depend on Id
 * alone.
 */
using Mitevex.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class Client : IDataModel
	{
		[SQLite.Net.Attributes.PrimaryKey]
		public long Id { get; set; }
		public long OrgID { get; set; }
		public int FrmId { get; set; }
		public string Name { get; set; }
		public bool IsRetired { get; set; }
		public bool IsDeleted { get; set; }
		public DateTime ExternalUpdateUtc { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public IDataModel Get(int id)
		{
			// Indexes the first result directly, so a missing id throws instead of returning null.
			// GetClient is the null-returning form.
			return Database.Instance.Query<Client>("Select * from Client where Id = ?", id)[0];
		}

		public static Client GetClient(long id)
		{
			var clients = Database.Instance.Query<Client>("Select * from Client where Id = ?", id);
			if (clients == null)
			{
				return null;
			}
			return clients.FirstOrDefault();
		}

		public static List<Client> GetBySysRowIds(IEnumerable<Guid> sysRowIds)
		{
			// Each Guid is written as a quoted literal and the literals are joined with ", ", so
			// two ids give in ('…', '…').
			return Database.Instance.Query<Client>("Select * from Client where sys_row_id in (" + string.Join(", ", sysRowIds.Select(x => string.Format("'{0}'", x))) + ")");
		}

		public static List<Client> GetClientsByFarmId(int Id, bool showRetired)
		{
			// True returns every client of the farm, retired ones included. Neither branch filters
			// on IsDeleted.
			if (showRetired)
			{
				return Database.Instance.Query<Client>("Select * from Client where FrmId = ?", Id);
			}
			else
			{
				return Database.Instance.Query<Client>("Select * from Client where FrmId = ? and IsRetired = 0", Id);
			}
		}

		public void Insert()
		{
			// Overwrites any OrgID and Id the caller set before the insert.
			OrgID = 0;
			Id = Database.Instance.GetNextNegativeId("Client", "Id");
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

		public override string ToString()
		{
			return Id.ToString();
		}

		/// <summary>
		/// Hashing and Equals both use only Id, so they stay consistent. Insert replaces Id, so a
		/// Client must not sit in a hashed collection while it is being inserted.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Id.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (ReferenceEquals(this, obj))
			{
				return true;
			}
			var client = obj as Client;
			if (client == null)
			{
				return false;
			}
			// Name and the other fields are ignored, so two instances with the same Id are equal.
			return client.Id == Id;
		}

	}
}
