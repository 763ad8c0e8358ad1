/*
 * Represents a question group in a field report view. Groups nest through fqg_parent_fqg_id, and
 * null there marks a top-level group. GetParentGroups returns the top level for a view, and
 * GetChildGroups returns one level beneath a given parent, so walking the tree means calling
 * GetChildGroups again for each child. Both sort by fqg_order and take a deleted flag that decides
 * whether soft-deleted groups are included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestionGroup : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fqg_id { get; set; }
        public int fqg_frv_id { get; set; }
        public string fqg_name { get; set; }
        public int fqg_type { get; set; }
        /// <summary>
        /// Null means top level; GetParentGroups tests it with IS NULL because SQL equality never
        /// matches NULL.
        /// </summary>
        public int? fqg_parent_fqg_id { get; set; }
        public string fqg_image_url  { get; set; }
        public int fqg_order { get; set; }
        public bool fqg_deleted { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the indexer if fqg_id matches nothing.
            return Database.Instance.Query<FieldReportQuestionGroup>("select * from FieldReportQuestionGroup where fqg_id = ?", id)[0];
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        #endregion

        public static List<FieldReportQuestionGroup> GetParentGroups(int fieldReoprtViewId, bool deleted)
        {
            // True drops the fqg_deleted filter entirely; false binds false and keeps only live
            // groups.
            if (deleted)
            {
                return Database.Instance.Query<FieldReportQuestionGroup>("Select * from FieldReportQuestionGroup where fqg_frv_id = ? and fqg_parent_fqg_id is null order by fqg_order", fieldReoprtViewId);
            }

            return Database.Instance.Query<FieldReportQuestionGroup>("Select * from FieldReportQuestionGroup where fqg_frv_id = ? and fqg_parent_fqg_id is null and fqg_deleted = ? order by fqg_order", fieldReoprtViewId, deleted);
        }

        public static List<FieldReportQuestionGroup> GetChildGroups(int fieldReoprtViewId, int parentId, bool deleted)
        {
            // Uses the same deleted rule as GetParentGroups. Results cover only direct children of
            // parentId within this view, not deeper descendants.
            if (deleted)
            {
                return Database.Instance.Query<FieldReportQuestionGroup>("Select * from FieldReportQuestionGroup where fqg_frv_id = ? and fqg_parent_fqg_id = ? order by fqg_order", fieldReoprtViewId, parentId);
            }
            
            return Database.Instance.Query<FieldReportQuestionGroup>("Select * from FieldReportQuestionGroup where fqg_frv_id = ? and fqg_parent_fqg_id = ? and fqg_deleted = ? order by fqg_order", fieldReoprtViewId, parentId, deleted);
            
        }
    }
}
