using System.Collections.Generic;

namespace Mitevex.Sync
{
    /// <summary>
    /// The choices of one equipment-activity filter: the groups (key to display name) and, by the
    /// same position, each group's options; fields come as farms with their fields, and the
    /// two-level filters as second-level groups with their options.
    /// </summary>
    public class EquipmentActivityFilterSyncResult : SyncResult
    {
        public Dictionary<string, string> GroupNames { get; set; } = new Dictionary<string, string>();

        public List<Dictionary<string, string>> Options { get; set; } = new List<Dictionary<string, string>>();

        public List<List<List<FieldItemViewModel>>> MultiLevelFieldOptions { get; set; } = new List<List<List<FieldItemViewModel>>>();

        public Dictionary<string, string> MultiGroupNames { get; set; } = new Dictionary<string, string>();

        public List<List<Dictionary<string, string>>> MultiLevelOptions { get; set; } = new List<List<Dictionary<string, string>>>();

        /// <summary>A field of a farm in the field filter.</summary>
        public class FieldItemViewModel
        {
            public int Id { get; set; }

            public string Name { get; set; }
        }
    }
}
