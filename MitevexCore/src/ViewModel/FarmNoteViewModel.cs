/*
 * Wraps one farm note record for display and editing: it copies fields to and from a FarmNote,
 * loads the note's follow-ups and comments, and derives per-user status flags and counts from
 * those lists. The static loaders read note records and resolve each note's farm through its
 * NoteFarm link row. The logged-user and all-notes loaders also drop notes whose farm lists the
 * logged-in user as a farm contact. FilterFarmNotes and FilterSearchResults then narrow such lists
 * by creator, follow-up status, creation date and text. The "me" checks all derive the current
 * user id from ViewModelBag.AccountId on every call, and the counting getters are only as current
 * as the last GetAll* load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.CRM;

namespace Mitevex.Core.ViewModel
{
    public class FarmNoteViewModel : IViewModel
    {
        /// <summary>
        /// Not part of the FarmNote record. Get fills it from the NoteFarm link (0 when no link
        /// exists), the static loaders fill it, and Insert writes it into the new link row.
        /// </summary>
        public int FarmId;
        /// <summary>
        /// Cache behind the BrireBex getter, keyed by CreatedBy at first access; it is not reset if
        /// CreatedBy changes afterwards.
        /// </summary>
        BrireBexViewModel brireBexVM;

		#region "Properties"

        /// <summary>
        /// Record that Update, Delete and DeleteFromDB act on. It is null after the parameterless
        /// constructor until Insert or Get assigns it.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedBy { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Only the value 1 means follow-up is required in every check below; null and any other
        /// value behave as not required.
        /// </summary>
        public int? FollowUpRequired { get; set; }
        public DateTime? FollowUpDate { get; set; }
        /// <summary>
        /// Soft-delete marker; Delete sets it to "Y" and saves rather than removing the row.
        /// </summary>
        public string Deleted { get; set; }
        public string SubjectSource { get; set; }
        public int? CompanyGroupId { get; set; }


        //Additional Fields To be Populated
        public BrireBexViewModel BrireBex
        {
            get
            {
                // The first access loads the creator's user record; later reads reuse it, so each
                // note costs at most one lookup here.
                if (null == this.brireBexVM)
                {
                    this.brireBexVM = new BrireBexViewModel();
                    this.brireBexVM.Get(this.CreatedBy);
                }
                return this.brireBexVM;
            }
        }
        /// <summary>
        /// Queries FarmMaster on every read with no caching, so search filtering calls it once per
        /// note.
        /// </summary>
        public string FarmName { get { return FarmMaster.GetFarmOrGrowerName(this.FarmId);  } }
        public string FarmNameAndAddress
        {
            get
            {
                // Example: city "C" and province "P" give "C,P". City only gives "C," with a
                // trailing comma. With neither, the country is used, and an empty country yields
                // "Name - ".
                string AddressField = "";
                string city = FarmMaster.GetCity(this.FarmId);
                string province = FarmMaster.GetProvince(this.FarmId);
                string country = FarmMaster.GetCountry(this.FarmId);

                if (!string.IsNullOrEmpty(city))
                {
                    AddressField = AddressField + city + ",";
                }

                if (!string.IsNullOrEmpty(province))
                {
                    AddressField = AddressField + province;
                }

                if (string.IsNullOrEmpty(AddressField))
                {
                    AddressField = country;
                }

                return this.FarmName + " - " + AddressField;
            }
        }

        public bool IsSelected { get; set; }
        public bool IsNoteCreatedByMe 
        { 
            get 
            {
                // Equality against the logged-in user's id, looked up afresh on each read.
                return this.CreatedBy == BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId);
            } 
        }

        public string NoteCreatorName
        {
            get
            {
                string creator = "";
                if (this.IsNoteCreatedByMe)
                {
                    // The viewer sees a translated "you" for their own notes instead of their
                    // name, which also skips loading BrireBex.
                    creator = CommonExtensions.CoreTranslate("you");
                }
                else
                {
                    creator = this.BrireBex.CreatedByName;
                }

                return creator;
            }
        }
        
        public bool IsNoteAssignedToMe 
        { 
            get 
            {
                bool isAssigned = false;
                // Scans the full NoteFollowUps list, not NoteFollowUpsAssignedToMe, so it works on
                // instances built by the list-screen constructor. It repeats the user-id lookup
                // for each follow-up.
                foreach( NoteFollowUpViewModel followup in this.NoteFollowUps)
                {
                    if (followup.UserId == BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId))
                    {
                        isAssigned = true;
                        break;
                    }
                }
                
                return isAssigned;
            } 
        }

        public bool IsNoteAssignedToMeOrCreatedByMe
        {
            get
            {
                bool isAssigned = false;
                foreach (NoteFollowUpViewModel followup in this.NoteFollowUps)
                {
                    if (followup.UserId == BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId))
                    {
                        isAssigned = true;
                        break;
                    }
                }

                // Same scan as IsNoteAssignedToMe, with creator ownership added as an alternative.
                return isAssigned || this.IsNoteCreatedByMe;
            }
        }

        public int CompletedFollowUpsCount
        {
            get
            {
                int count = 0;
                foreach (NoteFollowUpViewModel followup in this.NoteFollowUps)
                {
                    // Status 1 is complete. A follow-up with null or any other status is counted
                    // in TotalFollowUpsCount but in neither the completed nor the incomplete
                    // count.
                    if (followup.Status != null && followup.Status == 1)
                    {
                        ++count;
                    }
                }
                return count;
            }
        }

        public int LoggedUserCompletedFollowUpsCount
        {
            get
            {
                int count = 0;
                // Reads the assigned-to-me list, which the list-screen constructor never loads.
                // There it stays the empty initial list and this returns 0.
                foreach (NoteFollowUpViewModel followup in this.NoteFollowUpsAssignedToMe)
                {
                    if(followup.Status != null && followup.Status == 1)
                    {
                        ++count;
                    }
                }
                return count;
            }
        }

        public int LoggedUserInCompleteFollowUpsCount
        {
            get
            {
                int count = 0;
                foreach (NoteFollowUpViewModel followup in this.NoteFollowUpsAssignedToMe)
                {
                    // Status 0 is incomplete. This count plus LoggedUserCompletedFollowUpsCount
                    // equals TotalFollowUpsOfLoggedUser only when every status is 0 or 1.
                    if (followup.Status != null && followup.Status == 0)
                    {
                        ++count;
                    }
                }
                return count;
            }
        }

        public int TotalFollowUpsCount
        {
            get
            {
                return this.NoteFollowUps.Count;
            }
        }

        public int TotalFollowUpsOfLoggedUser
        {
            get
            {
                return this.NoteFollowUpsAssignedToMe.Count;
            }
        }

        public bool ShouldShowDueDate
        {
            get
            {
                bool show = false;
                // Example: 3 follow-ups with 2 complete gives 2 < 3, so the date shows. With no
                // follow-ups, 0 < 0 is false and the date is hidden even when follow-up is
                // required.
                if (this.FollowUpDate.HasValue && this.FollowUpRequired == 1 && this.CompletedFollowUpsCount < this.TotalFollowUpsCount)
                {
                    show = true;
                }
                return show;
            }
        }

        public bool IsDueDateInPast
        {
            get
            {
                bool isDue = false;

                // Like ShouldShowDueDate this checks HasValue, so a note needing follow-up with
                // open tasks and no date is not due.
                if (this.FollowUpDate.HasValue && this.FollowUpRequired == 1 && this.CompletedFollowUpsCount < this.TotalFollowUpsCount)
                {
                    // Compares calendar days only, so a due date of today already counts as due.
                    if (DateTime.Compare(this.FollowUpDate.Value.Date, DateTime.Now.Date) <= 0)
                    {
                        isDue = true;
                    }
                }
                return isDue;
            }
        }

        public bool ShouldShowIncompleteCount
        {
            get
            {
                bool show = true;
                // Hides the count only for a note that is not complete and has zero or one
                // follow-up. Because IsNoteComplete needs FollowUpRequired == 1, a not-required
                // note with two follow-ups still shows its count.
                if (this.IsNoteComplete == false && this.TotalFollowUpsCount <= 1)
                {
                    show = false;
                }
                return show;
            }
        }

        public bool IsNoteComplete
        {
            get
            {
                bool isComplete = false;
                // With zero follow-ups, 0 == 0 makes a required note complete.
                if (this.FollowUpRequired == 1 && this.CompletedFollowUpsCount == this.TotalFollowUpsCount)
                {
                    isComplete = true;
                }
                return isComplete;
            }
        }

        public bool IsLoggedUserFollowUpsComplete
        {
            get
            {
                bool isComplete = false;
                // A note with nothing assigned to the user has 0 == 0 and counts as complete. The
                // overdue and ongoing filters therefore skip it, and the Finished filter keeps it.
                if (this.FollowUpRequired == 1 && this.LoggedUserCompletedFollowUpsCount == this.TotalFollowUpsOfLoggedUser)
                {
                    isComplete = true;
                }
                return isComplete;
            }
        }

        /// <summary>
        /// The GetAll* loaders replace these lists wholesale, so references taken earlier keep the
        /// old contents.
        /// </summary>
        public List<NoteFollowUpViewModel> NoteFollowUps = new List<NoteFollowUpViewModel>();

        public List<NoteFollowUpViewModel> NoteFollowUpsAssignedToMe = new List<NoteFollowUpViewModel>();

        public List<NoteCommentViewModel> NoteComments = new List<NoteCommentViewModel>();

		#endregion

		#region "Constructor"

        /// <summary>
        /// A new unsaved note: creator and company group come from the logged-in user, and Id stays
        /// 0 until Insert assigns one. No model is held, so Insert creates one.
        /// </summary>
        public FarmNoteViewModel()
        {
            this.CreatedDate = DateTime.Now;
            this.CreatedBy = BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId);
            this.Deleted = null;
            this.FollowUpRequired = null;
            this.FollowUpDate = null;
            this.CompanyGroupId = BrireBexViewModel.GetBrireBexCompanyGroupIdByLoginId(ViewModelBag.AccountId);
            this.NoteFollowUps = new List<NoteFollowUpViewModel>();
            this.NoteFollowUpsAssignedToMe = new List<NoteFollowUpViewModel>();
            this.NoteComments = new List<NoteCommentViewModel>();
        }

        /// <summary>
        /// Full load: ToViewModel also fetches comments, all follow-ups and the user's assigned
        /// follow-ups, which means three lookups per note.
        /// </summary>
        public FarmNoteViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        /// <summary>
        /// Copies the same fields as ToViewModel but loads only the full follow-up list. Comments
        /// and the assigned-to-me list stay empty, so the LoggedUser* counts read 0 on these
        /// instances.
        /// </summary>
        public FarmNoteViewModel(IDataModel model, bool listScreen)
        {
            this.model = model;
            if (model is FarmNote)
            {
                FarmNote note = model as FarmNote;
                this.Id = note.not_id;
                this.CreatedDate = note.not_date_created;
                this.CreatedBy = note.not_created_by_id;
                this.Subject = note.not_subject;
                this.Text = note.not_text;
                this.FollowUpRequired = note.not_follow_up_required;
                this.FollowUpDate = note.not_follow_up_date;
                this.Deleted = note.not_deleted;
                this.SubjectSource = note.not_subject_source;
                this.CompanyGroupId = note.not_cgp_id;
            }
            this.GetAllFollowUps();
        }

		#endregion

		#region "Methods"

		/// <summary>
		/// Populates the property values of the viewmodel from the object
		/// </summary>
		/// <param name="model">the data model to read from</param>
		/// <returns>returns nothing</returns>
        public void ToViewModel(IDataModel model)
        {
            // A model of another type leaves the fields untouched, but the loaders below still run
            // with the current Id.
            if (model is FarmNote)
            {
                FarmNote note = model as FarmNote;
                this.Id = note.not_id;
                this.CreatedDate = note.not_date_created;
                this.CreatedBy = note.not_created_by_id;
                this.Subject = note.not_subject;
                this.Text = note.not_text;
                this.FollowUpRequired = note.not_follow_up_required;
                this.FollowUpDate = note.not_follow_up_date;
                this.Deleted = note.not_deleted;
                this.SubjectSource = note.not_subject_source;
                this.CompanyGroupId = note.not_cgp_id;
            }
            // Runs after the field copy so the loaders query by the record's Id rather than a
            // default.
            this.GetAllComments();
            this.GetAllFollowUps();
            this.GetAllFollowUpsAssignedToMe();
        }

        /// <summary>
        /// Populates the properties of the object from the viewmodel
        /// </summary>
        /// <param name="model">the data model to write to</param>
        /// <returns>returns nothing</returns>
        public void FromViewModel(IDataModel model)
        {
            // Any model other than a FarmNote is silently ignored.
            if (model is FarmNote)
            {
                FarmNote note = model as FarmNote;
                note.not_id = this.Id;
                note.not_date_created = this.CreatedDate;
                note.not_created_by_id = this.CreatedBy;
                note.not_subject = this.Subject;
                note.not_text = this.Text;
                note.not_follow_up_required = this.FollowUpRequired;
                note.not_follow_up_date = this.FollowUpDate;
                note.not_deleted = this.Deleted;
                note.not_subject_source = this.SubjectSource;
                note.not_cgp_id = this.CompanyGroupId;
            }
        }

        /// <summary>
        /// Populates and Returns an Object
        /// </summary>
        /// <returns>returns the object</returns>
        public IDataModel FromViewModel()
        {
            IDataModel model = default(IDataModel);

            // Builds a detached FarmNote for the caller; this.model is not changed.
            model = new FarmNote();
            this.FromViewModel(model);

            return model;
        }

        /// <summary>
        /// Gets the Specific Details and Populates the Object
        /// </summary>
        public void Get(int Id)
        {
            // Replaces the held model, then resolves FarmId through the link row, which holds a
            // single farm id for the note.
            model = new FarmNote().Get(Id);
            this.ToViewModel(model);
            NoteFarm note = NoteFarm.GetByNoteId(Id);
            if (null != note)
            {
                this.FarmId = note.ntf_frm_id;
            }
            else
            {
                this.FarmId = 0;
            }
        }

        /// <summary>
        /// Inserts the note and links it to the farm
        /// </summary>
        /// <param></param>
        /// <returns>returns nothing</returns>
        public void Insert()
        {
            // Reuses an already-held model and creates a FarmNote only when none is held.
            if (this.model == null)
            {
                this.model = new FarmNote();
            }
            // The new Id is assigned before the field copy, so the note record and the link row
            // below both carry it.
            this.Id = Database.Instance.GetNextNegativeId("FarmNote", "not_id");
            this.FromViewModel(model);

            model.Insert();

            // The link row is inserted after the note and ties its Id to FarmId; an unset FarmId
            // links to farm 0.
            NoteFarm noteFarm = new NoteFarm();
            noteFarm.ntf_id = Database.Instance.GetNextNegativeId("NoteFarm", "ntf_id");
            noteFarm.ntf_not_id = this.Id;
            noteFarm.ntf_frm_id = this.FarmId;
            noteFarm.Insert();
        }

        /// <summary>
        /// Writes the property values to the model and saves it
        /// </summary>
        /// <param></param>
        /// <returns>returns nothing</returns>
        public void Update()
        {
            // Needs a held model, which comes from Get, Insert or the model constructors.
            this.FromViewModel(model);

            model.Update();
        }

        public void Delete()
        {
            // Soft delete: the row stays in the store with Deleted set to "Y". DeleteFromDB
            // removes the note row itself and leaves the link row alone.
            this.Deleted = "Y";
            this.Update();
        }

        public void DeleteFromDB()
        {
            if (null != model)
            {
                model.Delete();
            }
        }

        public void GetAllFollowUps()
        {
            // A null result is swapped for an empty list so the counting getters never dereference
            // null.
            this.NoteFollowUps = NoteFollowUpViewModel.GetNoteFollowUpViewModels(this.Id);

            if (null == this.NoteFollowUps)
            {
                this.NoteFollowUps = new List<NoteFollowUpViewModel>();
            }
        }

        public void GetAllFollowUpsAssignedToMe()
        {
            // Stored exactly as the loader returns it.
            this.NoteFollowUpsAssignedToMe = NoteFollowUpViewModel.GetLoggedUserFollowUps(this.Id);
        }

        public void GetAllComments()
        {
            this.NoteComments = NoteCommentViewModel.GetNoteCommentViewModels(this.Id);
            if (null == this.NoteComments)
            {
                this.NoteComments = new List<NoteCommentViewModel>();
            }
        }

        public static List<FarmNoteViewModel> GetFarmNotesViewModels(int farmId)
        {
            // Uses the full constructor per note and takes FarmId from the argument without
            // reading the link row. Unlike the other loaders, it applies no farm-contact check.
            List<FarmNote> notes = new FarmNote().GetByFarmId(farmId);

            List<FarmNoteViewModel> viewModels = new List<FarmNoteViewModel>();

            foreach (FarmNote note in notes)
            {
                FarmNoteViewModel viewModel = new FarmNoteViewModel(note);
                if (null != viewModel)
                {
                    viewModel.FarmId = farmId;
                    viewModels.Add(viewModel);
                }
            }
            return viewModels;
        }

        public static List<FarmNoteViewModel> GetLoggedUserNotesWithFollowUpNotRequired(int farmId)
        {
            // A farmId of 0 means all farms. Each note's farm comes from its link row; a note
            // without a link keeps FarmId 0 and passes the farm test only when farmId is 0.
            List<FarmNote> notes = new FarmNote().GetLoggedUserNotesWithFollowUpNotRequired();
            List<FarmNoteViewModel> viewModels = new List<FarmNoteViewModel>();

            foreach (FarmNote note in notes)
            {
                FarmNoteViewModel viewModel = new FarmNoteViewModel(note);
                if (null != viewModel)
                {
                    NoteFarm noteFarm = NoteFarm.GetByNoteId(viewModel.Id);

                    if(null != noteFarm)
                    { 
                        viewModel.FarmId = noteFarm.ntf_frm_id;
                    }
                    if(farmId == 0 || viewModel.FarmId == farmId)
                    { 
                        // Notes on farms where the logged-in user is a farm contact are left out.
                        if(!FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, viewModel.FarmId))
                        {
                            viewModels.Add(viewModel);
                        }
                    }
                }
            }
            return viewModels;
        }

        public static List<FarmNoteViewModel> GetLoggedUserNotesWithFollowUpRequired(int farmId)
        {
            List<FarmNote> notes = new FarmNote().GetLoggedUserNotesWithFollowUpRequired();
            List<FarmNoteViewModel> viewModels = new List<FarmNoteViewModel>();

            foreach (FarmNote note in notes)
            {
                FarmNoteViewModel viewModel = new FarmNoteViewModel(note);
                if (null != viewModel)
                {
                    NoteFarm noteFarm = NoteFarm.GetByNoteId(viewModel.Id);

                    if (null != noteFarm)
                    {
                        viewModel.FarmId = noteFarm.ntf_frm_id;
                    }
                    if (farmId == 0 ||viewModel.FarmId == farmId)
                    {
                        if (!FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, viewModel.FarmId))
                        {
                            // Overdue means a due date is set, the user's own follow-ups are not
                            // all complete, and the date is today or earlier. Example: due
                            // yesterday with 1 of 2 assigned follow-ups complete is included.
                            if (viewModel.FollowUpDate.HasValue && !viewModel.IsLoggedUserFollowUpsComplete)
                            {
                                if (DateTime.Compare(viewModel.FollowUpDate.Value.Date, DateTime.Now.Date) <= 0)
                                {
                                    viewModels.Add(viewModel);
                                }
                            }
                        }
                    }
                }
            }
            return viewModels;
        }

        public static List<FarmNoteViewModel> GetAllFarmNotes()
        {
            List<FarmNote> notes = new FarmNote().GetAll();

            List<FarmNoteViewModel> viewModels = new List<FarmNoteViewModel>();

            foreach (FarmNote note in notes)
            {
                // Notes without a farm link are skipped. The list-screen constructor is used, so
                // these instances carry only the full follow-up list.
                int? farmId = NoteFarm.GetFarmIdByNoteId(note.not_id);

                if (farmId.HasValue)
                {
                    if (!FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, farmId.Value))
                    {
                        FarmNoteViewModel viewModel = new FarmNoteViewModel(note, true);
                        if (null != viewModel)
                        {
                            viewModel.FarmId = farmId.Value;
                            viewModels.Add(viewModel);
                        }
                    }
                }
            }
            return viewModels;
        }

        /// <summary>
        /// Updates only the current user's follow-ups found in NoteFollowUps and saves each one.
        /// Reopening sets status 0 but leaves any earlier CompletedDate in place.
        /// </summary>
        public void UpdateNoteStatus(bool isComplete)
        {
            this.IsSelected = false;
            if (this.IsNoteAssignedToMe)
            {
                List<NoteFollowUpViewModel> listFollowUpsAssignedToMe = this.NoteFollowUps.FindAll(obj => obj.UserId == BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId));
                if (null != listFollowUpsAssignedToMe)
                {
                    foreach (NoteFollowUpViewModel followUp in listFollowUpsAssignedToMe)
                    {
                        followUp.Status = 0;
                        if (isComplete)
                        {
                            followUp.Status = 1;
                            followUp.CompletedDate = DateTime.Now;
                        }
                        followUp.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the assigned list from the store before updating, so it does not depend on how
        /// the instance was built.
        /// </summary>
        public void UpdateFollowUpsAssignedToMe(bool isComplete)
        {
            this.IsSelected = false;
            this.GetAllFollowUpsAssignedToMe();

            if (null != this.NoteFollowUpsAssignedToMe)
            {

                foreach (NoteFollowUpViewModel followUp in this.NoteFollowUpsAssignedToMe)
                {
                    followUp.Status = 0;
                    if (isComplete)
                    {
                        followUp.Status = 1;
                        followUp.CompletedDate = DateTime.Now;
                    }
                    followUp.Update();
                }
            }
        }

        /// <summary>
        /// Reloads each note's assigned list as a side effect, overwriting
        /// NoteFollowUpsAssignedToMe, and keeps notes with at least one assigned follow-up.
        /// </summary>
        private static List<FarmNoteViewModel> FilterFarmNotesByUserId(List<FarmNoteViewModel> viewModels)
        {
            List<FarmNoteViewModel> filteredList = new List<FarmNoteViewModel>();

            foreach (FarmNoteViewModel viewModel in viewModels)
            {
                viewModel.GetAllFollowUpsAssignedToMe();
                if (viewModel.NoteFollowUpsAssignedToMe.Count > 0)
                {
                    filteredList.Add(viewModel);
                }
            }
            return filteredList;
        }

        /// <summary>
        /// Works in stages. It first filters by creator, then snapshots the notes with no follow-up
        /// before the status narrowing, and finally filters by sort selection. A default sort may
        /// return the caller's own list object.
        /// </summary>
        public static List<FarmNoteViewModel> FilterFarmNotes(List<FarmNoteViewModel> farmNotes, CRMCreatorFilter createFilter, CRMSortFilter sortFilter)
        {
            List<FarmNoteViewModel> FilteredList = new List<FarmNoteViewModel>();
            // A creator selection matching none of these cases leaves the list empty, so the whole
            // result is empty.
            switch (createFilter.selection)
            {
                case (int)CRMCreatorFilter.CreatorFilter.Creator_Me:
                    {
                        FilteredList = farmNotes.FindAll(p => p.IsNoteCreatedByMe);
                    }
                    break;
                case (int)CRMCreatorFilter.CreatorFilter.Creator_Assigned_to_Me:
                    {
                        FilteredList = FilterFarmNotesByUserId(farmNotes);
                    }
                    break;
                case (int)CRMCreatorFilter.CreatorFilter.Creator_Any_Brirebex:
                    {
                        FilteredList = farmNotes;
                    }
                    break;
            }

            // Taken before the narrowing below removes these notes. Only the Overdue view uses the
            // snapshot.
            List<FarmNoteViewModel> followUpNotRequired = FilteredList.FindAll(p => (p.FollowUpDate == null && p.FollowUpRequired != 1));

            if (sortFilter.selection == (int)CRMSortFilter.SortFilter.Sort_Overdue || sortFilter.selection == (int)CRMSortFilter.SortFilter.Sort_On_Going || sortFilter.selection == (int)CRMSortFilter.SortFilter.Sort_Finished)
            {
                // For the three status views, only notes requiring follow-up go on to the per-view
                // checks.
                FilteredList = FilteredList.FindAll(p => p.FollowUpRequired == 1);
            }
            

            List<FarmNoteViewModel> OnGoingOverDueList = new List<FarmNoteViewModel>();

            switch (sortFilter.selection)
            {
                case (int)CRMSortFilter.SortFilter.Sort_Overdue:
                    {
                        foreach (FarmNoteViewModel note in FilteredList)
                        {
                            if (note.FollowUpDate.HasValue && !note.IsLoggedUserFollowUpsComplete)
                            {
                                // Today or earlier counts as overdue; the ongoing view uses
                                // strictly later dates, so a note due today is overdue and not
                                // ongoing.
                                if (DateTime.Compare(note.FollowUpDate.Value.Date, DateTime.Now.Date) <= 0)
                                {
                                    OnGoingOverDueList.Add(note);
                                }
                            }
                        }
                        // The Overdue view also lists notes with no date and no follow-up
                        // requirement, after the overdue ones.
                        OnGoingOverDueList.AddRange(followUpNotRequired);

                        FilteredList = OnGoingOverDueList;
                    }
                    break;
                case (int)CRMSortFilter.SortFilter.Sort_On_Going:
                    {
                        foreach (FarmNoteViewModel note in FilteredList)
                        {
                            if (note.FollowUpDate.HasValue && !note.IsLoggedUserFollowUpsComplete)
                            {
                                if (DateTime.Compare(note.FollowUpDate.Value.Date, DateTime.Now.Date) > 0)
                                {
                                    OnGoingOverDueList.Add(note);
                                }
                            }
                        }
                        FilteredList = OnGoingOverDueList;
                    }
                    break;
                case (int)CRMSortFilter.SortFilter.Sort_Creation_Date:
                    {
                        // Inclusive day range. Both the creationFilterStartDate and
                        // creationFilterEndDate values must be set, because .Value is read on
                        // each.
                        FilteredList = FilteredList.FindAll(p => DateTime.Compare(p.CreatedDate.Date, sortFilter.creationFilterStartDate.Value.Date) >= 0 && DateTime.Compare(p.CreatedDate.Date, sortFilter.creationFilterEndDate.Value.Date) <= 0);
                    }
                    break;
                case (int)CRMSortFilter.SortFilter.Sort_Finished:
                    {
                        foreach (FarmNoteViewModel note in FilteredList)
                        {
                            // After the narrowing above, FollowUpRequired is 1 here, so the view
                            // reduces to the user's follow-ups being complete, including notes
                            // with none assigned.
                            if (note.FollowUpRequired.HasValue && note.IsLoggedUserFollowUpsComplete)
                            {
                                OnGoingOverDueList.Add(note);
                            }
                        }
                        FilteredList = OnGoingOverDueList;
                    }
                    break;
                default:
                    break;
            }
            return FilteredList;
        }

        public static List<FarmNoteViewModel> FilterSearchResults(List<FarmNoteViewModel> FilteredList, string searchQuery)
        {
            // The query must not be null, since Equals is called on it; an empty query returns the
            // input unchanged.
            if (!searchQuery.Equals(""))
            {
                searchQuery = searchQuery.ToLower();
                // Case-insensitive substring match on creator name, subject, text or farm name.
                // Reading BrireBex and FarmName triggers a user lookup and a farm query per note.
                FilteredList = FilteredList.FindAll(p => (p.BrireBex != null && p.BrireBex.CreatedByName != null && p.BrireBex.CreatedByName.ToLower().Contains(searchQuery)) || (p.Subject != null && p.Subject.ToLower().Contains(searchQuery)) || (p.Text != null && p.Text.ToLower().Contains(searchQuery)) || (p.FarmName != null && p.FarmName.ToLower().Contains(searchQuery)));
            }
            return FilteredList;
        }

        public static int GetNotesCountForDefaultFilter(int farmId)
        {
            List<FarmNoteViewModel> farmNotes = new List<FarmNoteViewModel>();
            List<FarmNoteViewModel> followUpRequiredNotes = FarmNoteViewModel.GetLoggedUserNotesWithFollowUpRequired(farmId);
            List<FarmNoteViewModel> followUpNotRequiredNotes = FarmNoteViewModel.GetLoggedUserNotesWithFollowUpNotRequired(farmId);

            // Aliases the overdue list and appends the not-required notes to it. The count is the
            // sum of both lists, and nothing is deduplicated.
            farmNotes = followUpRequiredNotes;
            farmNotes.AddRange(followUpNotRequiredNotes);

            return farmNotes.Count;
        }
		#endregion
	}
}
