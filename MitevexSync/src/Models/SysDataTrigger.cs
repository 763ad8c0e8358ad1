/*
 * SQLite row with an auto-increment id that records a trigger's table, its integer type, the
 * affected row Guid and that row's version bytes.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Sync.Models
{
    public class SysDataTrigger
    {
        [PrimaryKey, AutoIncrement]
        public int trg_id { get; set; }
        public string trg_table { get; set; }
        public int trg_type { get; set; }
        public Guid trg_row_id { get; set; }
        public Byte[] trg_row_version { get; set; }
    }
}
