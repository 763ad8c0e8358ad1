/*
 * Turns field rows for a given field and crop year into display-ready objects.
 * GetByFieldIdAndCropYear fetches the rows and wraps each one. The constructor runs ToViewModel,
 * which copies the columns. It then fills the derived values from the shared ViewModelBag: the
 * display area comes from the configured area unit, and crop names come from looking up crop ids
 * in CodeCropTypes.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
	public class FieldInformationViewModel
	{
		public string FieldName{get;set;}
		/// <summary>
		/// The raw stored area; DisplayArea holds the same area converted to the user's unit.
		/// </summary>
		public decimal? FieldArea{get;set;}
		public decimal? DisplayArea{get;set;}
        public string FarmName{get;set;}
        public int? IntendCropId { get; set; }
		/// <summary>
		/// This is never copied from the model; it is only filled by the crop-type lookup in
		/// ToViewModel.
		/// </summary>
		public string IntendCrop{get;set;}
        public string CropDesc { get; set; }
        public string Variety { get; set; }
        public int? ActualCropId { get; set; }
        /// <summary>
        /// This is filled only from the crop-type lookup, never from a model column.
        /// </summary>
        public string ActualCrop { get; set; }
        public string ActualCropDesc { get; set; }
        public string ActualVariety { get; set; }
        public string Grade { get; set; }
        public string ActualGrade { get; set; }
		public string SoilType{get;set;}
		public string PriorCrop{get;set;}
        public string PriorCropDesc { get; set; }
		public string ContractStatus{get;set;}
		public string ContractClass{get;set;}
		public string ContractNum{get;set;}
		public string Processor{get;set;}
		public string Customer{get;set;}
		public int? PriorCropId { get; set; }
		public bool? IsPerennialCrop { get; set; }
		public bool? IsFinalSeason { get; set; }
		public int? SeasonNumber { get; set; }

		public FieldInformationViewModel()
		{}

		public FieldInformationViewModel(FieldInformationModel model)
		{
			ToViewModel(model);
		}

		/// <summary>
		/// Copies columns first and resolves names afterwards, because the lookups read the id
		/// properties set here. An unmatched id leaves its name property unchanged.
		/// </summary>
		public void ToViewModel(FieldInformationModel model)
		{
			this.FieldName = model.fld_name;
			this.FieldArea = model.fld_area;
			this.FarmName = model.frm_farm_name;
            this.IntendCropId = model.fld_intended_crop_id;
            this.CropDesc = model.fld_crop_desc;
            this.Variety = model.fld_variety;
            this.ActualCropId = model.fld_actual_crop_id;
            this.ActualCropDesc = model.fld_actual_crop_desc;
			this.ActualVariety = model.fld_actual_variety;
			this.Grade = model.fld_grade;
			this.ActualGrade = model.fld_actual_grade;
			this.SoilType = model.fld_soil_type;
			this.PriorCrop = model.fld_prior_crop;
            this.PriorCropDesc = model.fld_prior_crop_desc;
			this.ContractStatus = model.cts_name;
			this.ContractNum = model.fcn_ContractNum;
			this.Customer = model.fcn_BuyerName;
			this.ContractClass = model.fcy_name;
			this.Processor = model.fcn_DeliveryLocation;
            // This must run after FieldArea is assigned above, since the conversion reads
            // this.FieldArea and not the model.
            this.DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), this.FieldArea);
            this.PriorCropId = model.fld_prior_crop_id;
            this.IsPerennialCrop = model.fld_perennial_crop;
            this.IsFinalSeason = model.fld_final_season;
            this.SeasonNumber = model.fld_season_number;
            // The actual crop takes precedence. With ActualCropId=5 and IntendCropId=3, only
            // ActualCrop is resolved and IntendCrop stays null. IntendCrop is resolved only when
            // no actual crop id exists.
            if (this.ActualCropId.HasValue)
            {
                var cctm = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == this.ActualCropId.Value);
                if (cctm != null)
                {
                    this.ActualCrop = cctm.cct_name;
                }
            }
            else if (this.IntendCropId.HasValue)
            {
                var cctm = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == this.IntendCropId.Value);
                if (cctm != null)
                {
                    this.IntendCrop = cctm.cct_name;
                }
            }
            // PriorCrop already holds the model's text. It is overwritten only when the id matches
            // a crop type, so an unmatched id keeps that text.
            if (this.PriorCropId.HasValue)
            {
                var cctm = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == this.PriorCropId.Value);
                if (cctm != null)
                {
                    this.PriorCrop = cctm.cct_name;
                }
            }
		}

		/// <summary>
		/// Returns one view model per row, in the order the data layer returns them.
		/// </summary>
		public static List<FieldInformationViewModel> GetByFieldIdAndCropYear(int fldId, int cropYear)
		{
			return FieldInformationModel.GetByFieldIdAndCropYear(fldId, cropYear)
                .Select(x => new FieldInformationViewModel(x)).ToList();
		}

	}
}
