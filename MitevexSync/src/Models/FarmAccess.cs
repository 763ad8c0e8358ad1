namespace Mitevex.Sync.Models
{
    /// <summary>
    /// Snake-case names are kept as written to match the serialized field names.
    /// </summary>
    public class FarmAccess
    {
        /// <summary>
        /// Farm identifier.
        /// </summary>
        public int frm_id { get; set; }

        /// <summary>
        /// Company identifier.
        /// </summary>
        public int cmp_id { get; set; }
    }
}
