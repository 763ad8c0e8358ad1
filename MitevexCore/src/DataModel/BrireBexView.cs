/*
 * Holds a flat contact row keyed by agc_id, with the linked company's id, name and group id stored
 * beside the person's address, phone and login fields. Static lookups query Database.Instance by
 * login, by login plus company, by company group, or return every row. The instance Get works by
 * id. Insert, Update and Delete pass the object straight to Database.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Adviser contact with company fields joined in (cmp_name, cmp_cgp_id), stored as a flat row
    /// keyed by agc_id.
    /// </summary>
    public class BrireBexView :IDataModel
    {
        #region Properties
        /// <summary>
        /// Update and Delete find the stored row by this key, so agc_id must be set before either
        /// is called.
        /// </summary>
        [PrimaryKeyAttribute]
        public int agc_id { get; set; }
        public int agc_cmp_id { get; set; }
        public string cmp_name { get; set; }
        public int? cmp_cgp_id { get; set; }
        public string agc_lname { get; set; }
        public string agc_fname { get; set; }
        public string agc_initials { get; set; }
        public string agc_address1 { get; set; }
        public string agc_address2 { get; set; }
        public string agc_city { get; set; }
        public string agc_province { get; set; }
        public string agc_postal_code { get; set; }
        public string agc_phone { get; set; }
        public string agc_phone2 { get; set; }
        public string agc_cell_phone { get; set; }
        public string agc_fax { get; set; }
        public string agc_email { get; set; }
        public string agc_title { get; set; }
        public string agc_picture { get; set; }
        public string agc_directory { get; set; }
        /// <summary>
        /// Nullable, so rows without a login never match the login lookups, because "= ?" in SQL is
        /// never true against a NULL column.
        /// </summary>
        public int? agc_login_id { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        #endregion

        #region DataBase

        public IDataModel Get(int id)
        {
             var result =  Database.Instance.Query<BrireBexView>("Select * from BrireBexView where agc_id = ?", id);
             // The query result is used without a null check, and an empty result gives null.
             if (result.Count > 0)
                 return result[0];
             return null;
        }

        /// <summary>
        /// Returns the first match only. The same login can appear under several companies; use
        /// GetByLoginIdAndCmpId to pick one.
        /// </summary>
        public static BrireBexView GetByLoginId(int loginId)
        {
            var result = Database.Instance.Query<BrireBexView>("Select * from BrireBexView where agc_login_id = ?", loginId);
            if (result.Count > 0)
            {
                return  result.ToList()[0];
            }
            return null;
        }

        public static BrireBexView GetByLoginIdAndCmpId(int loginId,int cmpId)
        {
            // Parameters bind in order, login id first and then company id, so this returns at
            // most one row even when the login appears under several companies.
            var result = Database.Instance.Query<BrireBexView>("Select * from BrireBexView where agc_login_id = ? and agc_cmp_id = ?", loginId, cmpId);
            if (result.Count > 0)
            {
                return result.ToList()[0];
            }
            return null;
        }
        /// <summary>
        /// Returns an empty list when there are no rows, never null.
        /// </summary>
        public static List<BrireBexView> GetAll()
        {
            var result = Database.Instance.Query<BrireBexView>("select * from BrireBexView");
            return result.Count > 0 ? result : new List<BrireBexView>();
        }

        public static List<BrireBexView> GetBrireBexByCompanyGroupId(int companyGroupId)
        {
            // Rows whose cmp_cgp_id is null never match, whatever id is given.
            var result = Database.Instance.Query<BrireBexView>("select * from BrireBexView where cmp_cgp_id= ?", companyGroupId);
            // An empty match gives a fresh empty list, so callers can iterate without checking for
            // null.
            return result.Count > 0 ? result : new List<BrireBexView>();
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
