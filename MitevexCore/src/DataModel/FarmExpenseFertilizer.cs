/*
 * Maps a link row that ties a FarmExpense (fef_fex_id) to a fertilizer product (fef_prd_id).
 * sys_row_id is the primary key, so Update and Delete find the row by it. fef_id is an ordinary
 * column, and Insert fills it with a negative id drawn from Database while it is still 0.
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
    public class FarmExpenseFertilizer : IDataModel
    {
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fef_id { get; set; }
        public int fef_fex_id { get; set; }
        public int fef_prd_id { get; set; }

        public FarmExpenseFertilizer() : base() { }

        /// <summary>
        /// Takes a FarmExpense id rather than a fef_id, and returns the first link for that expense
        /// or null.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FarmExpenseFertilizer> list = Database.Instance.Query<FarmExpenseFertilizer>("Select * from FarmExpenseFertilizer where fef_fex_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        public void Insert()
        {
            if (fef_id == 0)
            {
                fef_id = Database.Instance.GetNextNegativeId("FarmExpenseFertilizer", "fef_id");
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
            // fef_id is left out of the text.
            string retVal = string.Format("fef_fex_id = {0}, fef_prd_id = {1}, sys_row_id = {2}, sys_row_version = {3} ", fef_fex_id, fef_prd_id, sys_row_id, sys_row_version);
            return retVal;
        }
    }
}
