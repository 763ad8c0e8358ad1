/*
 * Maps a row of the PesticideType table, reads it back by psl_id and inserts, updates or deletes
 * it through Database.Instance.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class PesticideType : IDataModel
    {
        // Fields
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        /// <summary>
        /// The trailing note names psl_id as the key, but [PrimaryKey] sits on sys_row_id, so
        /// Update and Delete match on sys_row_id.
        /// </summary>
        public int psl_id { get; set; } //Primary Key PK_Pesticide_Level
        public string psl_type { get; set; }
        public string psl_name { get; set; }
        public int? psl_expense_grouping { get; set; }
        public int psl_cf_material_type_id { get; set; }

        #region Constructors

        public PesticideType() { }

        /// <summary>
        /// Sets only the four listed fields. psl_cf_material_type_id stays 0, and the row identity
        /// properties keep their defaults.
        /// </summary>
        public PesticideType(int psl_id, string psl_type, string psl_name, int? psl_expense_grouping)
        {
            this.psl_id = psl_id;
            this.psl_type = psl_type;
            this.psl_name = psl_name;
            this.psl_expense_grouping = psl_expense_grouping;
        }

        #endregion

        #region CRUD

        public IDataModel Get(int id)
        {
            // Takes element [0] without checking the count, so an id with no row throws
            // ArgumentOutOfRangeException instead of returning null.
            return Database.Instance.Query<PesticideType>("Select * from PesticideType where psl_id = ?", id)[0];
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

        public string ToString()
        {
            // A null psl_expense_grouping is formatted as an empty string.
            return string.Format("psl_id = {0}, psl_type = {1}, psl_name = {2}, psl_expense_grouping = {3} ", psl_id, psl_type, psl_name, psl_expense_grouping);
        }
        #endregion
    }
}
