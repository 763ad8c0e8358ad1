/*
 * A crop nematode link row that SQLite.Net keys by cne_id and that saves and removes itself
 * through the shared Database instance; Get always returns null.
 */
using System;
using SQLite.Net.Attributes;
namespace Mitevex.Core.DataModel
{
    public class CropNematode : IDataModel
    {
        [PrimaryKey]
        public int cne_id { get; set; }
        public int cne_cct_id { get; set; }
        public int cne_nem_id { get; set; }
        public int cne_cmp_id { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // Always null, whatever the id, so callers must query the table directly.
            return null;
        }

        public void Insert()
        {
            // Insert, Update and Delete pass this instance to the shared database, which locates
            // the row by cne_id.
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
