/*
 * Maps the OrganizationCommodity table: a per-farm commodity entry tied to a master crop, with
 * harvest conversion, moisture, price and harvest unit. Lookups go by ID, by ID within a farm, or
 * by master crop within a farm. Each lookup returns one row or null.
 */
using System;
using SQLite.Net.Attributes;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class OrganizationCommodity : IDataModel
	{
		#region Members .......................................................................................
		public int ID { get; set; }
		public long OrgID { get; set; }
		public int MasterCropID { get; set; }
		public string Name { get; set; }
		public double? HarvestConversion { get; set; }
		public double? StandardMoisture { get; set; }
		public double? Price { get; set; }
		public int? HarvestUofMID  {get; set; }
		public string HarvestAbbrev { get; set; }

		public int frm_id { get; set; }

		/// <summary>
		/// The primary key is sys_row_id, not ID, so Update and Delete find the row by this Guid
		/// while Get searches the ID column.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		#endregion

		#region CRUD Operations .............................................................................
		public IDataModel Get(int id)
		{
			var query = Database.Instance.Query<OrganizationCommodity>("Select * from OrganizationCommodity where ID = ?", id);
			if (query != null && query.Count > 0)
			{
				return query[0];
			}
			return null;
		}

        public IDataModel GetByFarmId(int? id, int? farmId)
		{
            // Both values must be present. If either is null, no query runs and null is returned,
            // and FirstOrDefault also gives null when no row matches.
            if (id != null && farmId != null)
                return Database.Instance.Query<OrganizationCommodity>("Select * from OrganizationCommodity where ID = ? and frm_id = ?", id, farmId).FirstOrDefault();

            return null;
		}

        public static OrganizationCommodity GetByMasterCropId(int? MasterCropId,int? FarmId)
        {
			// Same guard as GetByFarmId: a null crop id or farm id skips the query and returns
			// null.
			if (MasterCropId != null && FarmId != null)
                return Database.Instance.Query<OrganizationCommodity>("Select * from OrganizationCommodity where MasterCropID = ? and frm_id = ?", MasterCropId,FarmId).FirstOrDefault();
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
		#endregion
			}
}
