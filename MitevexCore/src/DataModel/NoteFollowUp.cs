namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A follow-up of a farm note assigned to an adviser (nfu_user_id); nfu_status 1 means done,
    /// 0 or null not yet. Keyed by sys_row_id, like FarmNote.
    /// </summary>
    public class NoteFollowUp : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int nfu_id { get; set; }

        public int nfu_not_id { get; set; }

        public DateTime? nfu_completed_date { get; set; }

        public int? nfu_status { get; set; }

        public int? nfu_user_id { get; set; }

        public string nfu_comments { get; set; }

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<NoteFollowUp>("select * from NoteFollowUp where nfu_id = ?", id).FirstOrDefault();
        }

        public static List<NoteFollowUp> GetByNoteId(int noteId)
        {
            return Database.Instance.Query<NoteFollowUp>("select * from NoteFollowUp where nfu_not_id = ?", noteId);
        }

        /// <summary>
        /// The note's follow-ups assigned to the adviser.
        /// </summary>
        public static List<NoteFollowUp> GetAssignedToLoggedUserId(int noteId, int userId)
        {
            return Database.Instance.Query<NoteFollowUp>("select * from NoteFollowUp where nfu_not_id = ? and nfu_user_id = ?", noteId, userId);
        }

        /// <summary>
        /// The note's follow-ups assigned to the adviser that are not done yet.
        /// </summary>
        public static List<NoteFollowUp> GetIncompleteAssignedToLoggedUserId(int noteId, int userId)
        {
            return Database.Instance.Query<NoteFollowUp>("select * from NoteFollowUp where nfu_not_id = ? and nfu_user_id = ? and (nfu_status is null or nfu_status = 0)", noteId, userId);
        }

        public void Insert()
        {
            if (sys_row_id == Guid.Empty)
                sys_row_id = Guid.NewGuid();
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
