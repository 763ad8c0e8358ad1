/*
 * Maps a futures month row, linking a futures contract id (fum_fut_id) to a month number and its
 * symbol, with Get, write helpers and a text dump built on Database.Instance. Update and Delete
 * match rows on the sys_row_id primary key.
 */
#region

using System;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

#endregion

namespace Mitevex.Core.DataModel
{
    public class FuturesMonth : IDataModel
    {
        #region Member Variables

        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int fum_id { get; set; }

        public int fum_fut_id { get; set; }

        public int fum_month { get; set; }

        public string fum_symbol { get; set; }

        #endregion

        #region Public Functions

        public IDataModel Get(int id)
        {
            // Throws from the list indexer when fum_id matches no row.
            return Database.Instance.Query<FuturesMonth>("Select * from FuturesMonth where fum_id = ?", id)[0];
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
        /// Hides rather than overrides Object.ToString, so it runs only through a
        /// FuturesMonth-typed reference; sys_row_id is not included.
        /// </summary>
        public new string ToString()
        {
            return string.Format("fum_id = {0}, fum_fut_id = {1}, fum_month = {2}, fum_symbol = {3} ", fum_id, fum_fut_id,
                                 fum_month, fum_symbol);
        }

        #endregion
    }
}
