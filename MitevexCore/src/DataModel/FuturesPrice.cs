/*
 * Holds one price quote for a futures contract (last, open, high, low, previous and volume) plus
 * the time of the last update, all nullable so an unset value stays null rather than 0. It follows
 * the same Get, Insert, Update and Delete pattern on Database.Instance, with sys_row_id as the
 * primary key that Update and Delete match on.
 */
#region

using System;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

#endregion

namespace Mitevex.Core.DataModel
{
    public class FuturesPrice : IDataModel
    {
        #region Member Variables

        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int fup_id { get; set; }

        public int fup_fut_id { get; set; }

        public string fup_symbol { get; set; }

        public decimal? fup_last { get; set; }

        public decimal? fup_open { get; set; }

        public decimal? fup_high { get; set; }

        public decimal? fup_low { get; set; }

        public decimal? fup_previous { get; set; }

        public decimal? fup_volume { get; set; }

        public DateTime? fup_last_update { get; set; }

        #endregion
        
        #region Public Functions

        public IDataModel Get(int id)
        {
            // Throws from the indexer when fup_id is unknown.
            return Database.Instance.Query<FuturesPrice>("Select * from FuturesPrice where fup_id = ?", id)[0];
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
        /// new hides Object.ToString only for FuturesPrice-typed references. string.Format renders
        /// null prices and a null fup_last_update as empty text.
        /// </summary>
        public new string ToString()
        {
            return string.Format(
                "fup_id = {0}, fup_fut_id = {1}, fup_symbol = {2}, fup_last = {3}, fup_open = {4}, fup_high = {5}, fup_low = {6}, fup_previous = {7}, fup_volume = {8}, fup_last_update = {9} ",
                fup_id, fup_fut_id, fup_symbol, fup_last, fup_open, fup_high, fup_low, fup_previous, fup_volume,
                fup_last_update);
        }

        #endregion
    }
}
