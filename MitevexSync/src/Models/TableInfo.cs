/*
 * Carries a single table name in its name property.
 */
namespace Mitevex.Sync.Models
{
    public class TableInfo
    {
        public string name { get; set; }
    }
}
