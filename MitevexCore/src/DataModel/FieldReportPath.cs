/*
 * Maps one FieldReportPath row to an object and reads, inserts, updates and deletes such rows
 * through the shared Database.Instance connection. Lookups run parameterized SQL on fph_id or
 * fph_frp_id. Writes pass the whole object, so SQLite.Net locates the row by the Guid primary key
 * sys_row_id, not by fph_id.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

#endregion

namespace Mitevex.Core.DataModel
{
    public class FieldReportPath : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int fph_id { get; set; }

        public int fph_frp_id { get; set; }

        public string fph_name { get; set; }

        public string fph_data { get; set; }
        
        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // The id is bound to the ? placeholder, and the first matching row is returned; null
            // comes back when no row has this fph_id.
            var fieldReportPaths = Database.Instance.Query<FieldReportPath>("select * from FieldReportPath where fph_id = ?", id);
            if (fieldReportPaths.Count > 0)
            {
                return fieldReportPaths[0];
            }

            return null;
        }

        public List<FieldReportPath> GetByReportId(int id)
        {
            // Returns null rather than an empty list when the report id matches no rows, so
            // callers must null-check before iterating.
            var fieldReportPaths = Database.Instance.Query<FieldReportPath>("select * from FieldReportPath where fph_frp_id = ?", id).ToList();
            if (fieldReportPaths.Count > 0)
            {
                return fieldReportPaths;
                
            }

            return null;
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
