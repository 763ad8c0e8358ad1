/*
 * Loads and saves a permanent crop's data-collection forms of one form type. Each constructor
 * stores the crop, company and form type, loads every current form with LoadForms, and picks
 * SingleForm from them or builds a blank one with NewForm. Every form, loaded or new, gets its own
 * question list from LoadQuestions, with answers filled in where saved. Validate checks number
 * answers before SaveAnswers writes the form row, its crop link and each answer. DeleteAnswers
 * removes a saved form's rows and drops it from Forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel.Plant
{
    /// <summary>
    /// The collection forms of one type for one permanent crop: the company's questions for the
    /// form type (CollectionQuestionGroup/CollectionQuestion/CollectionQuestionOption) with the
    /// answers on the crop's current forms (CollectionForm linked through
    /// PermanentCropCollectionForm, not expired, with their CollectionFormAnswer rows).
    /// A single-form type works on SingleForm (the crop's current form, or a new one); a
    /// multiple-form type lists Forms, and one of them (or a new one) opens by its id.
    /// </summary>
    public class PlantDataFormViewModel
    {
        /// <summary>
        /// Set once by the constructors; the queries and inserts of every method use these three
        /// values.
        /// </summary>
        private readonly long permanentCropId;
        private readonly int cmpId;
        private readonly int formTypeId;

        public CollectionFormViewModel SingleForm { get; private set; }
        public List<CollectionFormViewModel> Forms { get; private set; }

        /// <summary>
        /// The crop's current form of the type (the latest), or a new blank one.
        /// </summary>
        public PlantDataFormViewModel(long permanentCropId, int cmpId, int formTypeId)
        {
            this.permanentCropId = permanentCropId;
            this.cmpId = cmpId;
            this.formTypeId = formTypeId;
            Forms = LoadForms();
            // Forms is ordered newest first, so the first entry is the current form. With no saved
            // form, a blank one with id 0 is used, which SaveAnswers later inserts.
            SingleForm = Forms.FirstOrDefault() ?? NewForm();
        }

        /// <summary>
        /// The crop's form with the id, or a new blank one when the id is 0 (or not found).
        /// </summary>
        public PlantDataFormViewModel(long permanentCropId, int cmpId, long formId, int formTypeId)
        {
            this.permanentCropId = permanentCropId;
            this.cmpId = cmpId;
            this.formTypeId = formTypeId;
            Forms = LoadForms();
            // A formId not among the crop's current forms, for example an expired one, also gives
            // a blank form.
            SingleForm = (formId != 0 ? Forms.FirstOrDefault(x => x.Id == formId) : null) ?? NewForm();
        }

        /// <summary>
        /// All the crop's current forms of the type, newest first (multiple-form types).
        /// </summary>
        public PlantDataFormViewModel(long permanentCropId, int cmpId, int formTypeId, bool multipleForms)
            : this(permanentCropId, cmpId, formTypeId)
        {
        }

        /// <summary>
        /// The company's questions of the form type, in order, each with its options and a blank
        /// answer.
        /// </summary>
        private List<CollectionQuestionViewModel> LoadQuestions()
        {
            // A null query result becomes an empty list, and the localization manager sets up its
            // languages before any names are looked up.
            var rows = CollectionQuestionLight.GetQuestionsByCmpIdAndTab(cmpId, formTypeId) ?? new List<CollectionQuestionLight>();
            var localization = CustomizedLocalizationMananger.Instance;
            localization.SetupLanguages();
            // Rows carry both question and option columns, and several can share a cqu_id. Rows
            // are therefore grouped by question, and the question fields come from the first row
            // of each group. Rows with id 0 or marked deleted are left out.
            return rows.Where(x => x.cqu_id != 0 && !x.cqu_deleted)
                .GroupBy(x => x.cqu_id)
                .Select(g =>
                {
                    var first = g.First();
                    // Option rows with cqo_id 0 are skipped, and a repeated option keeps one row.
                    // For example, rows for options A, B, A give options A and B, sorted by their
                    // cqo_order.
                    var question = new CollectionQuestionViewModel
                    {
                        Id = first.cqu_id,
                        GroupId = first.cqu_cqg_id,
                        Name = localization.GetCollectionQuestion(first.cqu_id, first.cqu_question),
                        Instructions = first.cqu_instructions,
                        Settings = first.cqu_settings,
                        Order = first.cqu_order,
                        Type = (CollectionQuestionTypeEnum)first.cqu_cqt_id,
                        Options = g.Where(x => x.cqo_id != 0)
                            .GroupBy(x => x.cqo_id).Select(o => o.First())
                            .OrderBy(x => x.cqo_order)
                            .Select(x => new CollectionQuestionOptionViewModel
                            {
                                Id = x.cqo_id,
                                Name = localization.GetCollectionQuestionOption(x.cqo_id, x.cqo_name),
                                Order = x.cqo_order
                            }).ToList()
                    };
                    // Reads the display settings from Settings, which the initializer above fills,
                    // so this call must follow it.
                    question.ReadDisplaySettings();
                    return question;
                })
                .OrderBy(x => x.Order)
                .ToList();
        }

        private CollectionFormViewModel NewForm()
        {
            // Id 0 marks the form as unsaved for SaveAnswers and DeleteAnswers; the date defaults
            // to the local now.
            return new CollectionFormViewModel
            {
                Id = 0,
                FormTypeId = formTypeId,
                Date = DateTime.Now,
                QuestionsWithAnswers = LoadQuestions()
            };
        }

        private List<CollectionFormViewModel> LoadForms()
        {
            // Only forms linked to this crop, of this type and without an expiry date are read.
            // They come newest date first and, on equal dates, highest id first.
            var forms = Database.Instance.Query<CollectionForm>(@"select cf.* from CollectionForm cf
                join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id = cf.cfo_id
                where pcc.pcc_pcr_id = ? and cf.cfo_cft_id = ? and cf.cfo_date_expiry is null
                order by cf.cfo_date desc, cf.cfo_id desc", permanentCropId, formTypeId) ?? new List<CollectionForm>();
            // All saved answers for the crop and form type come in one query and are matched to
            // forms and questions in memory below.
            var answers = CollectionFormAnswerLight.GetAnswersByCropId(permanentCropId, formTypeId) ?? new List<CollectionFormAnswerLight>();

            var result = new List<CollectionFormViewModel>();
            // A form linked to the crop more than once comes back once per link, so only the first
            // row of each cfo_id is kept.
            foreach (var form in forms.GroupBy(x => x.cfo_id).Select(x => x.First()))
            {
                var viewModel = new CollectionFormViewModel
                {
                    Id = form.cfo_id,
                    FormTypeId = form.cfo_cft_id,
                    Date = form.cfo_date,
                    QuestionsWithAnswers = LoadQuestions()
                };
                // Each form gets a fresh question list from LoadQuestions, so answers set on one
                // form never appear on another. Questions without a saved answer keep the answer
                // LoadQuestions gave them.
                foreach (var question in viewModel.QuestionsWithAnswers)
                {
                    // The first answer row for this form and question is used when several exist.
                    var answer = answers.FirstOrDefault(x => x.cfa_cfo_id == form.cfo_id && x.cfa_cqu_id == question.Id);
                    if (answer != null)
                    {
                        question.Answer = new CollectionFormAnswerViewModel
                        {
                            Id = answer.cfa_id,
                            OptionId = answer.cfa_cqo_id,
                            AnswerNumber = answer.cfa_answer_number,
                            AnswerUnit = answer.cfa_answer_unit,
                            AnswerText = answer.cfa_answer_text,
                            AnswerDate = answer.cfa_answer_date,
                            AnswerId = answer.cfa_answer_id,
                            InsertUtc = answer.cfa_insert_utc
                        };
                    }
                }
                result.Add(viewModel);
            }
            return result;
        }

        /// <summary>
        /// Checks the answers: a number must lie in its question's range. Returns false with the
        /// message for the first answer that does not.
        /// </summary>
        public bool Validate(CollectionFormViewModel form, out string errorMessage)
        {
            errorMessage = null;
            foreach (var question in form.QuestionsWithAnswers)
            {
                // Answers without a number, and questions without number settings, are not
                // range-checked.
                if (!question.Answer.AnswerNumber.HasValue)
                {
                    continue;
                }
                var settings = question.GetNumberSettings();
                if (settings == null)
                {
                    continue;
                }
                var value = question.Answer.AnswerNumber.Value;
                // Both bounds are inclusive and either may be missing. For example, with Min 0 and
                // Max 100 an answer of 120 fails, and the message is the question name followed by
                // ": 0 - 100".
                if ((settings.Min.HasValue && value < settings.Min.Value) || (settings.Max.HasValue && value > settings.Max.Value))
                {
                    errorMessage = question.Name + ": " + (settings.Min.HasValue ? settings.Min.Value.ToString() : string.Empty)
                        + " - " + (settings.Max.HasValue ? settings.Max.Value.ToString() : string.Empty);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the form: a new form gets its CollectionForm row (on the current farm, by the
        /// signed-in account) and its link to the crop; then each answer is inserted, updated, or
        /// deleted when it was cleared.
        /// </summary>
        public void SaveAnswers(CollectionFormViewModel form)
        {
            // One timestamp is used for the form, its link and every answer of this save.
            var now = DateTime.UtcNow;
            if (form.Id == 0)
            {
                var collectionForm = new CollectionForm
                {
                    cfo_id = Database.Instance.GetNextNegativeId("CollectionForm", "cfo_id"),
                    cfo_frm_id = ViewModelBag.FarmMasterId,
                    cfo_cft_id = formTypeId,
                    cfo_date = form.Date == default(DateTime) ? DateTime.Now : form.Date,
                    cfo_login_id = ViewModelBag.AccountId,
                    cfo_insert_utc = now,
                    cfo_update_utc = now
                };
                // The form row is inserted before the link, because the link and the answers below
                // need its new cfo_id.
                collectionForm.Insert();
                new PermanentCropCollectionForm
                {
                    pcc_id = Database.Instance.GetNextNegativeId("PermanentCropCollectionForm", "pcc_id"),
                    pcc_pcr_id = permanentCropId,
                    pcc_cfo_id = collectionForm.cfo_id,
                    pcc_insert_utc = now,
                    pcc_update_utc = now
                }.Insert();
                // Writing the new id back makes a second save update this form instead of
                // inserting another.
                form.Id = collectionForm.cfo_id;
                form.FormTypeId = formTypeId;
            }
            else
            {
                // A saved form only gets its update time refreshed; when its row is missing, the
                // answers are still written against form.Id.
                var collectionForm = Database.Instance.Query<CollectionForm>("select * from CollectionForm where cfo_id = ?", form.Id).FirstOrDefault();
                if (collectionForm != null)
                {
                    collectionForm.cfo_update_utc = now;
                    collectionForm.Update();
                }
            }

            foreach (var question in form.QuestionsWithAnswers)
            {
                var answer = question.Answer;
                if (answer.Id == 0)
                {
                    // An unsaved answer without a value needs no row.
                    if (!answer.HasValue)
                    {
                        continue;
                    }
                    var row = new CollectionFormAnswer
                    {
                        cfa_id = Database.Instance.GetNextNegativeId("CollectionFormAnswer", "cfa_id"),
                        cfa_cfo_id = form.Id,
                        cfa_cqu_id = question.Id,
                        cfa_insert_utc = now
                    };
                    FillAnswer(row, answer, now);
                    row.Insert();
                    // The answer keeps the new row id so the next save updates that row.
                    answer.Id = row.cfa_id;
                    answer.InsertUtc = now;
                }
                else
                {
                    var row = Database.Instance.Query<CollectionFormAnswer>("select * from CollectionFormAnswer where cfa_id = ?", answer.Id).FirstOrDefault();
                    // An answer whose row no longer exists is skipped, and its WasChanged flag is
                    // left as it was.
                    if (row == null)
                    {
                        continue;
                    }
                    if (!answer.HasValue)
                    {
                        row.Delete();
                        // Resetting the id lets a value entered later be inserted as a new row.
                        answer.Id = 0;
                    }
                    else
                    {
                        FillAnswer(row, answer, now);
                        row.Update();
                    }
                }
                answer.WasChanged = false;
            }
        }

        /// <summary>
        /// Copies every answer field and the update time onto the row; the caller sets the row id,
        /// form, question and insert time.
        /// </summary>
        private static void FillAnswer(CollectionFormAnswer row, CollectionFormAnswerViewModel answer, DateTime now)
        {
            row.cfa_cqo_id = answer.OptionId;
            row.cfa_answer_number = answer.AnswerNumber;
            row.cfa_answer_unit = answer.AnswerUnit;
            row.cfa_answer_text = answer.AnswerText;
            row.cfa_answer_date = answer.AnswerDate;
            row.cfa_answer_id = answer.AnswerId;
            row.cfa_update_utc = now;
        }

        /// <summary>
        /// Deletes a saved form: its answers, its link to the crop and the form itself.
        /// </summary>
        public void DeleteAnswers(CollectionFormViewModel form)
        {
            if (form == null || form.Id == 0)
            {
                return;
            }
            // Answers and the crop link go before the form row itself, so no row is left pointing
            // at a deleted form.
            foreach (var answer in Database.Instance.Query<CollectionFormAnswer>("select * from CollectionFormAnswer where cfa_cfo_id = ?", form.Id))
            {
                answer.Delete();
            }
            foreach (var link in Database.Instance.Query<PermanentCropCollectionForm>("select * from PermanentCropCollectionForm where pcc_cfo_id = ?", form.Id))
            {
                link.Delete();
            }
            Database.Instance.Query<CollectionForm>("select * from CollectionForm where cfo_id = ?", form.Id).FirstOrDefault()?.Delete();
            // The form also leaves Forms when it is one of its entries.
            Forms.Remove(form);
        }
    }
}
