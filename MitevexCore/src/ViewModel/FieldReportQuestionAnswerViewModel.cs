/*
 * Edits and persists answers to field report questions, using the same Get, Insert, Update and
 * Delete pattern over a held row as the other report view models. It adds static helpers that read
 * a report's answers to sum their scores and to derive a risk level name. The risk level comes
 * from the top-scoring answer's option rating or from a score-based rating lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
	public class FieldReportQuestionAnswerViewModel: IViewModel,ISearchable
	{
		private IDataModel model { get; set; }

		public int Id{get;set;}
		public int FieldReportId{get;set;}
		public int QuestionId{get;set;}
		public int? OptionId{get;set;}
		public decimal? Number{get;set;}
		public string Unit{get;set;}
		public string Text{get;set;}
		public DateTime? AnswerDate{get;set;}
		public decimal? Score{get;set;}
		/// <summary>
		/// Kept only in the view model and never written to the row. The parameterless constructor
		/// and a successful ToViewModel set it to true. Constructing from a non-answer model leaves
		/// it false.
		/// </summary>
		public bool HasValidData{ get; set; }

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

		public FieldReportQuestionAnswerViewModel()
		{
			this.HasValidData = true;
		}

		public FieldReportQuestionAnswerViewModel(IDataModel model)
		{
			this.model = model;
			ToViewModel(model);
		}

		public void ToViewModel(IDataModel model)
		{
			var modelNew = model as FieldReportQuestionAnswer;
			if (modelNew != null)
			{
				this.Id = modelNew.fqa_id;
				this.FieldReportId = modelNew.fqa_frp_id;
				this.QuestionId = modelNew.fqa_fqu_id;
				this.OptionId = modelNew.fqu_fqo_id;
				this.Number = modelNew.fqa_answer_number;
				this.Unit = modelNew.fqa_answer_unit;
				this.Text = modelNew.fqa_answer_text;
				this.AnswerDate = modelNew.fqa_answer_date;
				this.Score = modelNew.fqa_score;
				this.HasValidData = true;
			}
		}

		public void FromViewModel(IDataModel model)
		{
			var modelNew = model as FieldReportQuestionAnswer;
			if (modelNew != null)
			{
				modelNew.fqa_id = this.Id;
				modelNew.fqa_frp_id = this.FieldReportId;
				modelNew.fqa_fqu_id = this.QuestionId;
				modelNew.fqu_fqo_id = this.OptionId;
				modelNew.fqa_answer_number = this.Number;
				modelNew.fqa_answer_unit = this.Unit;
				modelNew.fqa_answer_text = this.Text;
				modelNew.fqa_answer_date = this.AnswerDate;
				modelNew.fqa_score = this.Score;
			}
		}

		public IDataModel FromViewModel()
		{
			var modelNew = new FieldReportQuestionAnswer();
			FromViewModel(modelNew);
			return modelNew;
		}

		public void Get(int id)
		{
			this.model = new FieldReportQuestionAnswer().Get(id);
			ToViewModel(this.model);
		}

		/// <summary>
		/// This overwrites Id with a new negative id before the row is inserted, as in the other
		/// view models.
		/// </summary>
		public void Insert()
		{
			if (model == null)
			{
				model = new FieldReportQuestionAnswer();
			}
			this.Id=GetNextNegativeId();
			FromViewModel(model);
			this.model.Insert();
		}

		public void Update()
		{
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
			return Database.Instance.GetNextNegativeId("FieldReportQuestionAnswer", "fqa_id");
		}

		/// <summary>
		/// Each list query returns an empty list, not null, when there are no rows.
		/// </summary>
		public static List<FieldReportQuestionAnswerViewModel> GetByQuestionIdAndReportId(int questionId, int fieldReportId)
		{
			var listVm = new List<FieldReportQuestionAnswerViewModel>();
			var listM = FieldReportQuestionAnswer.GetByQuestionIdAndReportId(questionId, fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				listVm=listM.Select(x => new FieldReportQuestionAnswerViewModel(x)).ToList();
			}

			return listVm;
		}

		public static List<FieldReportQuestionAnswerViewModel> GetByOptionIdAndReportId(int optionId, int fieldReportId)
		{
			var listVm = new List<FieldReportQuestionAnswerViewModel>();
			var listM = FieldReportQuestionAnswer.GetByOptionIdAndReportId(optionId, fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				listVm=listM.Select(x => new FieldReportQuestionAnswerViewModel(x)).ToList();
			}

			return listVm;
		}

		public static List<FieldReportQuestionAnswerViewModel> GetByFieldReportId(int fieldReportId)
		{
			var listVm = new List<FieldReportQuestionAnswerViewModel>();
			var listM = FieldReportQuestionAnswer.GetByFieldReportId(fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				listVm=listM.Select(x => new FieldReportQuestionAnswerViewModel(x)).ToList();
			}

			return listVm;
		}

		/// <summary>
		/// 获得指定字段调查表-题组内的所有得分总和
		/// </summary>
		/// <param name="questionId">题组Id</param>
		/// <param name="fieldReportId">调查表Id</param>
		/// <returns>控制为null，无效果；</returns>
		public static decimal? GetTotalScoreByQuestionIdAndFieldReportId(int questionId, int fieldReportId)
		{
			var listM = FieldReportQuestionAnswer.GetByQuestionIdAndReportId(questionId, fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				// Sum over nullable decimals skips null scores. Scores 2, null and 3 give 5, and
				// all-null scores give 0; null is returned only when there are no rows.
				return listM.Sum(x => x.fqa_score);
			}

			return null;
		}

		/// <summary>
		/// 获得指定字段调查表中所有得分的总和
		/// </summary>
		/// <param name="fieldReportId">调查表Id</param>
		/// <returns>控制为null，无效果</returns>
		public static decimal? GetTotalScoreByFieldReportId(int fieldReportId)
		{
			// Uses the same summing rule, applied to every answer in the report regardless of
			// question.
			var listM = FieldReportQuestionAnswer.GetByFieldReportId(fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				return listM.Sum(x => x.fqa_score);
			}

			return null;
		}

		/// <summary>
		/// Only report views 7 and 8 produce a level; any other view id, or a report with no
		/// answers, returns an empty string.
		/// </summary>
		public static string GetRiskLevel(int fieldReportId, int fieldReportViewId)
		{
			var listM = FieldReportQuestionAnswer.GetByFieldReportId(fieldReportId);
			if (listM != null && listM.Count > 0)
			{
				if (fieldReportViewId == 7)
				{
					// The default comparer sorts null scores below any value, so descending order
					// puts scored answers first. Scores 4, null and 9 pick the answer scored 9.
					listM = listM.OrderByDescending(x => x.fqa_score).ToList();
					var model = listM[0];

					// If the top answer has no option, nothing below runs and an empty string is
					// returned.
					if (model.fqu_fqo_id != null)
					{
						var optModel = new FieldReportQuestionOptionViewModel();
						optModel.Get(model.fqu_fqo_id.Value);
						if (optModel.RatingId != null)
						{
							var model2 = new FieldReportQuestionRating();
							// A rating set on the option wins over the score, and its name is
							// returned directly.
							return (model2.Get((int)optModel.RatingId) as FieldReportQuestionRating).fqr_name;
						}
						else
						{
							// Without an option rating, the name is looked up from the score, with
							// a null score treated as 0.
							return FieldReportQuestionRating.GetRiskRatingNameByReportViewIdAndScore(
								fieldReportViewId, model.fqa_score.GetValueOrDefault());	
						}
					}
				}
                else if (fieldReportViewId == 8)
                {
                    // View 8 looks up the rating by report id and reads no answer. It is still
                    // reached only when the report has at least one answer.
                    return FieldReportQuestionRating.GetRiskRatingNameByReportViewIdAndRatingId(fieldReportViewId, fieldReportId);
                }
			}

			return string.Empty;
		}
	}
}
