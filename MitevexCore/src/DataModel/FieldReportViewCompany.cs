/*
 * Links a field report view (fvc_frv_id) to a company (fvc_cmp_id), one pair per row, and
 * FieldReportView joins this table to list the views a company can see. The primary key is
 * sys_row_id, not fvc_id, so Update and Delete match on the Guid.
 */
using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldReportViewCompany : IDataModel
    {
        public int fvc_id { get; set; }
        
        public int fvc_frv_id { get; set; }

        public int fvc_cmp_id { get; set; }

        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the indexer when fvc_id matches no link row.
            return Database.Instance.Query<FieldReportViewCompany>("select * from FieldReportViewCompany where fvc_id = ?", id)[0];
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
