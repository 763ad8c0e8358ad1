/*
 * Maps a fertilizer form such as dry, liquid or NH3 for one company to a row of FertilizerType,
 * where frt_id and frt_cmp_id together identify a type. Lookups take both values, or a name and a
 * company, and return the first match or null, except the two-argument Get, which indexes the
 * first result directly. GetAll lists a company's types whose frt_deleted is NULL, and Insert,
 * Update and Delete write the object keyed by sys_row_id.
 */
using System;
using SQLite.Net.Attributes;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
	public class FertilizerType : IDataModel
	{
        /// <summary>
        /// The enum values 1 to 3 give frt_id values for the three forms; the matching row is
        /// looked up with GetById together with a company id.
        /// </summary>
        public enum FertilizerTypeEnum
        {
            Dry = 1,
            Liquid = 2,
            Nh3 = 3
        }

        /// <summary>
        /// The key is sys_row_id, so Update and Delete match on this Guid rather than on frt_id and
        /// frt_cmp_id.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
		public int frt_id { get; set; }
		public string frt_type { get; set; }
		public int frt_cmp_id { get; set; }
		public int? frt_deleted { get; set; }
		
		public FertilizerType () 
		{
		}

        #region IDataModel implementation
		public IDataModel Get (int id)
		{
			// The one-argument lookup always returns null; a type is found only together with its
			// company id.
			return null;
		}
		
		public IDataModel Get (int id, int cmpId)
		{
			// Indexes the first row directly, so an unknown id and company pair throws instead of
			// returning null as GetById does.
			return Database.Instance.Query<FertilizerType>("Select * from FertilizerType where frt_id = ? and frt_cmp_id = ?", id, cmpId)[0];
		}
        #endregion

        #region Get FertilizerType from id
        public static FertilizerType GetById(int id, int cmpId)
        {
            var resList = Database.Instance.Query<FertilizerType>("Select * from FertilizerType where frt_id = ? and frt_cmp_id = ?", id, cmpId);
            if (resList != null && resList.Count > 0)
            {
                return resList[0];
            }
            return null;
        }
        #endregion

        #region Get FertilizerType from name
        /// <summary>
        /// The name is compared with =, which under SQLite's default collation is case-sensitive,
        /// so "dry" does not match "Dry".
        /// </summary>
        public static FertilizerType GetByName(string name, int cmpId)
        {
            var resList = Database.Instance.Query<FertilizerType>("Select * from FertilizerType where frt_type = ? and frt_cmp_id = ?", name, cmpId);
            if (resList != null && resList.Count > 0)
            {
                return resList[0];
            }
            return null;
        }
        #endregion

        #region Get all FertilizerType in a company
        public static List<FertilizerType> GetAll(int cmpId)
		{  
			// Types with any frt_deleted value are left out.
			return Database.Instance.Query<FertilizerType>("Select * from FertilizerType where frt_cmp_id = ? and frt_deleted is null", cmpId);
		}

		#endregion


		#region Db wrapper clas methods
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

		public String ToString() {
			return string.Format("frt_id = {0}, frt_type = {1}, frt_cmp_id = {2}, frt_deleted = {3} ", frt_id, frt_type, frt_cmp_id, frt_deleted);
		}
	}
}
