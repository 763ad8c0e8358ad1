/*
 * Pairs a table name with a row-version byte array marking a sync point.
 */
namespace Mitevex.Sync.Models
{
    public class ServerSyncPoint
    {
        public string table_name { get; set; }
        public byte[] sys_row_version { get; set; }
    }

}
