/*
 * Edits and persists question groups for a report view. Groups form a tree: ParentQuestionGroupId
 * links a child to its parent. GetParentGroups and GetChildGroups list one level of that tree,
 * filtered by the deleted flag. Mapping and Get, Insert, Update and Delete follow the same pattern
 * as the other report view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
	public class FieldReportQuestionGroupViewModel: IViewModel,ISearchable
	{
		/// <summary>
		/// Only Get and Insert set this field; the IDataModel constructor does not store its
		/// argument. Groups built by GetParentGroups or GetChildGroups therefore do nothing on
		/// Update or Delete until Get is called.
		/// </summary>
		private IDataModel model { get; set; }

		public int Id{get;set;}
		public int ReportViewId{get;set;}
		public string Name{get;set;}
		public int Type{get;set;}
		public int? ParentQuestionGroupId{get;set;}
		public string ImageUrl{get;set;}
		public int Order{get;set;}
		/// <summary>
		/// This flag is copied to and from the row. It is separate from Delete(), which calls the
		/// row's own Delete.
		/// </summary>
		public bool Deleted{get;set;}

		public string DisplayValue1
		{
			get
			{
				return string.Empty;
			}
		}

		public string DisplayValue2
		{
			get
			{
				return string.Empty;
			}
		}

		public string DisplayValue3
		{
			get
			{
				return string.Empty;
			}
		}

		public DateTime? SearchDate
		{
			get
			{
				return null;
			}
		}

		public FieldReportQuestionGroupViewModel()
		{}

		/// <summary>
		/// Only copies values; the model is not kept for later persistence.
		/// </summary>
		public FieldReportQuestionGroupViewModel(IDataModel model)
		{
			ToViewModel(model);
		}

		/// <summary>
		/// Input that is not a FieldReportQuestionGroup, including null, leaves every property
		/// unchanged.
		/// </summary>
		public void ToViewModel(IDataModel model)
		{
			var modelNew = model as FieldReportQuestionGroup;
			if (modelNew != null)
			{
				this.Id = modelNew.fqg_id;
				this.ReportViewId = modelNew.fqg_frv_id;
				this.Name = modelNew.fqg_name;
				this.Type = modelNew.fqg_type;
				this.ParentQuestionGroupId = modelNew.fqg_parent_fqg_id;
				this.ImageUrl = modelNew.fqg_image_url;
				this.Order = modelNew.fqg_order;
				this.Deleted = modelNew.fqg_deleted;
			}
		}

		public void FromViewModel(IDataModel model)
		{
			var modelNew = model as FieldReportQuestionGroup;
			if (modelNew != null)
			{
				modelNew.fqg_id = this.Id;
				modelNew.fqg_frv_id = this.ReportViewId;
				modelNew.fqg_name = this.Name;
				modelNew.fqg_type = this.Type;
				modelNew.fqg_parent_fqg_id = this.ParentQuestionGroupId;
				modelNew.fqg_image_url = this.ImageUrl;
				modelNew.fqg_order = this.Order;
				modelNew.fqg_deleted = this.Deleted;
			}
		}

		public IDataModel FromViewModel()
		{
			var modelNew = new FieldReportQuestionGroup();
			FromViewModel(modelNew);
			return modelNew;
		}

		public void Get(int id)
		{
			this.model = new FieldReportQuestionGroup().Get(id);
			ToViewModel(this.model);
		}

		/// <summary>
		/// Creates a row if none is held and assigns a fresh negative Id before copying, so the
		/// inserted row and this object share that id.
		/// </summary>
		public void Insert()
		{
			if (model == null)
			{
				model = new FieldReportQuestionGroup();
			}
			this.Id=GetNextNegativeId();
			FromViewModel(model);
			this.model.Insert();
		}

		public void Update()
		{
			// FromViewModel ignores a null model, so Update on an unloaded group only skips the
			// save.
			FromViewModel(model);
			if(model != null)
			{
				model.Update();
			}
		}

		public void Delete()
		{
			if(model != null)
			{
				model.Delete();
			}
		}

		public static Int32 GetNextNegativeId()
		{
			// Asks the database for the next unused negative value of fqg_id in
			// FieldReportQuestionGroup.
			return Database.Instance.GetNextNegativeId("FieldReportQuestionGroup", "fqg_id");
		}

		/// <summary>
		/// Returns the top-level groups of the given report view that match the deleted flag, or an
		/// empty list when there are none.
		/// </summary>
		public static List<FieldReportQuestionGroupViewModel> GetParentGroups(int fieldReoprtViewId, bool deleted)
		{
			var listVm = new List<FieldReportQuestionGroupViewModel>();
			var listM = FieldReportQuestionGroup.GetParentGroups(fieldReoprtViewId, deleted);
			if (listM != null && listM.Count > 0)
			{
				listVm = listM.Select(x => new FieldReportQuestionGroupViewModel(x)).ToList();
			}
			return listVm;
		}
   
        /// <summary>
        /// Returns the groups directly under parentId in the given view that match the deleted
        /// flag, or an empty list when there are none.
        /// </summary>
        public static List<FieldReportQuestionGroupViewModel> GetChildGroups(int fieldReoprtViewId, int parentId, bool deleted)
        {
            var listVm = new List<FieldReportQuestionGroupViewModel>();
            var listM = FieldReportQuestionGroup.GetChildGroups(fieldReoprtViewId, parentId, deleted);
            if (listM != null && listM.Count > 0)
            {
                listVm = listM.Select(x => new FieldReportQuestionGroupViewModel(x)).ToList();
            }
            return listVm;
        }

	}
}
