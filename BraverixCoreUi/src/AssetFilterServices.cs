using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Braverix.CoreUi
{
	/// <summary>The contract types a farm's fields can be filtered by.</summary>
	public interface IContractTypeService
	{
		Task<List<FarmContractTypeViewModel>> GetByFarmId(long? farmId, int cropYear, bool allCompanies);
	}

	/// <summary>The asset groups of the given farms.</summary>
	public interface IAssetGroupService
	{
		Task<List<AssetGroup>> GetByFarmIds(List<long?> farmIds, int cropYear, long userId, bool isUserDetected);
	}

	/// <summary>The asset types the given farms' assets can have.</summary>
	public interface IAssetTypeService
	{
		Task<List<AssetType>> GetByFarmIds(List<long?> farmIds, int cropYear);
	}

	/// <summary>
	/// Contract types from the local database: those of every company, or of the farm's company.
	/// </summary>
	public class ContractTypeService : IContractTypeService
	{
		public Task<List<FarmContractTypeViewModel>> GetByFarmId(long? farmId, int cropYear, bool allCompanies)
		{
			return Task.Run(() =>
			{
				if (allCompanies)
					return FarmContractTypeViewModel.GetContractTypesForAllCompanies() ?? new List<FarmContractTypeViewModel>();
				var farm = new FarmMasterViewModel();
				if (farmId.HasValue)
					farm.Get((int)farmId.Value);
				if (farm.CmpId == null || !ModuleAccessView.CheckAccess("MDL-COMPANY-CONTRACT", (int)(farmId ?? 0), farm.CmpId.Value))
					return new List<FarmContractTypeViewModel>();
				return FarmContractTypeViewModel.GetByCompany(farm.CmpId.Value) ?? new List<FarmContractTypeViewModel>();
			});
		}
	}

	/// <summary>
	/// Asset groups from the local database, each group once, for every farm given.
	/// </summary>
	public class AssetGroupService : IAssetGroupService
	{
		public Task<List<AssetGroup>> GetByFarmIds(List<long?> farmIds, int cropYear, long userId, bool isUserDetected)
		{
			return Task.Run(() =>
			{
				var groups = new List<AssetGroup>();
				foreach (var farmId in farmIds.Where(id => id.HasValue).Distinct())
				{
					var farmGroups = AssetGroup.GetAll((int)farmId.Value);
					if (farmGroups != null)
						groups.AddRange(farmGroups.Where(g => !groups.Any(x => x.ag_id == g.ag_id)));
				}
				return groups;
			});
		}
	}

	/// <summary>
	/// Asset types from the local database (the type list is shared by all farms).
	/// </summary>
	public class AssetTypeService : IAssetTypeService
	{
		public Task<List<AssetType>> GetByFarmIds(List<long?> farmIds, int cropYear)
		{
			return Task.Run(() => AssetType.GetAll() ?? new List<AssetType>());
		}
	}
}
