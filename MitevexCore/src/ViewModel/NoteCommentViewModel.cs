using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// View model for one comment on a note, with its author shown as "you" or by name.
    /// </summary>
    public class NoteCommentViewModel : IViewModel
    {
        BrireBexViewModel brireBexVM;

		#region "Properties"

        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int NoteId { get; set; }
        public DateTime? Date { get; set; }
        public int? UserId { get; set; }
        public string Comments { get; set; }
        public int? TaskCompleteComment { get; set; }
        
        public bool IsSelected { get; set; }
        public bool IsNew { get; set; }

        public BrireBexViewModel BrireBex
        {
            get
            {
                if (null == this.brireBexVM)
                {
                    this.brireBexVM = new BrireBexViewModel();
                    // Throws when UserId is null; the author is loaded once and then cached.
                    this.brireBexVM.Get(this.UserId.Value);
                }
                return this.brireBexVM;
            }
        }

        public string CommentCreatorName
        {
            get
            {
                string creator = "";
                if (this.IsCommentCreatedByMe)
                {
                    creator = CommonExtensions.CoreTranslate("you");
                }
                else
                {
                    creator = this.BrireBex.CreatedByName;
                }

                return creator;
            }
        }
    
        public bool IsCommentCreatedByMe
        {
            get
            {
                // Compares a nullable id with an int, so a comment with no user never counts as
                // the signed-in adviser's.
                return this.UserId == BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId);
            }
        }

		#endregion
	
		#region "Constructor"

        public NoteCommentViewModel()
        {
            this.Date = DateTime.Now;
            this.TaskCompleteComment = null;
            this.IsSelected = false;
            this.IsNew = false;
        }

        public NoteCommentViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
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
            if (model is NoteComment)
            {
                NoteComment note = model as NoteComment;
                this.Id = note.ntc_id;
                this.NoteId = note.ntc_not_id;
                this.Date = note.ntc_date;
                this.UserId = note.ntc_user_id;
                this.Comments = note.ntc_comments;
                this.TaskCompleteComment = note.ntc_task_complete_comment;
                this.IsSelected = false;
            }
        }

        /// <summary>
        /// Populates the properties of the object from the viewmodel
        /// </summary>
        /// <param name="model">the data model to write to</param>
        /// <returns>returns nothing</returns>
        public void FromViewModel(IDataModel model)
        {
            if (model is NoteComment)
            {
                NoteComment note = model as NoteComment;
                note.ntc_id = this.Id;
                note.ntc_not_id = this.NoteId;
                note.ntc_date = this.Date;
                note.ntc_user_id = this.UserId;
                note.ntc_comments = this.Comments;
                note.ntc_task_complete_comment = this.TaskCompleteComment;
            }
        }

        /// <summary>
        /// Populates and Returns an Object
        /// </summary>
        /// <returns>returns the object</returns>
        public IDataModel FromViewModel()
        {
            IDataModel model = default(IDataModel);

            model = new NoteComment();
            this.FromViewModel(model);

            return model;
        }

        /// <summary>
        /// Gets the Specific Details and Populates the Object
        /// </summary>
        public void Get(int Id)
        {
            model = new NoteComment().Get(Id);
            this.ToViewModel(model);
        }

        /// <summary>
        /// To create a new instance of the IDataModel and assign it to "model"
        /// </summary>
        /// <param></param>
        /// <returns>returns nothing</returns>
        public void Insert()
        {
            if (this.model == null)
            {
                this.model = new NoteComment();
            }
            // Ids come from the negative-id helper, and NoteId must already be set to the note's
            // id before the insert.
            this.Id = Database.Instance.GetNextNegativeId("NoteComment", "ntc_id");
            this.FromViewModel(model);

            model.Insert();
        }

        /// <summary>
        /// Writes the property values to the model and saves it
        /// </summary>
        /// <param></param>
        /// <returns>returns nothing</returns>
        public void Update()
        {
            this.FromViewModel(model);

            model.Update();
        }

        public void Delete()
        {
            this.model.Delete();
        }

        public static List<NoteCommentViewModel> GetNoteCommentViewModels(int noteId)
        {
            List<NoteComment> comments = NoteComment.GetByNoteId(noteId);

            List<NoteCommentViewModel> viewModels = new List<NoteCommentViewModel>();

            foreach (NoteComment comment in comments)
            {
                NoteCommentViewModel viewModel = new NoteCommentViewModel(comment);
                if (null != viewModel)
                {
                    // Keeps only comments whose author can be loaded as an BrireBexView; a null
                    // UserId throws here.
                    if (new BrireBexView().Get(viewModel.UserId.Value) is BrireBexView)
                    {
                        viewModels.Add(viewModel);
                    }
                }
            }
            return viewModels;
        }
		#endregion
	}
}
