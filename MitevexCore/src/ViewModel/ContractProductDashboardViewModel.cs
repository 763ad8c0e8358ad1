using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The contracts of one crop and commodity on the farm dashboard, with their total volume,
    /// total value and volume-weighted average price.
    /// </summary>
    public class ContractProductDashboardViewModel
    {
        public int CropTypeId { get; set; }
        public string CropString { get; set; }
        public string CropDescription { get; set; }
        public string CropVariety { get; set; }
        public decimal TotalInventory { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal AverageWeightedPrice { get; set; }
        public string Unit { get; set; }
        public List<FarmContractViewModel> Contracts { get; set; } = new List<FarmContractViewModel>();

        /// <summary>
        /// Crop, commodity and variety joined with " - ", leaving out the empty ones.
        /// </summary>
        public string FullCommodityString
        {
            get { return string.Join(" - ", new[] { CropString, CropDescription, CropVariety }.Where(x => !string.IsNullOrEmpty(x))); }
        }

        public ContractProductDashboardViewModel(int cropTypeId, string cropString, string cropDescription, string cropVariety)
        {
            CropTypeId = cropTypeId;
            CropString = cropString;
            CropDescription = cropDescription;
            CropVariety = cropVariety;
        }
    }
}
