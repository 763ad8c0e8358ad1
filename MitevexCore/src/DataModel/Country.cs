/*
 * Maps a row of the Country table. Lookups read through Database.Instance, while Insert writes the
 * object to Database.SystemInstance.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    public class Country : ISystemModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cnt_id { get; set; }
        public string cnt_code { get; set; }
        public string cnt_name { get; set; }
        public int? cnt_order { get; set; }

        public Country() { }
        public ISystemModel Get(int id) {
            // Throws when no row has this cnt_id, because element 0 of the result list is read
            // without checking the count first.
            return Database.Instance.Query<Country>("Select * from Country where cnt_id = ?", id)[0];
        }

        public static List<Country> GetAll() {
            return Database.Instance.Query<Country>("Select * from Country");
        }

        public void Insert() { Database.SystemInstance.Insert(this); }

        public override string ToString() {
            return String.Format(
                "cnt_id = {0}, cnt_code = {1}, cnt_name = {2}, cnt_order = {3} ",
                cnt_id,
                cnt_code,
                cnt_name,
                cnt_order
            );
        }
    }
}
