/*
 * Holds a field report question row, tied to a group by fqu_fqg_id and to a type by fqu_fqt_id,
 * and reads and writes it through Database.Instance. Questions for a group come back sorted by
 * fqu_order, and a flag chooses whether soft-deleted ones are included. Update and Delete locate
 * the row by sys_row_id, the primary key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestion  : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fqu_id { get; set; }
        public int fqu_fqg_id { get; set; }
        public int fqu_fqt_id { get; set; }
        public string fqu_question { get; set; }
        public decimal? fqu_score_factor { get; set; }
        public int fqu_order { get; set; }
        public bool fqu_deleted { get; set; }
        public string fqu_instructions { get; set; }
        public string fqu_settings { get; set; }

        #region IDataModel Implementation
        public IDataModel Get(int id)
        {
            // Indexes the first result directly, so an fqu_id with no row makes the list indexer
            // throw rather than return null.
            return Database.Instance.Query<FieldReportQuestion>("select * from FieldReportQuestion where fqu_id = ?", id)[0];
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

        public static List<FieldReportQuestion> GetFieldReportQuestionsByGroupId(int groupId, bool deleted)
        {
            // True skips the fqu_deleted filter, so deleted and live questions both come back;
            // false binds false and returns only live ones.
            if (deleted)
            {
                return Database.Instance.Query<FieldReportQuestion>("Select * from FieldReportQuestion where fqu_fqg_id = ? order by fqu_order", groupId);    
            }
            
            return Database.Instance.Query<FieldReportQuestion>("Select * from FieldReportQuestion where fqu_fqg_id = ? and fqu_deleted = ? order by fqu_order", groupId, deleted);
        }
    }
}
