/*
 * Maps a question type row, an id and a name, to an object with the standard read and write
 * helpers on Database.Instance. Get looks up by fqt_id, while Update and Delete match the row
 * through the sys_row_id primary key, so that Guid must be set before calling them.
 */
using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestionType : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int fqt_id { get; set; }

        public string fqt_name { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the indexer when fqt_id matches no row.
            return Database.Instance.Query<FieldReportQuestionType>("select * from FieldReportQuestionType where fqt_id = ?", id)[0];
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
    }
}
