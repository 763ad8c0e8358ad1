/*
 * Links storage bins to land locations, one row per pair, keyed by a guid created at insert time.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FarmBinLandLocation : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public Byte[] sys_row_version { get; set; }

        public int fbl_fbn_id { get; set; }

        public int fbl_loc_id { get; set; }

        public FarmBinLandLocation()
        {

        }

        public IDataModel Get(int id)
        {
            // Looks up by bin id, not by the guid key, and returns only the first location; returns
            // null when the bin has none.
            var rows = Database.Instance.Query<FarmBinLandLocation>("Select * from FarmBinLandLocation where fbl_fbn_id = ?", id);
            return rows.Count > 0 ? (IDataModel)rows[0] : null;
        }

        public void Insert()
        {
            // Every insert takes a new key, so any guid set beforehand is replaced, and inserting
            // the same object twice stores two rows.
            sys_row_id = Guid.NewGuid();
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Takes the location first, then the bin.
        /// </summary>
        public static void InsertForLocationAndBin(int locId, int binId)
        {
            var fbl = new FarmBinLandLocation();
            fbl.fbl_fbn_id = binId;
            fbl.fbl_loc_id = locId;
            fbl.sys_row_id = Guid.NewGuid();
            // The version is the eight bytes of the current local tick count.
            fbl.sys_row_version = BitConverter.GetBytes(DateTime.Now.Ticks);
            fbl.Insert();
        }

        /// <summary>
        /// Update and Delete find the row by the guid key.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public string ToString()
        {
            return string.Format("fbl_fbn_id = {0}, fbl_loc_id = {1} ", fbl_fbn_id, fbl_loc_id);
        }

    }
}
