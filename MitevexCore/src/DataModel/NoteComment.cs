namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A comment on a farm note (FarmNote.not_id). Keyed by sys_row_id, like FarmNote.
    /// </summary>
    public class NoteComment : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int ntc_id { get; set; }

        public int ntc_not_id { get; set; }

        public DateTime? ntc_date { get; set; }

        public int? ntc_user_id { get; set; }

        public string ntc_comments { get; set; }

        /// <summary>
        /// Set when the comment was written on completing the note's task.
        /// </summary>
        public int? ntc_task_complete_comment { get; set; }

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<NoteComment>("select * from NoteComment where ntc_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// The note's comments, oldest first.
        /// </summary>
        public static List<NoteComment> GetByNoteId(int noteId)
        {
            return Database.Instance.Query<NoteComment>("select * from NoteComment where ntc_not_id = ? order by ntc_date", noteId);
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
