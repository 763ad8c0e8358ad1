using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// View model for the link row that ties a note to a farm, with the note's details loaded
    /// through NoteDetail.
    /// </summary>
    public class NoteFarmViewModel : IViewModel
    {
		#region "Properties"

        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int NoteId { get; set; }
        public int FarmId { get; set; }
        public FarmNoteViewModel NoteDetail { get; set; }

        public List<NoteFollowUpViewModel> NoteFollowUps { get; set; }
        public List<NoteCommentViewModel> NoteComments { get; set; }

		#endregion
	
		#region "Constructor"

        public NoteFarmViewModel()
        {
        }

        public NoteFarmViewModel(IDataModel model)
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
            if (model is NoteFarm)
            {
                NoteFarm camp = model as NoteFarm;
                this.Id = camp.ntf_id;
                this.NoteId = camp.ntf_not_id;
                this.FarmId = camp.ntf_frm_id;
            }
        }

        /// <summary>
        /// Populates the properties of the object from the viewmodel
        /// </summary>
        /// <param name="model">the data model to write to</param>
        /// <returns>returns nothing</returns>
        public void FromViewModel(IDataModel model)
        {
            if (model is NoteFarm)
            {
                NoteFarm camp = model as NoteFarm;
                camp.ntf_id = this.Id;
                camp.ntf_not_id = this.NoteId;
                camp.ntf_frm_id = this.FarmId;
            }
        }

        /// <summary>
        /// Populates and Returns an Object
        /// </summary>
        /// <returns>returns the object</returns>
        public IDataModel FromViewModel()
        {
            IDataModel model = default(IDataModel);

            model = new NoteFarm();
            this.FromViewModel(model);

            return model;
        }

        /// <summary>
        /// Gets the Specific Details and Populates the Object
        /// </summary>
        public void Get(int Id)
        {
            model = new NoteFarm().Get(Id);
            this.ToViewModel(model);
            if (null == this.NoteDetail)
            {
                this.NoteDetail = new FarmNoteViewModel();
            }
            // Gets the note details with NoteId, which ToViewModel sets only when model is a
            // NoteFarm.
            this.NoteDetail.Get(this.NoteId);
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
                this.model = new NoteFarm();
            }
            // Creates only the link row; the note itself must already exist with NoteId.
            this.Id = Database.Instance.GetNextNegativeId("NoteFarm", "ntf_id");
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

        public void GetAllFollowUps()
        {
            // Queries by NoteId, not by the link row's own Id.
            this.NoteFollowUps = NoteFollowUpViewModel.GetNoteFollowUpViewModels(this.NoteId);
        }

        public void GetAllComments()
        {
            this.NoteComments = NoteCommentViewModel.GetNoteCommentViewModels(this.Id);
        }

        public static List<NoteFarmViewModel> GetFarmNotesViewModels(int farmId)
        {
            List<NoteFarm> notes = NoteFarm.GetByFarm(farmId);

            List<NoteFarmViewModel> viewModels = new List<NoteFarmViewModel>();

            foreach (NoteFarm note in notes)
            {
                NoteFarmViewModel viewModel = new NoteFarmViewModel(note);
                // Each link row costs a full note load, including comments and both follow-up
                // lists.
                viewModel.NoteDetail = new FarmNoteViewModel();
                viewModel.NoteDetail.Get(viewModel.NoteId);
                if (null != viewModel)
                {
                    viewModels.Add(viewModel);
                }
            }
            return viewModels;
        }
		#endregion
	}
}
