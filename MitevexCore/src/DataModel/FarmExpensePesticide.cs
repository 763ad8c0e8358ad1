/*
 * Maps a link row that ties a FarmExpense (fep_fex_id) to a Pesticide (fep_pst_id). sys_row_id is
 * the primary key, so Update and Delete find the row by it. fep_id is an ordinary column, and
 * Insert fills it with a negative id drawn from Database while it is still 0.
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
    public class FarmExpensePesticide : IDataModel
    {
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fep_id { get; set; }
        public int fep_fex_id { get; set; }
        public int fep_pst_id { get; set; }

        public FarmExpensePesticide() : base() { }

        /// <summary>
        /// Takes a FarmExpense id rather than a fep_id, and returns the first link for that expense
        /// or null.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FarmExpensePesticide> list = Database.Instance.Query<FarmExpensePesticide>("Select * from FarmExpensePesticide where fep_fex_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        public void Insert()
        {
            if (fep_id == 0)
            {
                fep_id = Database.Instance.GetNextNegativeId("FarmExpensePesticide", "fep_id");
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
            // fep_id is left out of the text.
            string retVal = string.Format("fep_fex_id = {0}, fep_pst_id = {1}, sys_row_id = {2}, sys_row_version = {3} ", fep_fex_id, fep_pst_id, sys_row_id, sys_row_version);
            return retVal;
        }
    }
}
