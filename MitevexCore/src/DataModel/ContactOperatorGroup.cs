/*
 * Records that a farm contact belongs to an operator group, keyed by cog_id. A contact's
 * memberships are listed by cog_fcn_id, and Insert fills both the key and the insert timestamp
 * before writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class ContactOperatorGroup : IDataModel
    {
        [PrimaryKey]
        public int cog_id { get; set; }
        public int cog_fog_id { get; set; }
        public int cog_fcn_id { get; set; }
        public DateTime cog_insert_utc { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            var contactOperatorGroup = Database.Instance.Query<ContactOperatorGroup>("Select * from ContactOperatorGroup where cog_id = ?", id);
            if (contactOperatorGroup.Count > 0)
            {
                return contactOperatorGroup[0];
            }
            return null;
        }

        public static List<ContactOperatorGroup> GetContactOperatorGroupByContactId(int farmContactId)
        {
            // Gives an empty list when the contact has no groups.
            return Database.Instance.Query<ContactOperatorGroup>("Select * from ContactOperatorGroup where cog_fcn_id = ?", farmContactId);
        }

        public void Insert()
        {
            // Overwrites any cog_id the caller set with the id from GetNextNegativeId; this has to
            // happen before the insert because cog_id is the primary key.
            cog_id = Database.Instance.GetNextNegativeId("ContactOperatorGroup", "cog_id");
            // Stamped in UTC at insert time; Update leaves it as it is unless the caller changes
            // it.
            cog_insert_utc = DateTime.UtcNow;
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
