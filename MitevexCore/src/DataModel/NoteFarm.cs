/*
 * Reads and writes NoteFarm rows through the shared Database.Instance. The static lookups query by
 * note or farm id, and Insert, Update and Delete write the object itself. GetFarmIdByNoteId builds
 * on GetByNoteId.
 */
namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Links a farm note (FarmNote.not_id) to the farm it belongs to. Keyed by sys_row_id, like
    /// FarmNote.
    /// </summary>
    public class NoteFarm : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int ntf_id { get; set; }

        public int ntf_not_id { get; set; }

        public int ntf_frm_id { get; set; }

        public IDataModel Get(int id)
        {
            // Looks up by ntf_id, not by the sys_row_id key; null when no row matches.
            return Database.Instance.Query<NoteFarm>("select * from NoteFarm where ntf_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// The farm link of a note; null when the note has none.
        /// </summary>
        public static NoteFarm GetByNoteId(int noteId)
        {
            // With several rows for one note, FirstOrDefault takes whichever the unordered query
            // yields first.
            return Database.Instance.Query<NoteFarm>("select * from NoteFarm where ntf_not_id = ?", noteId).FirstOrDefault();
        }

        public static int? GetFarmIdByNoteId(int noteId)
        {
            // A note with no link gives null instead of throwing.
            return GetByNoteId(noteId)?.ntf_frm_id;
        }

        public static List<NoteFarm> GetByFarm(int farmId)
        {
            return Database.Instance.Query<NoteFarm>("select * from NoteFarm where ntf_frm_id = ?", farmId);
        }

        public void Insert()
        {
            // A fresh key is made only when none is set, so a row that already carries a
            // sys_row_id keeps it.
            if (sys_row_id == Guid.Empty)
                sys_row_id = Guid.NewGuid();
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            // SQLite.Net finds the row by the [PrimaryKey] sys_row_id, so it must match the stored
            // key.
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
