/*
 * Wraps a FarmFieldReport row in a flat, bindable object and builds lists of them for reports.
 * Each static query calls the matching FarmFieldReport query and converts each row through the
 * model constructor, which copies the row's values into the properties via ToViewModel. Every
 * constructor starts with an empty items list and IsSelected false, so a new instance is ready to
 * gather child rows or be bound to a selection control.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel {
    public class FarmFieldReportViewModel : IReportModel {
        #region Properties
        private FarmFieldReport model { get; set; }

        public int Id { get; set; }

        public int? CropYear { get; set; }

        public DateTime? Date { get; set; }

        public string Stage { get; set; }

        public int? FieldId { get; set; }

        public string FieldName { get; set; }

        public decimal? NumAcres { get; set; }

        public string IntendedCrop { get; set; }

        public string Variety { get; set; }

        public string CropDesc { get; set; }

        public string FarmName { get; set; }

        public bool IsSelected { get; set; }

        public int? BinId { get; set; }

        public int? FieldReportViewId { get; set; }

        public string BinDescription { get; set; }

        public string BinLocationDescription { get; set; }

        public string BinCode { get; set; }

        /// <summary>
        /// Every constructor sets this to an empty list, so callers can add child entries without
        /// checking for null.
        /// </summary>
        public List<FarmFieldReportViewModel> items { get; set; }

        public string Title { get; set; }
        #endregion
        #region Constructors

        public FarmFieldReportViewModel() { 
            items = new List<FarmFieldReportViewModel>();
            IsSelected = false;
        }

        /// <summary>
        /// Used for a titled group entry; the data properties keep their defaults until set by
        /// hand.
        /// </summary>
        public FarmFieldReportViewModel(string title) {
            Title = title;
            items = new List<FarmFieldReportViewModel>();
            IsSelected = false;
        }

        /// <summary>
        /// The farmId argument is passed on as the first argument of
        /// FarmFieldReport.GetByFieldIdAndCropYear unchanged.
        /// </summary>
        public static List<FarmFieldReportViewModel> GetByFieldIdAndCropYear(int farmId, int cropYear) {
            var result = FarmFieldReport.GetByFieldIdAndCropYear(farmId, cropYear);

            // A null result and an empty result are both turned into a new empty list, so callers
            // of these three queries get a list back, not null.
            if(result != null && result.Count > 0) {
                return result.Select(x => new FarmFieldReportViewModel(x)).ToList();
            }

            return new List<FarmFieldReportViewModel>();
        }

        public static List<FarmFieldReportViewModel> GetStorageRiskAssessmentByFarmIdAndCropYear(int farmId, int cropYear) {
            var result = FarmFieldReport.GetStorageRiskAssessmentByFarmIdAndCropYear(farmId, cropYear);

            if(result != null && result.Count > 0) {
                return result.Select(x => new FarmFieldReportViewModel(x)).ToList();
            }

            return new List<FarmFieldReportViewModel>();
        }

        public static List<FarmFieldReportViewModel> GetFieldRiskAssessmentByFarmIdAndCropYear(int farmId, int cropYear) {
            var result = FarmFieldReport.GetFieldRiskAssessmentByFarmIdAndCropYear(farmId, cropYear);

            if(result != null && result.Count > 0) {
                return result.Select(x => new FarmFieldReportViewModel(x)).ToList();
            }

            return new List<FarmFieldReportViewModel>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so items exists before the model's values
        /// are copied in.
        /// </summary>
        public FarmFieldReportViewModel(FarmFieldReport model) : this() {
            this.model = model;
            IsSelected = false;
            ToViewModel(model);
        }

        /// <summary>
        /// Public, so an existing instance can be refilled from another row; a null model leaves
        /// every property as it was instead of clearing it.
        /// </summary>
        public void ToViewModel(FarmFieldReport model) {
            if(model != null) {
                Id = model.frp_id;
                CropYear = model.frp_crop_year;
                Date = model.frp_date;
                FieldId = model.frp_fld_id;
                FieldName = model.fld_name;
                NumAcres = model.fld_num_acres;
                IntendedCrop = model.fld_intended_crop;
                Variety = model.fld_variety;
                CropDesc = model.fld_crop_desc;
                Stage = model.frp_stage;
                FarmName = model.gfm_farm_name;
                // The bin values are nullable and are copied as they are, so a row without a bin
                // keeps them null.
                BinId = model.frp_fbn_id;
                FieldReportViewId = model.frp_frv_id;
                BinDescription = model.fbn_Description;
                BinLocationDescription = model.fbn_LocationDescription;
                BinCode = model.fbn_Code;
            }
        }
        #endregion
    }
}
