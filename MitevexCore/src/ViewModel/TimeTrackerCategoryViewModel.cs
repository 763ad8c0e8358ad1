/*
 * Wraps a time tracker category record owned by either a company or a farm, mapping Id, the owner
 * ids, the deleted flag and the description to and from the ttc_ fields. Insert checks that the
 * description is not blank and that exactly one owner id is set, gets a new negative id from the
 * database, and inserts the record. Update checks only the description. Delete sets the deleted
 * flag and updates the record. Equals compares every mapped field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
 	public class TimeTrackerCategoryViewModel : IViewModel
 	{
		/// <summary>
		/// Stays null after the default constructor. Insert creates a record if needed, but Update
		/// and Delete use this one as is, so they need Get or the model constructor first.
		/// </summary>
		IDataModel model {get;set;}

		#region View model Public Properties
		public int Id { get; set; }
		public int? FarmId { get; set; }
		public int? CompanyId { get; set; }
		public bool isDeleted { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// isSelected is not mapped to the record and is not compared by Equals.
		/// </summary>
		public bool isSelected { get; set; }
		#endregion

		public TimeTrackerCategoryViewModel()
		{
		}

		public TimeTrackerCategoryViewModel(IDataModel model) {
			this.model = model;
			ToViewModel(model);
		}

		public void ToViewModel(IDataModel model) {
			var TimeTrackerCategoryModel = model as TimeTrackerCategory;
			if (TimeTrackerCategoryModel != null){
				 Id = TimeTrackerCategoryModel.ttc_id;
				 FarmId = TimeTrackerCategoryModel.ttc_frm_id;
				 CompanyId = TimeTrackerCategoryModel.ttc_cmp_id;
				 isDeleted = TimeTrackerCategoryModel.ttc_deleted;
				 Description = TimeTrackerCategoryModel.ttc_description;
			}
		 }

		public void FromViewModel(IDataModel model)
		{
			var TimeTrackerCategoryModel = model as TimeTrackerCategory;
			if (TimeTrackerCategoryModel != null){
				 TimeTrackerCategoryModel.ttc_id = Id;
				 TimeTrackerCategoryModel.ttc_frm_id = FarmId;
				 TimeTrackerCategoryModel.ttc_cmp_id = CompanyId;
				 TimeTrackerCategoryModel.ttc_deleted = isDeleted;
				 TimeTrackerCategoryModel.ttc_description = Description;
			}
		}
		/// <summary>
		/// Id comes from ttc_id through ToViewModel.
		/// </summary>
		public void Get(int id) {
			model = new TimeTrackerCategory().Get(id);
			ToViewModel(model);
		}

        public static List<TimeTrackerCategoryViewModel> GetCategoriesForCompanyID(int cmpId)
        {
			return TimeTrackerCategory.GetCategoriesForCompanyID(cmpId).Select(c => new TimeTrackerCategoryViewModel(c)).ToList();

		}

        public static List<TimeTrackerCategoryViewModel> GetCategoriesForFarmID(int _frmId)
        {
			return TimeTrackerCategory.GetCategoriesForFarmID(_frmId).Select(c => new TimeTrackerCategoryViewModel(c)).ToList();
		}

		public void Insert()
		{

			// A null, empty or whitespace-only description is rejected with a translated message.
			if(this.Description == null || string.IsNullOrWhiteSpace(this.Description))
			{
				throw new BRAVERIXArgumentNullException(nameof(Description), CommonExtensions.CoreTranslate("pleaseEnterCategoryName"));
			}

			// Exactly one of CompanyId and FarmId must be set; both missing and both present are
			// rejected.
			if(!this.CompanyId.HasValue && !this.FarmId.HasValue)
			{
				throw new ArgumentException("Both the company Id and the Farm id is null, please give at least one valid value");
			}
			if(this.CompanyId.HasValue && this.FarmId.HasValue)
			{
				throw new ArgumentException("Please do not give values for both the parameters. Give either company id or farm id.");
			}

			//update negative Id value 
			Id = Database.Instance.GetNextNegativeId(nameof(TimeTrackerCategory), "ttc_id");
			if (this.model == null)
				this.model = new TimeTrackerCategory();
			// The new negative id is assigned before this copy, so it reaches ttc_id and replaces
			// any Id set earlier.
			FromViewModel(model);
			model.Insert();
		}
		
		
		public void Update()
		{
			if(Description == null || string.IsNullOrWhiteSpace(Description))
			{
				throw new BRAVERIXArgumentNullException(nameof(Description), CommonExtensions.CoreTranslate("pleaseEnterCategoryName"));
			}
			FromViewModel(model);
			model.Update();
		}

		public void Delete()
		{
			// Keeps the row and updates it with the flag set to true.
			isDeleted = true;
			FromViewModel(model);
			model.Update();
		}

        public IDataModel FromViewModel()
        {
			var ttc = new TimeTrackerCategory();
			FromViewModel(ttc);
			return ttc;
        }

        /// <summary>
        /// Two categories are equal only if they match on Id, both owner ids, the deleted flag and
        /// the description.
        /// </summary>
        public override bool Equals(object obj)
        {
			var viewModel = obj as TimeTrackerCategoryViewModel;
			if (viewModel == null)
			{
				return false;
			}
			if (this.Id != viewModel.Id)
			{
				return false;
			}
			if (this.FarmId != viewModel.FarmId)
			{
				return false;
			}
			if (this.CompanyId != viewModel.CompanyId)
			{
				return false;
			}
			if (this.isDeleted != viewModel.isDeleted)
			{
				return false;
			}
			if(this.Description!=viewModel.Description)
			{
				return false;
			}
			return true;
		}
    }
}
