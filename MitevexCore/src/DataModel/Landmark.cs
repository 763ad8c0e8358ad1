/*
 * Maps Landmark rows, keyed by the Guid Id, with lookups by Id, sys_row_id, field and crop year,
 * or farm and crop year. Unlike GuidancePattern's field lookup, these queries do not filter on
 * IsDeleted, so rows with the flag set come back too. Equality and hashing rest on Id alone.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class Landmark : IDataModel
	{
        [PrimaryKey]
        public Guid Id { get; set; }
        public int FrmId { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Geometry { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public Guid ExternalGuid { get; set; }
        public DateTime? ExternalUpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public bool IsDeleted { get; set; }

        public IDataModel Get(int id)
		{
			// Always returns null; Landmark rows are found by Guid through GetById.
			return null;
		}

		public static Landmark GetById(Guid id)
		{
			List<Landmark> model = Database.Instance.Query<Landmark>("Select * from Landmark where Id = ?", id);
			if(model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
		}

		public static List<Landmark> GetByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			List<Landmark> models = Database.Instance.Query<Landmark>("select * from Landmark where FldId = ? and CropYear = ?", fieldId, cropYear);
			// No match gives null rather than an empty list, so callers must test for null.
			if(models != null && models.Count > 0)
			{
				return models;
			}
			return null;
		}

		public static List<Landmark> GetAllLandmarksByFarmId(int farmId, int cropYear)
		{
			List<Landmark> models = Database.Instance.Query<Landmark>("select * from Landmark where FrmId = ? and CropYear = ?", farmId, cropYear);
			if(models != null && models.Count > 0)
			{
				return models;
			}
			// Follows the same null-on-empty rule as the field lookup.
			return null;
		}

		public static IDataModel GetBySysRowId(Guid id)
		{
			List<Landmark> model = Database.Instance.Query<Landmark>("Select * from Landmark where sys_row_id = ?", id);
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
			// Uses only Id so that hash codes agree with Equals.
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

			// This is an exact type comparison, so a derived type with the same Id is not equal.
			if (obj.GetType() != typeof(Landmark))
			{
				return false;
			}

			return (obj as Landmark).Id.Equals(this.Id);
		}
    }
}
