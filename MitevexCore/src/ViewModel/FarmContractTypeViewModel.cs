using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A contract type a company uses (a FarmContractType row).
    /// </summary>
    public class FarmContractTypeViewModel
    {
        public int Id { get; set; }
        public int CmpId { get; set; }
        public string Name { get; set; }
        public int? Order { get; set; }
        public bool IsSelected { get; set; }
        public long? FarmId { get; set; }

        public FarmContractTypeViewModel()
        {
        }

        public FarmContractTypeViewModel(FarmContractType type)
        {
            if (type != null)
            {
                Id = type.fcy_id;
                CmpId = type.fcy_cmp_id;
                Name = type.fcy_name;
                Order = type.fcy_order;
            }
        }

        /// <summary>
        /// The company's contract types that are not deleted, in their order.
        /// </summary>
        public static List<FarmContractTypeViewModel> GetByCompany(int cmpId)
        {
            return FarmContractType.GetByCompany(cmpId).Select(x => new FarmContractTypeViewModel(x)).ToList();
        }

        /// <summary>
        /// The contract types of every company that has the contracts module.
        /// </summary>
        public static List<FarmContractTypeViewModel> GetContractTypesForAllCompanies()
        {
            return FarmContractType.GetForCompaniesBasedOnModuleAccess().Select(x => new FarmContractTypeViewModel(x)).ToList();
        }

        public static List<int> GetAllIds(List<FarmContractTypeViewModel> types)
        {
            return types == null ? new List<int>() : types.Select(x => x.Id).ToList();
        }

        /// <summary>
        /// The contract types (of the companies with the contracts module) with the ids given.
        /// </summary>
        public static List<FarmContractTypeViewModel> ContractTypeViewModelList(List<int> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                return new List<FarmContractTypeViewModel>();
            }
            return GetContractTypesForAllCompanies().Where(x => ids.Contains(x.Id)).ToList();
        }
    }
}
