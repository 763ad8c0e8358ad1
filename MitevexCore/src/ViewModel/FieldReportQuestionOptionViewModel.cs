/*
 * Maps a field report question option record to a view model and back, and saves it through the
 * record's own Insert, Update and Delete. Get and Insert are the only members that set the held
 * record, and Update and Delete act only when one is held. Insert gives the option the next
 * negative id from Database before copying its properties. When deleted options are requested, the
 * static lookup keeps a deleted option only if the current field report in ViewModelBag already
 * has answers for it.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportQuestionOptionViewModel : IFieldReportQuestionOptionViewModel, IViewModel, ISearchable
    {
        /// <summary>
        /// Set only by Get and Insert, because the constructor that takes a model copies its fields
        /// without storing it.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int QuestionId { get; set; }
        public string Description { get; set; }
        public decimal? Score { get; set; }
        public int Order { get; set; }
        public bool Deleted { get; set; }
        public bool? ActionRequired { get; set; }
        public int? RatingId { get; set; }

        public string DisplayValue1
        {
            get
            {
                // All three display values are empty and SearchDate is null, so these options
                // offer nothing for search to show.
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
            get { return null; }
        }

        public FieldReportQuestionOptionViewModel()
        {
        }

        public FieldReportQuestionOptionViewModel(IDataModel model)
        {
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A model that is not a FieldReportQuestionOption, or null, leaves the properties
            // unchanged.
            var obj = model as FieldReportQuestionOption;
            if (obj != null)
            {
                Id = obj.fqo_id;
                QuestionId = obj.fqo_fqu_id;
                Description = obj.fqo_description;
                Score = obj.fqo_score;
                Order = obj.fqo_order;
                Deleted = obj.fqo_deleted;
                ActionRequired = obj.fqo_action_required;
                RatingId = obj.fqo_fqr_id;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var obj = model as FieldReportQuestionOption;
            if (obj != null)
            {
                obj.fqo_id = Id;
                obj.fqo_fqu_id = QuestionId;
                obj.fqo_description = Description;
                obj.fqo_score = Score;
                obj.fqo_order = Order;
                obj.fqo_deleted = Deleted;
                obj.fqo_action_required = ActionRequired;
                obj.fqo_fqr_id = RatingId;
            }
        }

        public IDataModel FromViewModel()
        {
            FieldReportQuestionOption model = new FieldReportQuestionOption();
            FromViewModel(model);
            return model;
        }

        public void Get(int id)
        {
            model = new FieldReportQuestionOption().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReportQuestionOption();
            }
            // Any existing Id is replaced by a new negative id before the properties are copied
            // onto the record.
            Id = GetNextNegativeId();
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // When no record is held, FromViewModel ignores the null and the update is skipped.
            FromViewModel(model);
            if (model != null)
            {
                model.Update();
            }
        }

        public void Delete()
        {
            if (model != null)
            {
                model.Delete();
            }
        }

        public static int GetNextNegativeId()
        {
            // Passes the table name and its key column to Database.
            return Database.Instance.GetNextNegativeId("FieldReportQuestionOption", "fqo_id");
        }

        public static List<FieldReportQuestionOptionViewModel> GetFieldReportQuestionsOptionByQuestionId(int questionId, bool deleted)
        {
            var list = FieldReportQuestionOption.GetFieldReportQuestionsOptionByQuestionId(questionId, deleted);
            if (list != null && list.Count > 0)
            {
                // For example, with deleted true, a live option A, a deleted option B that has
                // answers on the current report, and a deleted option C with none, the result is A
                // and B. Each deleted option reads ViewModelBag.CurrentFieldReport.Id, so a
                // current report must be set.
                if (deleted)
                {
                    var deletedList = new List<FieldReportQuestionOptionViewModel>();
                    foreach (var item in list)
                    {
                        if (item.fqo_deleted)
                        {
                            var fieldReportQuestionAnswerList = FieldReportQuestionAnswer.GetByOptionIdAndReportId(item.fqo_id, ViewModelBag.CurrentFieldReport.Id);
                            if (fieldReportQuestionAnswerList != null && fieldReportQuestionAnswerList.Count > 0)
                            {
                                deletedList.Add(new FieldReportQuestionOptionViewModel(item));
                            }
                        }
                        else
                        {
                            deletedList.Add(new FieldReportQuestionOptionViewModel(item));
                        }
                    }
                    return deletedList;
                }
                else
                {
                    // Without deleted, every row the query returned is mapped as is.
                    return list.Select(x => new FieldReportQuestionOptionViewModel(x)).ToList();
                }
            }
            return new List<FieldReportQuestionOptionViewModel>();
        }
    }
}
