/*
 * Maps GuidancePattern rows, keyed by the Guid Id, and looks them up by Id, ExternalGuid,
 * sys_row_id, field, or farm and crop year. Deletion can be a flag: GetByFieldId skips rows with
 * IsDeleted set, while GetByFieldIdIncludingDeletes returns them too. Equality and hashing use Id
 * only, so two loaded copies of one row count as equal in sets and dictionaries.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class GuidancePattern : IDataModel
	{
        [PrimaryKey]
        public Guid Id { get; set; }
        public int FrmId { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Origin { get; set; }
        public Guid GroupId { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public string Points { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string Center { get; set; }
        public double? Radius { get; set; }
        public int? Direction { get; set; }
        public int? NumberOfSwaths { get; set; }
        public string FMXOriginalPoints { get; set; }
        public Guid ExternalGuid { get; set; }
        public DateTime? ExternalUpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public bool IsDeleted { get; set; }

        
        public IDataModel Get(int id)
		{
			// Always returns null, since rows here are found by Guid rather than int; use GetById
			// or GetByGuid instead.
			return null;
		}

		public IDataModel GetByGuid(Guid id)
		{
			// Matches ExternalGuid, not Id, and returns the first match or null.
			List<GuidancePattern> model = Database.Instance.Query<GuidancePattern>("Select * from GuidancePattern where ExternalGuid = ?", id);
			if(model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
		}

		public static GuidancePattern GetById(Guid id)
		{
			List<GuidancePattern> model = Database.Instance.Query<GuidancePattern>("Select * from GuidancePattern where Id = ?", id);
			if(model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
		}

		public static List<GuidancePattern> GetByFieldId(int id)
		{
			return Database.Instance.Query<GuidancePattern>("Select * from GuidancePattern where FldId = ? and IsDeleted = 0", id);
		}
		public static List<GuidancePattern> GetByFieldIdIncludingDeletes(int id)
		{
			return Database.Instance.Query<GuidancePattern>("Select * from GuidancePattern where FldId = ?", id);
		}

		public static List<GuidancePattern> GetAllGuidancePatternsByFarmId(int farmId, int cropYear)
		{
			List<GuidancePattern> models = Database.Instance.Query<GuidancePattern>("select * from GuidancePattern where FrmId = ? and CropYear = ?", farmId, cropYear);
			// Unlike GetByFieldId, no matching row gives null instead of an empty list, so callers
			// must check for null before enumerating.
			if(models != null && models.Count > 0)
			{
				return models;
			}
			return null;
		}

		public static IDataModel GetBySysRowId(Guid id)
		{
			List<GuidancePattern> model = Database.Instance.Query<GuidancePattern>("Select * from GuidancePattern where sys_row_id = ?", id);
			if (model.Count > 0)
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

		public override int GetHashCode()
		{
			// Hashes only Id, matching Equals, so objects that compare equal share a hash code.
			return this.Id.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// This is an exact type check, so an instance of a derived type never equals a
			// GuidancePattern even when the Id is the same.
			if (obj.GetType() != typeof(GuidancePattern))
			{
				return false;
			}

			return (obj as GuidancePattern).Id.Equals(this.Id);
		}
    }
}
