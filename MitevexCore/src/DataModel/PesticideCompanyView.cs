/*
 * Maps PesticideCompanyView rows, each pairing a pesticide id with a company id. The primary key
 * is sys_row_id, so Update and Delete act on the row carrying this instance's sys_row_id.
 */
using System;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class PesticideCompanyView : IDataModel
    {
         #region properties
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int pcv_pst_id { get; set; }

        public int pcv_cmp_id { get; set; }
        #endregion
       

        #region constructor
        #endregion
        #region method

        /// <summary>
        /// The single-id lookup always returns null; lookups go through the two-id overload.
        /// </summary>
        public IDataModel Get(int id)
        {  
                return null;
        }


        /// <summary>
        /// Returns the first row matching both the pesticide id and the company id.
        /// </summary>
        public IDataModel Get(int id,int cmpId)
        {
            var results =Database.Instance.Query<PesticideCompanyView>("Select * from PesticideCompanyView where pcv_pst_id = ? and pcv_cmp_id = ? ",id ,cmpId);
            return results[0];; 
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

        /// <summary>
        /// Formats the two ids; pesticide 3 and company 7 give "pcv_pst_id = 3, pcv_cmp_id = 7".
        /// </summary>
        public string ToString()
        {
            return string.Format("pcv_pst_id = {0}, pcv_cmp_id = {1}",
                pcv_pst_id,
                pcv_cmp_id);
        }
        #endregion
      
    }
}
