/*
 * SQLite row with an auto-increment id that stores, per type and table, a date and a row version
 * byte array, plus an optional syn_frm_id.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Sync.Models
{
    public class SysSyncPoint
    {
        [PrimaryKey, AutoIncrement]
        public int syn_id { get; set; }
        public string syn_type { get; set; }
        public string syn_table { get; set; }
        public DateTime syn_date { get; set; }
        public Byte[] syn_row_version { get; set; }
        public int? syn_frm_id { get; set; }
    }
}
