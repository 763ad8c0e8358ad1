/*
 * Holds event type lookup rows, looked up by ety_id although sys_row_id is the primary key.
 * Insert, Update and Delete pass the object to Database.Instance.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class EventType : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int ety_id { get; set; }
        public string ety_description { get; set; }

    #region IDataModel
        public IDataModel Get(int id)
        {
            // Takes the first row without checking whether any matched, whereas GetById returns
            // null when nothing matches.
            return Database.Instance.Query<EventType>("Select * from EventType where ety_id = ?", id)[0];
        }

        public static EventType GetById(int id)
        {
            var result = Database.Instance.Query<EventType>("Select * from EventType where ety_id = ?", id);
            if (result.Count > 0)
            {
                return result[0];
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

        /// <summary>
        /// Hides ToString rather than overriding it, so this version runs only when called through
        /// an EventType-typed reference.
        /// </summary>
        public new string ToString()
        {
            return string.Format("ety_id = {0}, ety_description = {1} ", ety_id, ety_description);
        }
    }
}
