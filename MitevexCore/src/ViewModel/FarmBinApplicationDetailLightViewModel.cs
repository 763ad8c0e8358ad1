using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One product of a treatment applied to a bin, as the bin's list of applications shows it
    /// (a FarmBinApplicationDetailLight row): the application, its lot, the product and when.
    /// </summary>
    public class FarmBinApplicationDetailLightViewModel : ISearchable
    {
        public int Id { get; set; }
        public int FarmBinId { get; set; }
        public int CropYear { get; set; }
        public string LotNumber { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public DateTime StartDateTime { get; set; }
        public bool IsSelected { get; set; }

        public string DisplayValue1 { get { return StartDateTime.ToString("ddd, MMM. dd"); } }
        public string DisplayValue2 { get { return ProductName; } }
        public string DisplayValue3 { get { return LotNumber; } }
        public DateTime? SearchDate { get { return StartDateTime; } }

        public FarmBinApplicationDetailLightViewModel()
        {
        }

        public FarmBinApplicationDetailLightViewModel(FarmBinApplicationDetailLight model)
        {
            Id = model.fbd_id;
            FarmBinId = model.fbd_fbn_id;
            CropYear = model.fbd_crop_year;
            LotNumber = model.fbd_lot_number;
            ProductId = model.fbp_id;
            ProductName = model.pst_name;
            StartDateTime = model.fbd_datetime_start;
        }

        /// <summary>
        /// The bin's applications in the crop year, one row per product applied.
        /// </summary>
        public static List<FarmBinApplicationDetailLightViewModel> GetByFarmBinId(int farmBinId, int cropYear)
        {
            return (FarmBinApplicationDetailLight.GetByFarmBinId(farmBinId, cropYear) ?? new List<FarmBinApplicationDetailLight>())
                .Select(x => new FarmBinApplicationDetailLightViewModel(x)).ToList();
        }

        /// <summary>
        /// Deletes the application: its products, then the application itself.
        /// </summary>
        public void Delete()
        {
            foreach (var product in FarmBinApplicationProduct.GetByApplicationDetailId(Id) ?? new List<FarmBinApplicationProduct>())
            {
                product.Delete();
            }
            new FarmBinApplicationDetailViewModel { Id = Id }.Delete();
        }
    }
}
