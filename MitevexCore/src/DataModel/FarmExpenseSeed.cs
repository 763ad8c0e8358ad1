/*
 * Maps a link row that ties a FarmExpense (fes_fex_id) to a crop variety (fes_cvr_id), along with
 * a fes_cmp_id value. sys_row_id is the primary key, so Update and Delete find the row by it.
 * fes_id is an ordinary column, and Insert fills it with a negative id drawn from Database while
 * it is still 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net;
using SQLite.Net.Cipher;
using Mitevex.Core.Util;
namespace Mitevex.Core.DataModel
{
    public class FarmExpenseSeed : IDataModel
    {
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fes_id { get; set; }
        public int fes_fex_id { get; set; }
        public int fes_cvr_id { get; set; }
        public int fes_cmp_id { get; set; }

        public FarmExpenseSeed() : base() { }

        /// <summary>
        /// Takes a FarmExpense id rather than a fes_id, and returns the first link for that expense
        /// or null.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FarmExpenseSeed> list = Database.Instance.Query<FarmExpenseSeed>("Select * from FarmExpenseSeed where fes_fex_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        public void Insert()
        {
            if (fes_id == 0)
            {
                fes_id = Database.Instance.GetNextNegativeId("FarmExpenseSeed", "fes_id");
            }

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

        public override string ToString()
        {
            // fes_id is left out of the text.
            string retVal = string.Format("fes_fex_id = {0}, fes_cvr_id = {1}, fes_cmp_id = {2}, sys_row_id = {3}, sys_row_version = {4} ", fes_fex_id, fes_cvr_id, fes_cmp_id, sys_row_id, sys_row_version);
            return retVal;
        }
    }
}
