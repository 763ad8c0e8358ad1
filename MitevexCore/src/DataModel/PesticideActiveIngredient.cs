/*
 * Maps PesticideActiveIngredient rows, each linking a pesticide id (pai_pst_id) to pai_aci_id with
 * an optional percentage and an active/expiry period. Rows are read by id or in bulk for several
 * pesticides, and written through the shared Database instance, which identifies them by the
 * primary key pai_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class PesticideActiveIngredient : IDataModel
    {
        #region properties
        [SQLite.Net.Attributes.PrimaryKey]
        public int pai_id { get; set; }

        public int pai_pst_id { get; set; }

        public int pai_aci_id { get; set; }

        public decimal? pai_percent { get; set; }

        public DateTime pai_active_date { get; set; }

        public DateTime pai_expiry_date { get; set; }

        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }
        #endregion

        #region constructor
        #endregion

        #region methods

        /// <summary>
        /// Returns the first row with this pai_id, or null when none matches.
        /// </summary>
        public IDataModel Get(int id)
        {
            var results = Database.Instance.Query<PesticideActiveIngredient>("select * from PesticideActiveIngredient where pai_id = ?", id);
            if (results.Count > 0)
                return results[0];
            return null;
        }

        /// <summary>
        /// Returns rows for the given pesticides that are in effect now: active date at or before,
        /// and expiry date at or after, SQLite's current UTC time. Ids are inlined, so {3, 8} gives
        /// in (3,8).
        /// </summary>
        public static List<PesticideActiveIngredient> GetByPesticideId(IEnumerable<int> ids)
        {
            var query = "Select * from PesticideActiveIngredient " +
                        "where pai_pst_id in (" + string.Join(",", ids) + ") " +
                        "and pai_active_date <= DateTime('now') " +
                        "and pai_expiry_date >= DateTime('now')";
            var results = Database.Instance.Query<PesticideActiveIngredient>(query);
            // A null query result becomes an empty list.
            return results ?? new List<PesticideActiveIngredient>();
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
