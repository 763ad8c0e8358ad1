/*
 * Maps a FarmFileDetails row keyed by ffd_id and linked to a file through ff_id. Reads go through
 * Database.Instance.Query, but Insert, Update and Delete go through GetSyncDatabase(). GetNextId
 * supplies the next ffd_id from the same helper.
 */
using SQLite.Net.Attributes;
using System;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class FarmFileDetails : IDataModel
    {
         [PrimaryKey]
        public int ffd_id { get; set; }
        public int ff_id { get; set; }
        public DateTime? fbfd_last_access { get; set; }
        public Boolean fbfd_seen { get; set; }
        public Boolean fbfd_downloaded { get; set; }
        public Guid sys_row_id { get; set; }
        public Byte[] sys_row_version { get; set; }
        public int Id { get; set; }
        public string FileName { get; set; }
        public string Desription { get; set; }
        public string Extension { get; set; }
        public string Folder { get; set; }
        public int? VersionNumber { get; set; }

        public IDataModel Get(int id)
        {
            try
            {
                // FirstOrDefault yields null when no row matches, and the catch also yields null
                // on any query failure, so a null result does not tell the two apart.
                return Database.Instance.Query<FarmFileDetails>("select * from FarmFileDetails where ffd_id = ?", id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static FarmFileDetails GetByFileId(int fileId)
        {
            try
            {
                // Returns the first details row for the given file id, or null on no match or on
                // error.
                return Database.Instance.Query<FarmFileDetails>("select * from FarmFileDetails where ff_id = ?", fileId).FirstOrDefault();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public void Insert()
        {
            // Writes go to the database returned by GetSyncDatabase(), not the Database.Instance
            // methods the reads use.
            Database.Instance.GetSyncDatabase().Insert(this);
        }

        public void Update()
        {
            Database.Instance.GetSyncDatabase().Update(this);
        }

        public void Delete()
        {
            Database.Instance.GetSyncDatabase().Delete(this);
        }

        public static int GetNextId()
        {
            // Uses GetNextId rather than the GetNextNegativeId call FarmFile uses. Insert does not
            // call this, so the caller must set ffd_id first.
            return Database.Instance.GetNextId("FarmFileDetails", "ffd_id");
        }



    }
}
