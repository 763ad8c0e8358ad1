/*
 * SQLite row with an auto-increment id that records a file event's table, its type and status
 * strings, a file string and the owning row Guid.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Sync.Models
{
    public class SysFileEvent
    {
        [PrimaryKey, AutoIncrement]
        public int sfe_id { get; set; }
        public string sfe_table { get; set; }
        public string sfe_type { get; set; }
        public string sfe_status { get; set; }
        public string sfe_file { get; set; }
        public Guid sfe_sys_row_id { get; set; }
    }
}
