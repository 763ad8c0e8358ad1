/*
 * Reads and writes FarmBinTransactionUnitType rows, each a named unit type belonging to one farm.
 * Rows can be looked up by btu_id or listed per farm, and Insert, Update and Delete pass the
 * object straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FarmBinTransactionUnitType : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int btu_id { get; set; }
        public int btu_frm_id { get; set; }
        public string btu_name { get; set; }
        /// <summary>
        /// Stored as a flag on the row. Neither query in this class filters on it.
        /// </summary>
        public Boolean btu_deleted { get; set; }

        public FarmBinTransactionUnitType() { }

        public IDataModel Get(int id)
        {
            // Returns the first row with this btu_id, or null when there is none.
            List<FarmBinTransactionUnitType> list = Database.Instance.Query<FarmBinTransactionUnitType>("Select * from FarmBinTransactionUnitType where btu_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        public static List<FarmBinTransactionUnitType> GetAllContainerTypesByFarmId(int farmId)
        {
            // Returns every row for the farm, including those with btu_deleted set. Returns null
            // instead of an empty list when the farm has none.
            List<FarmBinTransactionUnitType> list = Database.Instance.Query<FarmBinTransactionUnitType>("Select * from FarmBinTransactionUnitType where btu_frm_id = ?", farmId);
            if (list.Count > 0)
            {
                return list;
            }
            else
            {
                return null;
            }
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
    }
}
