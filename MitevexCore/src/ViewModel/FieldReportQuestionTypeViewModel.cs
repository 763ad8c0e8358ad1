/*
 * Maps a field report question type, an id and a name, to a view model and back, and saves it
 * through the record's Insert, Update and Delete. Only Get and Insert set the held record. Update
 * and Delete do nothing when no record is held.
 */
using System;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportQuestionTypeViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The constructor that takes a model does not store it here.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }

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

        public FieldReportQuestionTypeViewModel()
        {
        }

        public FieldReportQuestionTypeViewModel(IDataModel model)
        {
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Null or another record type leaves Id and Name unchanged.
            var obj = model as FieldReportQuestionType;
            if (obj != null)
            {
                Id = obj.fqt_id;
                Name = obj.fqt_name;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var obj = model as FieldReportQuestionType;
            if (obj != null)
            {
                obj.fqt_id = Id;
                obj.fqt_name = Name;
            }
        }

        public IDataModel FromViewModel()
        {
            FieldReportQuestionType model = new FieldReportQuestionType();
            FromViewModel(model);
            return model;
        }

        public void Get(int id)
        {
            model = new FieldReportQuestionType().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReportQuestionType();
            }
            // The new record always takes the next negative id from Database, which replaces any
            // Id already set.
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
            // Reads from the FieldReportQuestionType table and its fqt_id key column.
            return Database.Instance.GetNextNegativeId("FieldReportQuestionType", "fqt_id");
        }
    }
}
