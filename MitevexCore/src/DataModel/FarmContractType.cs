/*
 * Maps the FarmContractType table and reads it through the shared Database.Instance connection,
 * either one row by fcy_id or as non-deleted lists ordered by fcy_order. Those lists are filtered
 * either by company or to companies whose ModuleAccessView rows carry the contract module code.
 * Update and Delete find the row by the [PrimaryKey] sys_row_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FarmContractType : IDataModel
	{
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fcy_id { get; set; }
        public int fcy_cmp_id { get; set; }
        public string fcy_name { get; set; }
        public int? fcy_order { get; set; }
        public bool fcy_deleted { get; set; }

        public IDataModel Get(int id)
        {
            // Indexing [0] throws when no row has this fcy_id.
            return (Database.Instance.Query<FarmContractType>("select * from FarmContractType where fcy_id = ?", id)[0]);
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

        public static List<FarmContractType> GetByCompany(int cmpId)
        {
            var qryFarmContractsTypes = Database.Instance.Query<FarmContractType>("select * from FarmContractType where fcy_cmp_id =?  AND fcy_deleted = 0 ORDER BY fcy_order", cmpId);
            if(qryFarmContractsTypes != null)
            {
                return qryFarmContractsTypes;
            }
            return new List<FarmContractType>();
        }


        public static List<FarmContractType> GetForCompaniesBasedOnModuleAccess()
        {
            // The WHERE test on mac.mod_code drops types with no matching access row, so the LEFT
            // JOIN acts as an inner join, and a type is returned once for each matching access row
            // of its company.
            var qryFarmContractsTypes = Database.Instance.Query<FarmContractType>("select fct.* from FarmContractType  fct LEFT JOIN  ModuleAccessView  mac on fct.fcy_cmp_id = mac.cmp_id WHERE  mac.mod_code = ? AND fct.fcy_deleted = 0 ORDER BY fcy_order", "MDL-COMPANY-CONTRACT");
            if (qryFarmContractsTypes != null)
            {
                return qryFarmContractsTypes;
            }
            return new List<FarmContractType>();
        }

	}
}
