/*
 * Maps a field report type row, with an id, a name and a soft-delete flag, and offers the standard
 * lookup and write helpers through Database.Instance. Update and Delete match rows by sys_row_id.
 */
#region

using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

#endregion

namespace Mitevex.Core.DataModel
{
    public class FieldReportType : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int ftp_id { get; set; }

        public string ftp_name { get; set; }

        public bool ftp_deleted { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the indexer when ftp_id is unknown.
            return Database.Instance.Query<FieldReportType>("select * from FieldReportType where ftp_id = ?", id)[0];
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

        /// <summary>
        /// A real override, so string formatting and anything else calling ToString on the object
        /// gets ftp_name, which may be null.
        /// </summary>
        public override string ToString()
        {
            return this.ftp_name;
        }
    }
}
