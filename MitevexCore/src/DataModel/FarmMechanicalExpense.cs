/*
 * Maps per-farm mechanical expense rows. Get loads one row by fme_id, GetByFarmId lists a farm's
 * expenses ordered by name, and the remaining methods write through Database.Instance.
 */
namespace Mitevex.Core.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SQLite.Net.Interop;
    using SQLite.Net.Attributes;

    public class FarmMechanicalExpense : IDataModel
    {
         [PrimaryKey]
        public int fme_id { get; set; }

        public int fme_frm_id { get; set; }
        
        public string fme_name { get; set; }
        
        public Boolean fme_deleted { get; set; }
        
        public decimal? fme_cost { get; set; }

        public string fme_cost_unit { get; set; }
        public Guid sys_row_id { get; set; }
        public Byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // Indexing [0] throws ArgumentOutOfRangeException when no row has this id.
            return (Database.Instance.Query<FarmMechanicalExpense>("Select * from FarmMechanicalExpense where fme_id = ?", id)[0]);
        }

        public static List<FarmMechanicalExpense> GetByFarmId(int id)
        {
            // Results are sorted by fme_name in SQL. No match returns a new empty list, never
            // null.
            List<FarmMechanicalExpense> resultList = Database.Instance.Query<FarmMechanicalExpense>("Select * from FarmMechanicalExpense where fme_frm_id = ? order by fme_name", id).ToList();
            if (resultList.Count > 0)
            {
                return resultList;
            }
            return new List<FarmMechanicalExpense>();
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
