/*
 * Identifies one row by table name and sys row id for a sync delete.
 */
using System;

namespace Mitevex.Sync.Models
{
    public class ServerSyncDelete
    {
        public string table_name { get; set; }
        public Guid sys_row_id { get; set; }
    }

}
