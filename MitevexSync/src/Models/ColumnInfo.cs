namespace Mitevex.Sync.Models
{
    public class ColumnInfo
    {
        /// <summary>
        /// column ID
        /// </summary>
        public int cid { get; set; }

        /// <summary>
        /// column name
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// column type
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// is null not allowed? 1 = not allowed, 0 = allowed
        /// </summary>
        public int notnull { get; set; }

        /// <summary>
        /// value to use for default constraint
        /// </summary>
        public string dflt_value { get; set; }

        /// <summary>
        /// is primary key? 1 = p.k., 0 = not
        /// </summary>
        public int pk { get; set; }
    }

}
