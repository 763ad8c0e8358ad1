/*
 * Maps a NoteFollowUp row to and from six properties, wraps its Get, Insert, Update and Delete
 * calls, and lazily loads the assigned user's BrireBexViewModel. Each of the three static queries
 * turns the follow-up rows for a note into view models, but keeps only those whose UserId is set
 * and whose user row comes back from Get as a BrireBexView. Two of them first resolve the current
 * account's BrireBex id through BrireBexViewModel.GetBrireBexIdByLoginId with
 * ViewModelBag.AccountId.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class NoteFollowUpViewModel : IViewModel
    {
        /// <summary>
        /// Cache behind the BrireBex property; once built it is not rebuilt, so changing UserId
        /// afterwards does not reload it.
        /// </summary>
        BrireBexViewModel brireBexVM;
        #region Properties

        /// <summary>
        /// Row this instance reads from and saves to; the parameterless constructor gives it a new
        /// empty NoteFollowUp, which Insert then reuses.
        /// </summary>
        private IDataModel model { get; set; }

        //Stored values
        public int Id { get; set; }
        public int NoteId { get; set; }
        public DateTime? CompletedDate { get; set; }
        public int? Status { get; set; }
        public int? UserId { get; set; }
        public string Comments { get; set; }

        // Calculated properties
        public BrireBexViewModel BrireBex
        {
            get
            {
                // Built on first read only; every later read returns the same object, even when
                // its Get matched nothing.
                if (brireBexVM == null)
                {
                    brireBexVM = new BrireBexViewModel();
                    // Left unloaded when UserId is null, which the model-based
                    // constructor allows when the stored row has no user.
                    if (UserId.HasValue)
                    {
                        brireBexVM.Get(UserId.Value);
                    }
                }

                return brireBexVM;
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Defaults give a new follow-up no user (0) and status 0, so BrireBex can be read without
        /// a null UserId.
        /// </summary>
        public NoteFollowUpViewModel()
        {
            UserId = 0;
            model = new NoteFollowUp();
            Status = 0;
        }

        /// <summary>
        /// Keeps the row as model so Update and Delete act on it; UserId, Status and CompletedDate
        /// may come back null from the row.
        /// </summary>
        public NoteFollowUpViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }
        #endregion Constructor

        #region IViewModel Methods

        #region ToViewModel

        /// <summary>
        /// Ignores null or non-NoteFollowUp input, leaving properties unchanged.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            NoteFollowUp x = model as NoteFollowUp;
            if (x != null)
            {
                this.Id = x.nfu_id;
                this.NoteId = x.nfu_not_id;
                this.CompletedDate = x.nfu_completed_date;
                this.Status = x.nfu_status;
                this.UserId = x.nfu_user_id;
                this.Comments = x.nfu_comments;
            }
        }
        #endregion ToViewModel

        #region FromViewModel
        /// <summary>
        /// Writes all six properties, nulls included, onto the row; other types are ignored.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            NoteFollowUp x = model as NoteFollowUp;
            if (x != null)
            {
                x.nfu_id = Id;
                x.nfu_not_id = NoteId;
                x.nfu_completed_date = CompletedDate;
                x.nfu_status = Status;
                x.nfu_user_id = UserId;
                x.nfu_comments = Comments;
            }
        }

        /// <summary>
        /// Builds a detached row from the current values; model is left alone.
        /// </summary>
        public IDataModel FromViewModel()
        {
            NoteFollowUp x = new NoteFollowUp();
            FromViewModel(x);
            return x;
        }
        #endregion FromViewModel

        #region CRUD
        /// <summary>
        /// Replaces model with the fetched row; the cached BrireBex is not cleared, so a user
        /// loaded before this call stays.
        /// </summary>
        public void Get(int Id)
        {
            this.model = new NoteFollowUp().Get(Id);
            this.ToViewModel(model);
        }

        /// <summary>
        /// Makes sure a row exists, then takes the next id before copying, so nfu_id on the
        /// inserted row carries that new id.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new NoteFollowUp();
            }
            Id = Database.Instance.GetNextNegativeId("NoteFollowUp", "nfu_id");
            FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// Saves the current property values over the held row, so model has to come from a
        /// constructor or Get.
        /// </summary>
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// A null model makes this a no-op rather than an error.
        /// </summary>
        public void Delete()
        {
            if (model != null)
            {
                model.Delete();
            }
        }


        #endregion CRUD

        #endregion IViewModel Methods

        /// <summary>
        /// Uses the current account's BrireBex id, which is 0 when the login has no BrireBex row,
        /// to ask for incomplete follow-ups on this note; a null result gives an empty list.
        /// </summary>
        public static List<NoteFollowUpViewModel> GetIncompleteNoteFollowUpViewModelsAssignedToMe(int noteId)
        {
            var list = NoteFollowUp.GetIncompleteAssignedToLoggedUserId(noteId,
                BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId));

            var viewModels = new List<NoteFollowUpViewModel>();
            if (list != null)
            {
                foreach (var nfuViewModel in list)
                {
                    var noteViewModel = new NoteFollowUpViewModel(nfuViewModel);
                    if (noteViewModel != null)
                    {
                        if (noteViewModel.UserId.HasValue)
                        {
                            // One user lookup per follow-up: the row is kept only when Get returns
                            // a BrireBexView, so follow-ups whose user cannot be loaded are left
                            // out.
                            var agcViewModel = new BrireBexView().Get(noteViewModel.UserId.Value);
                            if (agcViewModel is BrireBexView)
                            {
                                viewModels.Add(noteViewModel);
                            }
                        }
                    }

                }
            }
            return viewModels;
        }
        public static List<NoteFollowUpViewModel> GetLoggedUserFollowUps(int noteId)
        {
            // Resolves the current account the same way as the incomplete variant and applies the
            // same per-user filter, but queries GetAssignedToLoggedUserId.
            var nfuModel = NoteFollowUp.GetAssignedToLoggedUserId(noteId, BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId));

            if (nfuModel == null)
            {                
                return new List<NoteFollowUpViewModel>();
            }

            var viewModels = new List<NoteFollowUpViewModel>();
            foreach (var nfu in nfuModel)
            {
                var noteFollowUp = new NoteFollowUpViewModel(nfu);
                if (noteFollowUp != null)
                {
                    if (noteFollowUp.UserId.HasValue)
                    {
                        var agcViewModel = new BrireBexView().Get(noteFollowUp.UserId.Value);
                        if (agcViewModel is BrireBexView)
                        {
                            viewModels.Add(noteFollowUp);
                        }
                    }
                }
            }
            return viewModels;
        }
        /// <summary>
        /// Returns the follow-ups on this note for every user, not just the current account, with
        /// the same UserId check and user lookup filter.
        /// </summary>
        public static List<NoteFollowUpViewModel> GetNoteFollowUpViewModels(int noteId)
        {
            var list = NoteFollowUp.GetByNoteId(noteId);

            if (list == null)
            {
                return new List<NoteFollowUpViewModel>();
            }

            var viewModels = new List<NoteFollowUpViewModel>();
            foreach (var model in list)
            {
                var viewModel = new NoteFollowUpViewModel(model);
                if (viewModel != null)
                {
                    if (viewModel.UserId.HasValue)
                    {
                        var agcViewModel = new BrireBexView().Get(viewModel.UserId.Value);
                        if (agcViewModel is BrireBexView)
                        {
                            viewModels.Add(viewModel);
                        }
                    }
                }
            }
            return viewModels;
        }
    }
}
