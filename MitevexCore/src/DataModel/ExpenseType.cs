/*
 * Holds expense category rows whose ext_name is replaced with a translated label when they are
 * loaded through Get or GetByGroup. Both methods read rows through Database.Instance and then call
 * ExpenseTypeNameLocalization on each one, so callers see the translated name while ext_type keeps
 * its stored code. Insert, Update and Delete pass the object to the database as it stands.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class ExpenseType : IDataModel
    {
        [PrimaryKey]
        public int ext_id { get; set; }
        public string ext_type { get; set; }
        public string ext_group { get; set; }
        public int ext_expense_rollup { get; set; }
        public int? ext_order { get; set; }
        public string ext_color { get; set; }
        public string ext_name { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        #region IDataModel

        public IDataModel Get(int id)
        {
            // Takes the first row directly, and the name is translated before that row is
            // returned.
            var expenseType = Database.Instance.Query<ExpenseType>("Select * from ExpenseType where ext_id = ?", id)[0];
            if (expenseType != null)
                expenseType.ExpenseTypeNameLocalization();
            return expenseType;
        }

        public static List<ExpenseType> GetByGroup(string extGroup)
        {
            // For example, a group with rows whose ext_type values are "3" and "99" comes back
            // with the first named by the "fertilizer" translation and the second keeping its
            // stored name.
            var expenseTypes = (Database.Instance.Query<ExpenseType>("Select * from ExpenseType where ext_group = ?", extGroup)).ToList();
            if (expenseTypes.Count > 0)
            {
                //translate each type name
                foreach (var expenseType in expenseTypes)
                {
                    expenseType.ExpenseTypeNameLocalization();
                }
                return expenseTypes;
            }

            // No match yields a new empty list rather than null, so callers can iterate without a
            // null check.
            return new List<ExpenseType>();
        }

        /// <summary>
        /// Overwrites ext_name according to ext_type; a type outside these codes keeps its stored
        /// name.
        /// </summary>
        private string ExpenseTypeNameLocalization()
        {
            // Matching uses exact string equality, so a code stored with padding or a leading zero
            // keeps its stored name. Both callers ignore the returned value and rely on the field
            // having been set.
            if(ext_type == "3")
                ext_name = "fertilizer".CoreTranslate();
            else if (ext_type == "1")
                ext_name = "variable".CoreTranslate();
            else if (ext_type == "2")
                ext_name = "fixed".CoreTranslate();
            else if (ext_type == "4")
                ext_name = "seed".CoreTranslate();
            else if (ext_type == "5")
                ext_name = "foliar".CoreTranslate();
            else if (ext_type == "6")
                ext_name = "herbicide".CoreTranslate();
            else if (ext_type == "7")
                ext_name = "insecticide".CoreTranslate();
            else if (ext_type == "8")
                ext_name = "fungicide".CoreTranslate();
            else if (ext_type == "9")
                ext_name = "fumigant".CoreTranslate();
            else if (ext_type == "10")
                ext_name = "revenue".CoreTranslate();
            else if (ext_type == "11")
                ext_name = "mechanical".CoreTranslate();

            return ext_name;
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
        #endregion
    }
}
