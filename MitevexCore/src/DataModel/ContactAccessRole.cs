/*
 * Links a farm contact to an access role through rows keyed by car_id. Rows are read singly by id
 * or as a list per farm contact, and Insert assigns the key itself before writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class ContactAccessRole : IDataModel
    {
        [PrimaryKey]
        public int car_id { get; set; }
        public int car_fcn_id { get; set; }
        public int car_cf_access_role_id { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            var contactAccessRole = Database.Instance.Query<ContactAccessRole>("Select * from ContactAccessRole where car_id = ?", id);
            if (contactAccessRole.Count > 0)
            {
                return contactAccessRole[0];
            }
            return null;
        }

        public static List<ContactAccessRole> GetByFarmContactId(int farmContactId)
        {
            // Returns every role row for the contact, or an empty list when there are none.
            return Database.Instance.Query<ContactAccessRole>("Select * from ContactAccessRole where car_fcn_id = ?", farmContactId);
        }

        public void Insert()
        {
            // The key must be set before Database.Instance.Insert writes the row, so it is taken
            // first from GetNextNegativeId for this table and column. Any car_id already on the
            // object is overwritten.
            car_id = Database.Instance.GetNextNegativeId("ContactAccessRole", "car_id");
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
