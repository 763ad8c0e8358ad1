/*
 * Edits and persists a FieldReportAction row. ToViewModel and FromViewModel copy values between
 * the row's columns and the properties. Get, Insert, Update and Delete act on the row held in the
 * private model field. That field is set by the IDataModel constructor, by Get, or by Insert, and
 * Update and Delete reach storage only once it is set. The ISearchable members return empty
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
	public class FieldReportActionViewModel: IViewModel, ISearchable
	{
		/// <summary>
		/// The row this view model was loaded from or inserted as. It stays null after the
		/// parameterless constructor until Get or Insert runs.
		/// </summary>
		private IDataModel model { get; set; }

		public int Id{get;set;}
		public int FieldReportId{get;set;}
		public int? QuestionAnswerId{get;set;}
		public string Description{get;set;}
		public DateTime? CompletedDate{get;set;}

		/// <summary>
		/// These display values are always empty and SearchDate is always null, so this type gives
		/// search lists nothing to show or filter by date.
		/// </summary>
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

		public FieldReportActionViewModel()
		{}

		public FieldReportActionViewModel(IDataModel model)
		{
			this.model = model;
			ToViewModel(model);
		}

		/// <summary>
		/// Input that is not a FieldReportAction, including null, leaves every property unchanged.
		/// </summary>
		public void ToViewModel(IDataModel model)
		{
			var modelNew = model as FieldReportAction;
			if (modelNew != null)
			{
				this.Id = modelNew.fra_id;
				this.FieldReportId = modelNew.fra_frp_id;
				this.QuestionAnswerId = modelNew.fra_fqa_id;
				this.Description = modelNew.fra_description;
				this.CompletedDate = modelNew.fra_completed_date;
			}
		}

		public void FromViewModel(IDataModel model)
		{
			var modelNew = model as FieldReportAction;
			if (modelNew != null)
			{
				modelNew.fra_id = this.Id;
				modelNew.fra_frp_id = this.FieldReportId;
				modelNew.fra_fqa_id = this.QuestionAnswerId;
				modelNew.fra_description = this.Description;
				modelNew.fra_completed_date = this.CompletedDate;
			}
		}

		/// <summary>
		/// Builds a new, unsaved row from the current properties without touching the held model.
		/// </summary>
		public IDataModel FromViewModel()
		{
			var modelNew = new FieldReportAction();
			FromViewModel(modelNew);
			return modelNew;
		}

		public void Get(int id)
		{
			this.model = new FieldReportAction().Get(id);
			ToViewModel(this.model);
		}

		/// <summary>
		/// Replaces any existing Id with a fresh negative id before copying. The row therefore
		/// inserts under that id, and the view model carries the same id afterwards.
		/// </summary>
		public void Insert()
		{
			if (model == null)
			{
				model = new FieldReportAction();
			}
			this.Id=GetNextNegativeId();
			FromViewModel(model);
			this.model.Insert();
		}

		public void Update()
		{
			// Properties are copied before the null check; FromViewModel ignores a null model, so
			// this is harmless when nothing is loaded.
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

		/// <summary>
		/// Asks the database for the next unused negative value of fra_id in FieldReportAction.
		/// </summary>
		public static Int32 GetNextNegativeId()
		{
			return Database.Instance.GetNextNegativeId("FieldReportAction", "fra_id");
		}

		/// <summary>
		/// Returns an empty list, never null, when the data layer returns null or no rows.
		/// </summary>
		public static List<FieldReportActionViewModel> GetByFieldReportId(int fieldReportId)
		{
			var listVm = new List<FieldReportActionViewModel>();
			var listM = FieldReportAction.GetByFieldReportId(fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				listVm = listM.Select(x => new FieldReportActionViewModel(x)).ToList();
			}

			return listVm;
		}

		public static List<FieldReportActionViewModel> GetByQuestionAnswerIdAndFieldReportId(int answerId, int fieldReportId)
		{
			var listVm = new List<FieldReportActionViewModel>();
			var listM = FieldReportAction.GetByQuestionAnswerIdAndFieldReportId(answerId, fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				listVm = listM.Select(x => new FieldReportActionViewModel(x)).ToList();
			}

			return listVm;
		}
	}
}
