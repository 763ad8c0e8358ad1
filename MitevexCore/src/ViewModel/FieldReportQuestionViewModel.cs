/*
 * Maps a field report question record to a view model and back, turning the record's settings
 * column, a JSON string, into a FieldReportQuestionSettings object and back with Newtonsoft.Json.
 * Get and Insert set the held record that Update and Delete work on, and Insert assigns the next
 * negative id from Database first. The static lookup returns the questions of a group. When
 * deleted questions are requested, it keeps a deleted question only if the current field report in
 * ViewModelBag has answers for it.
 */
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportQuestionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Set only by Get and Insert; the constructor that takes a model copies its fields without
        /// storing it.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int GroupId { get; set; }
        public int TypeId { get; set; }
        public string Question { get; set; }
        public string Instruction { get; set; }
        public decimal? ScoreFactor { get; set; }
        public int Order { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// Stored in the record as a JSON string and rebuilt from it by ToViewModel.
        /// </summary>
        public FieldReportQuestionSettings QuestionSettings { get; set; }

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
            get { return null; }
        }

        public FieldReportQuestionViewModel()
        {
        }

        public FieldReportQuestionViewModel(IDataModel model)
        {
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A null model, or one that is not a FieldReportQuestion, changes nothing.
            var obj = model as FieldReportQuestion;
            if (obj != null)
            {
                Id = obj.fqu_id;
                GroupId = obj.fqu_fqg_id;
                TypeId = obj.fqu_fqt_id;
                Question = obj.fqu_question;
                ScoreFactor = obj.fqu_score_factor;
                Order = obj.fqu_order;
                Deleted = obj.fqu_deleted;
                Instruction = obj.fqu_instructions;
                if (obj.fqu_settings != null)//read settings value if not null
                {
                    // A malformed JSON string makes the deserializer throw. A null column leaves
                    // QuestionSettings at its earlier value.
                    QuestionSettings = JsonConvert.DeserializeObject<FieldReportQuestionSettings>(obj.fqu_settings);
                }
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var obj = model as FieldReportQuestion;
            if (obj != null)
            {
                obj.fqu_id = Id;
                obj.fqu_fqg_id = GroupId;
                obj.fqu_fqt_id = TypeId;
                obj.fqu_question = Question;
                obj.fqu_score_factor = ScoreFactor;
                obj.fqu_order = Order;
                obj.fqu_deleted = Deleted;
                obj.fqu_instructions = Instruction;
                // A null QuestionSettings leaves the stored settings string as it was, so nulling
                // the property does not clear the column.
                if (QuestionSettings != null)
                {
                    //set the settings to be stored in table later after converting to json string
                    obj.fqu_settings = JsonConvert.SerializeObject(QuestionSettings);
                }
            }
        }

        public IDataModel FromViewModel()
        {
            FieldReportQuestion model = new FieldReportQuestion();
            FromViewModel(model);
            return model;
        }

        public void Get(int id)
        {
            model = new FieldReportQuestion().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReportQuestion();
            }
            // The id from GetNextNegativeId replaces any Id already set, before the copy onto the
            // record.
            Id = GetNextNegativeId();
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // With no held record, FromViewModel ignores the null and the update is skipped.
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
            // Reads from the FieldReportQuestion table and its fqu_id key column.
            return Database.Instance.GetNextNegativeId("FieldReportQuestion", "fqu_id");
        }

        /// <summary>
        /// Get all Questions under passed groupId
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="deleted"></param>
        /// <returns></returns>
        public static List<FieldReportQuestionViewModel> GetFieldReportQuestionsByGroupId(int groupId, bool deleted)
        {
            var list = FieldReportQuestion.GetFieldReportQuestionsByGroupId(groupId, deleted);
            if (list != null && list.Count > 0)
            {
                // For example, with deleted true, a live question A, a deleted question B that has
                // answers on the current report, and a deleted question C with none, the result is
                // A and B. Each deleted question reads ViewModelBag.CurrentFieldReport.Id, so a
                // current report must be set.
                if (deleted)
                {
                    var deletedList = new List<FieldReportQuestionViewModel>();
                    foreach (var item in list)
                    {
                        if (item.fqu_deleted)
                        {
                            var fieldReportQuestionAnswerList = FieldReportQuestionAnswer.GetByQuestionIdAndReportId(item.fqu_id, ViewModelBag.CurrentFieldReport.Id);
                            if (fieldReportQuestionAnswerList != null && fieldReportQuestionAnswerList.Count > 0)
                            {
                                deletedList.Add(new FieldReportQuestionViewModel(item));
                            }
                        }
                        else
                        {
                            deletedList.Add(new FieldReportQuestionViewModel(item));
                        }
                    }
                    return deletedList;
                }
                else
                {
                    // Without deleted, every row the query returned is mapped as is.
                    return list.Select(x => new FieldReportQuestionViewModel(x)).ToList();
                }
            }
            // A null or empty query result gives an empty list.
            return new List<FieldReportQuestionViewModel>();
        }
    }
}
