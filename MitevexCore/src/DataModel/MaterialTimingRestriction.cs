/*
 * Maps MaterialTimingRestriction rows, keyed by a long Id, and finds restrictions for a material
 * on a farm. The Phi lookups filter on MaterialRestrictionTypeId 2 and the Rei lookups on 1, and
 * all four skip rows whose IsDeleted is set. The crop-specific pair return the first match or
 * null, while the farm-wide pair return every match or an empty list.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
	public class MaterialTimingRestriction : IDataModel
	{
        [PrimaryKey]
        public long Id { get; set; }
        public long OrgId { get; set; }
        public int FrmId { get; set; }
        public long MaterialId { get; set; }
        public int MaterialRestrictionTypeId { get; set; }
        public int? MasterCropId { get; set; }
        public int UnitOfMeasureId { get; set; }
        public double Value { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        
        
        public IDataModel Get(int Id)
		{
			List<MaterialTimingRestriction> model = Database.Instance.Query<MaterialTimingRestriction>("Select * from MaterialTimingRestriction where Id = ?", Id);
			if (model != null && model.Count > 0)
			{
				return model[0];
			}
			return null;
		}
        
		/// <summary>
		/// cctId is compared with MasterCropId, so rows with a null MasterCropId never match here;
		/// the farm-wide lookup is the way to see them.
		/// </summary>
		public static MaterialTimingRestriction GetPhiByMaterialIdCropIdAndFarmId(long MaterialId, int cctId, int FrmId)
		{
			// IsDeleted is bound as false, so only rows without the flag are read, and when
			// several rows match only the first one returned is used.
			List<MaterialTimingRestriction> model = Database.Instance.Query<MaterialTimingRestriction>("Select * from MaterialTimingRestriction where MaterialId = ? and MasterCropId = ? and FrmId = ? and IsDeleted = ? and MaterialRestrictionTypeId =?", MaterialId, cctId, FrmId, false, 2);
			if (model != null && model.Count > 0)
			{
				return model[0];
			}
			return null;
		}
		public static MaterialTimingRestriction GetReiByMaterialIdCropIdAndFarmId(long MaterialId, int cctId, int FrmId)
		{
			// Runs the same query as the Phi lookup, but with restriction type 1.
			List<MaterialTimingRestriction> model = Database.Instance.Query<MaterialTimingRestriction>("Select * from MaterialTimingRestriction where MaterialId = ? and MasterCropId = ? and FrmId = ? and IsDeleted = ? and MaterialRestrictionTypeId =?", MaterialId, cctId, FrmId, false, 1);
			if (model != null && model.Count > 0)
			{
				return model[0];
			}
			return null;
		}
		public static List<MaterialTimingRestriction> GetReiByMaterialIdAndFarmId(long MaterialId, int FrmId)
		{
			// There is no crop filter here, so rows for every MasterCropId, including null, are
			// returned.
			List<MaterialTimingRestriction> model = Database.Instance.Query<MaterialTimingRestriction>("Select * from MaterialTimingRestriction where MaterialId = ? and FrmId = ? and IsDeleted = ? and MaterialRestrictionTypeId =? ", MaterialId, FrmId, false, 1);
			if (model != null && model.Count > 0)
			{
				return model;
			}
			// Returning an empty list rather than null keeps callers free of null checks.
			return new List<MaterialTimingRestriction>();
		}
		public static List<MaterialTimingRestriction> GetPhiByMaterialIdAndFarmId(long MaterialId, int FrmId)
		{
			List<MaterialTimingRestriction> model = Database.Instance.Query<MaterialTimingRestriction>("Select * from MaterialTimingRestriction where MaterialId = ? and FrmId = ? and IsDeleted = ? and MaterialRestrictionTypeId =?", MaterialId, FrmId, false, 2);
			if (model != null && model.Count > 0)
			{
				return model;
			}
			return new List<MaterialTimingRestriction>();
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
