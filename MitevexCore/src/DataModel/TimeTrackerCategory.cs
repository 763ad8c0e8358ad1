/*
 * Maps the TimeTrackerCategory table, reads categories by id, company or farm, and writes the
 * current object back through the shared Database instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Attributes = SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class TimeTrackerCategory : IDataModel
    {
        [Attributes.PrimaryKey()]
        public int ttc_id { get; set; }
        public int? ttc_frm_id { get; set; }
        public int? ttc_cmp_id { get; set; }
        public bool ttc_deleted { get; set; }
        public string ttc_description { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }


        /// <summary>
        /// Returns the first row with the id, or null when there is none; the result is typed as
        /// IDataModel, so callers cast it back.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<TimeTrackerCategory> list = Database.Instance.Query<TimeTrackerCategory>("Select * from TimeTrackerCategory where ttc_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// Rows flagged ttc_deleted are returned as well, since neither lookup filters on that
        /// column; an empty list comes back when nothing matches.
        /// </summary>
        public static List<TimeTrackerCategory> GetCategoriesForCompanyID(int _cmpId)
        {
            return Database.Instance.Query<TimeTrackerCategory>("Select * from TimeTrackerCategory where ttc_cmp_id = ?", _cmpId);
        }

        public static List<TimeTrackerCategory> GetCategoriesForFarmID(int _frmId)
        {
            return Database.Instance.Query<TimeTrackerCategory>("Select * from TimeTrackerCategory where ttc_frm_id = ?", _frmId);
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
    }
}
