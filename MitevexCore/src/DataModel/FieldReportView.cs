/*
 * Represents a named field report view tied to a report type by frv_ftp_id. It finds the views a
 * company may use by joining the FieldReportViewCompany link table on fvc_frv_id = frv_id.
 * GetByCompanyId returns all linked views, GetByCompanyIdAndTypeId returns a single view for one
 * type, and the write helpers key rows on sys_row_id.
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
    public class FieldReportView : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int frv_id { get; set; }

        public string frv_name { get; set; }

        public int frv_ftp_id { get; set; }
        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<FieldReportView>("select * from FieldReportView where frv_id = ?", id)[0];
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

        public static List<FieldReportView> GetByCompanyId(int cmpId)
        {
            // The join has no DISTINCT, so a view linked twice to the same company appears twice.
            // An empty list, never null, comes back when nothing is linked.
            var views = Database.Instance.Query<FieldReportView>(@"select FieldReportView.* from FieldReportView 
																	join FieldReportViewCompany on fvc_frv_id = frv_id 
																	where fvc_cmp_id = ?", cmpId);

            if (views != null && views.Any())
            {
                return views;
            }

            return new List<FieldReportView>();
        }

        public static FieldReportView GetByCompanyIdAndTypeId(int cmpId, int typeId)
        {
            // Takes the first match with no ORDER BY, so if a company is linked to two views of
            // one type, SQLite's row order decides which is returned; no match returns null.
            var views = Database.Instance.Query<FieldReportView>(@"select FieldReportView.* from FieldReportView 
																	join FieldReportViewCompany on fvc_frv_id = frv_id 
																	where fvc_cmp_id = ? and frv_ftp_id = ?", cmpId, typeId);
            if (views != null && views.Any())
            {
                return views[0];
            }

            return null;
        }
    }
}
