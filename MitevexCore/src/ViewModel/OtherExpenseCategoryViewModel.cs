/*
 * Wraps an OtherExpenseCategory record for editing and saving. ToViewModel copies record fields
 * into the properties, and FromViewModel writes them back. Insert, Update and Delete act on the
 * held model, so an instance built from a record, or loaded with Get, keeps that record for later
 * saves. GetByFarmIdAndType maps an incoming expense_type code to a category type and an
 * expense-type filter before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class OtherExpenseCategoryViewModel : IViewModel
    {
        public int Id { get; set; }
        public int FrmId { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public string ExpenseType { get; set; }
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        private IDataModel model { get; set; }
        public OtherExpenseCategoryViewModel()
        {
            // A blank record is created so Insert, Update and Delete always have a target.
            model = new OtherExpenseCategory();
        }

        public OtherExpenseCategoryViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(this.model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Any other model type is ignored, leaving the properties unchanged.
            OtherExpenseCategory otherExpenseCategoryModel = model as OtherExpenseCategory;
            if (otherExpenseCategoryModel != null)
            {
                Id = otherExpenseCategoryModel.oec_id;
                FrmId = otherExpenseCategoryModel.oec_frm_id;
                Type = otherExpenseCategoryModel.oec_type;
                Name = otherExpenseCategoryModel.oec_name;
                ExpenseType = otherExpenseCategoryModel.oec_expense_type;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            OtherExpenseCategory otherExpenseCategoryModel = model as OtherExpenseCategory;
            if (otherExpenseCategoryModel != null)
            {
                otherExpenseCategoryModel.oec_id = Id;
                otherExpenseCategoryModel.oec_frm_id = FrmId;
                otherExpenseCategoryModel.oec_expense_type = ExpenseType;
                otherExpenseCategoryModel.oec_type = Type;
                otherExpenseCategoryModel.oec_name = Name;
            }
        }

        public IDataModel FromViewModel()
        {
            OtherExpenseCategory model = new OtherExpenseCategory();
            FromViewModel(model);
            return model;
        }

        public void Get(int id)
        {
            model = new OtherExpenseCategory().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new OtherExpenseCategory();
            }
            // The next negative id is taken from the database before FromViewModel copies Id into
            // the record, so the inserted row carries it.
            Id = Database.Instance.GetNextNegativeId("OtherExpenseCategory", "oec_id");
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // Update writes all five fields, Id included, back to the held record.
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Edits made to the properties are not copied before deleting; the held record is
            // deleted as it stands.
            model.Delete();
        }

        /// <summary>
        /// Every field except Id is copied, so the clone has Id 0 and a fresh blank record. Calling
        /// Insert on it gives it a new negative id.
        /// </summary>
        public OtherExpenseCategoryViewModel Clone()
        {
            return new OtherExpenseCategoryViewModel
            {
                FrmId = FrmId,
                ExpenseType = ExpenseType,
                Type = Type,
                Name = Name
            };
        }

        public static List<OtherExpenseCategoryViewModel> GetByFarmIdAndType(int frmId, String expense_type)
        {
            int type = (expense_type == "10") ? 2 : 1; //  if income then type = 2 (income category), else, type = 1 (expense category)
            var expenseType = string.Empty;
            // Only codes "1" and "2" pass through as an expense-type filter. Any other code,
            // including "10", gives an empty string. For example, "10" yields type 2 with filter
            // "", and "1" yields type 1 with filter "1".
            if (expense_type == "1")
            {
                expenseType = 1.ToString();
            }
            else if (expense_type == "2")
            {
                expenseType = 2.ToString();
            }
            return OtherExpenseCategory.GetByFarmIdAndTypes(frmId, type, expenseType).Select(x => new OtherExpenseCategoryViewModel(x)).ToList();
        }
    }
}
