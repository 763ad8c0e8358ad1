namespace Mitevex.Core.DataModel
{
    using Mitevex.Core.ViewModel;
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Keyed by sys_row_id, not not_id, so Update and Delete match rows by the Guid.
    /// </summary>
    public class FarmNote : IDataModel
    {
        /// <summary>
        /// Gets or sets the sys_row_id.
        /// </summary>
        /// <value>The sys_row_id.</value>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_version.
        /// </summary>
        /// <value>The sys_row_version.</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the not_id.
        /// </summary>
        /// <value>The not_id.</value>
        public int not_id { get; set; }

        /// <summary>
        /// Gets or sets the not_date_created.
        /// </summary>
        /// <value>The not_date_created.</value>
        public DateTime not_date_created { get; set; }

        /// <summary>
        /// Gets or sets the not_created_by_id.
        /// </summary>
        /// <value>The not_created_by_id.</value>
        public int not_created_by_id { get; set; }

        /// <summary>
        /// Gets or sets the not_subject.
        /// </summary>
        /// <value>The not_subject.</value>
        public string not_subject { get; set; }

        /// <summary>
        /// Gets or sets the not_text.
        /// </summary>
        /// <value>The not_text.</value>
        public string not_text { get; set; }

        /// <summary>
        /// Gets or sets the not_follow_up_required.
        /// </summary>
        /// <value>The not_follow_up_required.</value>
        public int? not_follow_up_required { get; set; }

        /// <summary>
        /// Gets or sets the not_follow_up_date.
        /// </summary>
        /// <value>The not_follow_up_date.</value>
        public DateTime? not_follow_up_date { get; set; }

        /// <summary>
        /// Gets or sets the not_deleted.
        /// </summary>
        /// <value>The not_deleted.</value>
        public string not_deleted { get; set; }

        /// <summary>
        /// Gets or sets the not_subject_source.
        /// </summary>
        /// <value>The not_subject_source.</value>
        public string not_subject_source { get; set; }

        /// <summary>
        /// Gets or sets the not_cgp_id.
        /// </summary>
        /// <value>The not_cgp_id.</value>
        public int? not_cgp_id { get; set; }

        /// <summary>
        /// Gets farm notes by farm_id
        /// </summary>
        /// <returns></returns>
        public List<FarmNote> GetByFarmId(int id)
        {
            // Notes are linked to farms through NoteFarm; only rows whose not_deleted is null
            // count as live.
            var returnList = Database.Instance.Query<FarmNote>("select * from FarmNote where not_id in (select ntf_not_id from NoteFarm where ntf_frm_id = ?) and not_deleted is null", id).ToList();
            if (returnList.Count > 0)
            {
                return returnList;
            }
            return new List<FarmNote>();
        }

        /// <summary>
        /// Gets all farm notes.
        /// </summary>
        /// <returns></returns>
        public List<FarmNote> GetAll()
        {
            // Any non-null not_deleted value, even an empty string, hides the note.
            var returnList = Database.Instance.Query<FarmNote>("select * from FarmNote where not_deleted is null ");
            if (returnList != null && returnList.Count > 0)
            {
                return returnList;
            }
            return new List<FarmNote>();
        }
        /// <summary>
        /// Gets the specified farm note record.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            // Looks up by not_id, not by the primary key; throws when nothing matches.
            return Database.Instance.Query<FarmNote>("select * from FarmNote where not_id = ?", id)[0];
        }

        /// <summary>
        /// Gets the farm notes with which have follow up date and assign to the logged user.
        /// </summary>
        /// <returns></returns>
        public List<FarmNote> GetLoggedUserNotesWithFollowUpRequired()
        {
            // The follow-up queries use the brirebex id mapped from the login account, not the
            // account id itself.
            int loggedUserId = BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId);
            // The strings join as "?)and" with no space; SQLite still parses this.
            return Database.Instance.Query<FarmNote>("select * from FarmNote where not_id in (select nfu_not_id from NoteFollowUp where nfu_user_id = ?)" +
                                                     "and not_deleted is null and not_follow_up_required = ?", loggedUserId, (int)NoteFollowUpReq.YES);
        }

        /// <summary>
        /// Gets the farm notes with which have No follow up date and assign to the logged user.
        /// </summary>
        /// <returns></returns>
        public List<FarmNote> GetLoggedUserNotesWithFollowUpNotRequired()
        {
            int loggedUserId = BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId);
            // A note counts as not needing follow-up only if it also has no follow-up date,
            // whatever its required flag says.
            return Database.Instance.Query<FarmNote>("select * from FarmNote where not_id in (select nfu_not_id from NoteFollowUp where nfu_user_id = ?)" +
                                                     "and not_deleted is null and not_follow_up_date is null and (not_follow_up_required is null or not_follow_up_required =?)", loggedUserId, (int)NoteFollowUpReq.NO);
        }
        #region Override Base Class Methods

        /// <summary>
        /// Inserts this instance.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        #endregion Override Base Class Methods
    }
}
