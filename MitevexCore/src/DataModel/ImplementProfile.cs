/*
 * Maps ImplementProfile rows, keyed by a long Id, with lookups by ExternalGuid, sys_row_id, Id and
 * ImplementId, and writes that hand the object to Database.Instance. The single-row lookups return
 * the first match or null, while the list lookup returns an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class ImplementProfile : IDataModel
	{
        /// <summary>
        /// The PrimaryKey attribute makes Id the column that SQLite.Net keys rows on.
        /// </summary>
        [PrimaryKey]
        public long Id { get; set; }
        public long OrgId { get; set; }
        public long ImplementId { get; set; }
        public Guid ExternalGuid { get; set; }
        public string ExternalStorageKey { get; set; }
        public string Name { get; set; }
        public DateTime ExternalUpdateUtc { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }
        public bool IsRetired { get; set; }
        public string ImplementManufacturer { get; set; }
        public int? OperationTypeID { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        
        
        public IDataModel Get(int id)
		{
			// Always returns null; rows are read through GetImplementProfileById or the Guid
			// lookups instead.
			return null;
		}

		public IDataModel GetByGuid(Guid id)
		{
			// Matches ExternalGuid rather than Id.
			List<ImplementProfile> model = Database.Instance.Query<ImplementProfile>("Select * from ImplementProfile where ExternalGuid = ?", id);
			if(model != null && model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
		}

		public static IDataModel GetBySysRowId(Guid id)
		{
			List<ImplementProfile> model = Database.Instance.Query<ImplementProfile>("Select * from ImplementProfile where sys_row_id = ?", id);
			if (model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
		}

		public static List<ImplementProfile> GetAllImplementProfilesByImplementId(long id)
		{
			List<ImplementProfile> model = Database.Instance.Query<ImplementProfile>("Select * from ImplementProfile where ImplementId = ?", id);

			if(model != null && model.Count > 0)
			{
				return model;
			}

			// Returning a new empty list lets callers enumerate the result without a null check.
			return new List<ImplementProfile>();
		}

		public static ImplementProfile GetImplementProfileById(long id)
		{
			List<ImplementProfile> model = Database.Instance.Query<ImplementProfile>("Select * from ImplementProfile where Id = ?", id);
			if(model != null && model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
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
