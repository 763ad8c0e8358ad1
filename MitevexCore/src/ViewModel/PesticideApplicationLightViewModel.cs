using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A pesticide applied in the farm's work orders (a PesticideApplicationLight row: the
    /// pesticide id and name), as the work order filter lists it.
    /// </summary>
    public class PesticideApplicationLightViewModel : IFilterInterface
    {
        public int? PesticideId { get; set; }
        public string PesticideName { get; set; }

        public PesticideApplicationLightViewModel()
        {
        }

        public PesticideApplicationLightViewModel(PesticideApplicationLight light)
        {
            PesticideId = light.pta_pst_id;
            PesticideName = light.pst_name;
        }

        #region IFilterInterface
        public int FilterID => PesticideId ?? 0;

        public string FilterDisplayValue => PesticideName;
        #endregion

        /// <summary>
        /// The pesticides applied in work order sessions on the farm's fields (of the crop year,
        /// when one is given), sorted by name.
        /// </summary>
        public static List<PesticideApplicationLightViewModel> GetAllPesticidesForWorkOrder(int farmId, int? cropYear)
        {
            return (PesticideApplicationLight.GetAllPesticidesForWorkOrder(farmId, cropYear) ?? new List<PesticideApplicationLight>())
                .Select(x => new PesticideApplicationLightViewModel(x)).ToList();
        }
    }
}
