/*
 * Maps soil types owned by a company through stp_cmp_id and lists them per company. Get always
 * returns null, so GetByCompany is the only read path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SoilType : IDataModel
    {
        #region Fields
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int stp_id { get; set; } //PK Soil_Types
        public string stp_name { get; set; }
        public int stp_cmp_id { get; set; } //cmp_id
        public int? stp_deleted { get; set; } //0 if not deleted, 1 if soil type was deleted
        public decimal? stp_field_capacity { get; set; }
        public decimal? stp_permanent_wilting_point { get; set; }
        
        #endregion

        #region CRUD

        public IDataModel Get(int id)
        {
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

        public static List<SoilType> GetByCompany(int cmpId)
        {
            // Rows whose stp_deleted is 1 are included, because no deletion filter is applied
            // here.
            List<SoilType> st = Database.Instance.Query<SoilType>("select * from SoilType where stp_cmp_id =? ", cmpId);

            // A null query result becomes an empty list, so callers never receive null.
            return st ?? new List<SoilType>();
        }

        #endregion
    }
}
