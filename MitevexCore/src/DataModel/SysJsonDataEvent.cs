using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A local change waiting for upload, like Mitevex.Sync.Models.SysDataEvent, carrying its
    /// data with it.
    /// </summary>
    public class SysJsonDataEvent
    {
        [PrimaryKey, AutoIncrement]
        public int evt_id { get; set; }
        public string evt_table { get; set; }
        public string evt_type { get; set; }
        public string evt_status { get; set; }
        public Guid evt_sys_row_id { get; set; }
        public string evt_json { get; set; }
    }
}
