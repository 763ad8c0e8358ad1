/*
 * Builds a screen-facing view of one farm commodity record and writes edits back to it.
 * ToViewModel copies the stored FarmCommodity fields, then fills display text and units from the
 * session lookup lists in ViewModelBag. The expanded path also loads the last futures price and
 * field info and derives expected production, gross revenue and change. FromViewModel runs the
 * reverse copy, and Insert, Update and Delete hand the kept model to the data layer. Stored areas
 * are kept in database units, and the Display* areas are converted through the session area unit
 * in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FarmCommodityViewModel : IViewModel, ISearchable
	{
		/// <summary>
		/// The record this instance maps to; Update and Delete need it set by a constructor, Get or
		/// a prior Insert, or they throw on null.
		/// </summary>
		private IDataModel model { get; set; }
		public int Id { get; set; }
		public int FrmId { get; set; }
		public int CropYear { get; set; }
		public int CropId { get; set; }
		public string Description { get; set; }
		public decimal? PriceLow { get; set; }
		public decimal? PriceHigh { get; set; }
		public decimal? PriceIncrement { get; set; }
		public decimal? YieldLow { get; set; }
		public decimal? YieldHigh { get; set; }
		public decimal? YieldIncrement { get; set; }
		public string FutSymbol { get; set; }
		public decimal? PriceBudgeted { get; set; }
		public decimal? YieldBudgeted { get; set; }
		public int? YumId { get; set; }
		public int? YumCmpId { get; set; }
		public int? CsuId { get; set; }
		public decimal? AreaBudgeted { get; set; }
		public string Color { get; set; }
		public int? CsuIdFutures { get; set; }
		public int? CsuIdBudgeted { get; set; }
		public int? CsuIdDefault { get; set; }
		public decimal? Basis { get; set; }
		public string CropString { get; set; }
		public decimal? FChange;
		public decimal? ActualYield;
		public decimal? ActualArea;
		public decimal? DisplayActualArea;
		public decimal? ExpProduction;
		public decimal? GrossRevenue;
		public decimal? Change;
		/// <summary>
		/// Stays "bu" unless YumId is set, in which case ToViewModel derives it from the yield rate
		/// unit.
		/// </summary>
		public string YieldUnitOfMeasureString = "bu";
		public string YieldUnitString;
		public string SellingUnitString;
		public string FuturesUnit;
		public string BudgetUnit;
		public bool IsFullyHarvested = false;
		public bool HasFieldsAssigned = false;
		public bool NeedsConvert = false;
		public bool HasFuturesSymbol = false;
		public decimal? BushelToTonne;

		public FuturesPriceLast FLast;

		public string DisplayValue1 { get { return ""; } } 
		public string DisplayValue2 { get { return ""; } }
        public string DisplayValue3 { get { 
				if(!string.IsNullOrEmpty(Description)) {
					return CropString + " - " + Description;
				} else {
					return CropString;
				}
			}
		}
		public DateTime? SearchDate { get { return DateTime.Now; } }
		public bool IsChecked = false;
		public bool IsSelected { get; set; }

		public decimal? DisplayAreaBudgeted { get; set;} 

        public FarmCommodityViewModel() { }

        public FarmCommodityViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;

            ToViewModel(model);
        }

        public FarmCommodityViewModel(IDataModel model, bool expanded)
        {
            IsSelected = false;

			this.model = model;

			ToViewModel(model, expanded);
		}

        /// <summary>
        /// Does nothing unless model is a FarmCommodity, so any other or null model leaves every
        /// property as it was.
        /// </summary>
        public void ToViewModel(IDataModel model) {
			var mdl = model as FarmCommodity;
     
			if (mdl != null) {
				Id = mdl.fcm_id;
				FrmId = mdl.fcm_frm_id;
				CropYear = mdl.fcm_crop_year;
				CropId = mdl.fcm_crop_id;
				Description = mdl.fcm_description;
				PriceLow = mdl.fcm_price_low;
				PriceHigh = mdl.fcm_price_high;
				PriceIncrement = mdl.fcm_price_increment;
				YieldLow = mdl.fcm_yield_low;
				YieldHigh = mdl.fcm_yield_high;
				YieldIncrement = mdl.fcm_yield_increment;
                FutSymbol = mdl.fcm_fut_symbol;
				PriceBudgeted = mdl.fcm_price_budgeted;
				YieldBudgeted = mdl.fcm_yield_budgeted;
				YumId = mdl.fcm_yum_id;
				YumCmpId = mdl.fcm_yum_cmp_id;
				CsuId = mdl.fcm_csu_id;
				AreaBudgeted = mdl.fcm_area_budgeted;
				Color = mdl.fcm_color;
				CsuIdFutures = mdl.fcm_csu_id_futures;
				CsuIdBudgeted = mdl.fcm_csu_id_budgeted;
				CsuIdDefault = mdl.fcm_csu_id_default;
				Basis = mdl.fcm_basis;

                // Reflects only the stored symbol; the crop default filled in below does not
                // change this flag.
                if(!String.IsNullOrEmpty(FutSymbol))
                    HasFuturesSymbol = true;
                else
                {
                    HasFuturesSymbol = false;
                }

				// The crop lookup supplies the name, the bushel-to-tonne factor used by every
				// later unit conversion, and defaults for an empty color or futures symbol.
				if(CropId != 0) {
					var crop = ViewModelBag.GetSessionCodeCropTypes().FirstOrDefault(x => x.cct_id == CropId);
					if(crop != null) {
						CropString = crop.cct_name;
						BushelToTonne = crop.cct_bushel_to_tonne;
					}

                    if(crop != null && String.IsNullOrEmpty(Color))
                        Color = crop.cct_default_map_color;

                    if (crop != null && String.IsNullOrEmpty(FutSymbol))
                        FutSymbol = crop.cct_futures_symbol;
				}
				 
				if(CsuId != null) {
					var csu = ViewModelBag.GetSessionFarmCommoditySaleUnits().FirstOrDefault(x => x.csu_id == CsuId);
					if(csu != null) {
						SellingUnitString = csu.csu_abbreviation;
					} else {
						SellingUnitString = "bu";
					}
				}

				if(YumId != null) {
					var yum = ViewModelBag.GetSessionYieldUnitsOfMeasure().FirstOrDefault(x => x.Id == YumId);
					if(yum != null) {
						YieldUnitString = yum.yum_abbreviation;
					} else {
						YieldUnitString = "bu/ac";
					}
					// Turns a rate unit such as bushels per acre into its quantity unit; later
					// production conversions treat this as the source unit.
					YieldUnitOfMeasureString = ProductRate.UnitOfMeasureFromRateUnit(YieldUnitString);
				}

				// FuturesUnit and BudgetUnit always end up non-null here, which the expanded path
				// relies on when it calls ToUpper on them.
				if(CsuIdFutures != null) {
					var csu = ViewModelBag.GetSessionFarmCommoditySaleUnits().FirstOrDefault(x=> x.Id == CsuIdFutures.Value);
					if(csu != null) {
						FuturesUnit = csu.csu_abbreviation;
					} else {
						FuturesUnit = "Bu";
					}
				} else {
					// we need to set a default
					FuturesUnit = "Bu";
				}

				if(CsuIdBudgeted != null) {
					var csu = ViewModelBag.GetSessionFarmCommoditySaleUnits().FirstOrDefault(x=> x.Id == CsuIdBudgeted);
					if(csu != null) {
						BudgetUnit = csu.csu_abbreviation;
					} else {
						BudgetUnit = "Bu";
					}
				} else {
					// we need to set a default
					BudgetUnit = "Bu";
				}

                // Runs after the crop default, so a symbol taken from the crop also applies; when
                // the symbol's unit is found, it overrides CsuIdFutures and FuturesUnit set above.
                if (!String.IsNullOrEmpty(FutSymbol))
                {
                    FuturesSymbol sym = FuturesSymbol.GetBySymbol(FutSymbol);
					if(sym != null) {
						var csu = ViewModelBag.GetSessionFarmCommoditySaleUnits().FirstOrDefault(x=>x.Id == sym.fut_csu_id);	
						if(csu != null) {
							CsuIdFutures = sym.fut_csu_id;
							FuturesUnit = csu.csu_abbreviation;
						}
					}
                }

				// Must come after AreaBudgeted is copied, since the display area is derived from
				// it.
				ConvertDisplayAreaBudgeted();
			}
        }

        /// <summary>
        /// Builds on the plain mapping, so the units, BushelToTonne and DisplayAreaBudgeted set
        /// there are already in place for the calculations.
        /// </summary>
        public void ToViewModel(IDataModel model, bool expanded)
        {
            ToViewModel(model);
			if(model != null && expanded) {
				if(!String.IsNullOrEmpty(FutSymbol))
				{
					FLast = FuturesPriceLast.GetBySymbol(FutSymbol);
				}

				// With no price row, the budgeted price stands in, change is zero, and no basis is
				// added.
				if(FLast == null){
					FLast = new FuturesPriceLast() { fup_last = PriceBudgeted.GetValueOrDefault(0M) }; 
					FChange = 0M;
				} else {
					// A unit on the price row takes precedence over the one chosen in the plain
					// mapping.
					if(FLast.fut_csu_id != null) {
						var csu = ViewModelBag.GetSessionFarmCommoditySaleUnits().FirstOrDefault(x=> x.csu_id == FLast.fut_csu_id.Value);
						if(csu != null)
						{
							FuturesUnit = csu.csu_abbreviation;
						} else {
							FuturesUnit = "bu";
						}
					}

					// Unit names are compared case-insensitively; without a crop factor, prices
					// stay in the futures unit.
					if(FuturesUnit.ToUpper() != BudgetUnit.ToUpper() && BushelToTonne != null)
					{
						NeedsConvert = true;
						FLast.fup_last = Unit.Convert(BudgetUnit, FuturesUnit,FLast.fup_last.GetValueOrDefault(0M), null,BushelToTonne.Value);
						FLast.fup_previous = Unit.Convert(BudgetUnit, FuturesUnit,FLast.fup_previous.GetValueOrDefault(0M), null,BushelToTonne.Value); 
					}

					// Change is taken before basis is added, so basis shifts the price but not the
					// change: last 5.20, previous 5.10 and basis -0.30 give FChange 0.10 and a
					// last price of 4.90.
					FChange = (FLast.fup_last.GetValueOrDefault(0M) - FLast.fup_previous.GetValueOrDefault(0M));

                    FLast.fup_last = FLast.fup_last + Basis.GetValueOrDefault(0M);
				}

                var fcfi = FarmCommodityFieldInfo.GetByCommodityId(Id);

				ActualYield = fcfi.TargetYield;
				ActualArea = fcfi.ActualArea;
				ConvertDisplayActualArea();
				IsFullyHarvested = fcfi.IsFullyHarvested;
				HasFieldsAssigned = fcfi.HasFieldsAssigned;

				// Assigned fields use their target yield and actual area; otherwise the budgeted
				// yield and area are used. In this branch a null yield or area makes production
				// null, while the budgeted branch treats nulls as zero.
				if(HasFieldsAssigned)
				{
					ExpProduction = fcfi.TargetYield * DisplayActualArea;
					if(BudgetUnit.ToUpper() != YieldUnitOfMeasureString.ToUpper() && BushelToTonne != null)
					{
						ExpProduction = Unit.Convert(YieldUnitOfMeasureString,BudgetUnit, ExpProduction.GetValueOrDefault(0M), null,BushelToTonne.Value);
					}
				} else {
					ExpProduction = (YieldBudgeted.GetValueOrDefault(0M)*DisplayAreaBudgeted.GetValueOrDefault(0M)); 
					if(BudgetUnit.ToUpper() != YieldUnitOfMeasureString.ToUpper() && BushelToTonne != null)
					{
						ExpProduction = Unit.Convert(YieldUnitOfMeasureString,BudgetUnit, ExpProduction.GetValueOrDefault(0M), null,BushelToTonne.Value);
					}
				}

				// Example: yield 50 over 100 area units gives 5000; at 4.90 that is 24500 revenue,
				// and a 0.10 change gives 500.
				GrossRevenue = ExpProduction * FLast.fup_last;
				Change = FChange * ExpProduction;
			}
		}

        /// <summary>
        /// Converts the display area to database units first, so an edited DisplayAreaBudgeted is
        /// what gets stored; derived and display-only values are not written back.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
			var mdl = model as FarmCommodity;
            if (mdl != null)
            {
				ConvertDbAreaBudgeted();

				mdl.fcm_id=Id;
				mdl.fcm_frm_id=FrmId;
				mdl.fcm_crop_year=CropYear;
				mdl.fcm_crop_id=CropId;
				mdl.fcm_description=Description;
				mdl.fcm_price_low=PriceLow;
				mdl.fcm_price_high=PriceHigh;
				mdl.fcm_price_increment=PriceIncrement;
				mdl.fcm_yield_low=YieldLow;
				mdl.fcm_yield_high=YieldHigh;
				mdl.fcm_yield_increment=YieldIncrement;
				mdl.fcm_fut_symbol=FutSymbol;
				mdl.fcm_price_budgeted=PriceBudgeted;
				mdl.fcm_yield_budgeted=YieldBudgeted;
				mdl.fcm_yum_id=YumId;
				mdl.fcm_yum_cmp_id=YumCmpId;
				mdl.fcm_csu_id=CsuId;
				mdl.fcm_color=Color;
				mdl.fcm_area_budgeted=AreaBudgeted;
				mdl.fcm_csu_id_futures=CsuIdFutures;
				mdl.fcm_csu_id_budgeted=CsuIdBudgeted;
				mdl.fcm_csu_id_default=CsuIdDefault;
				mdl.fcm_basis=Basis;
            }
        }
        
		public IDataModel FromViewModel()
        {
            FarmCommodity mdl = new FarmCommodity();
            FromViewModel(mdl);
            return mdl;
        }

		public void Get(int Id)
        {
            // Replaces the kept model, so later Update and Delete act on the loaded record.
            model = new FarmCommodity().Get(Id);
            ToViewModel(model);
        }

		/// <summary>
		/// Returns null, not an empty list, when nothing is found.
		/// </summary>
		public static List<FarmCommodityViewModel> GetAll()
        {
			var result = FarmCommodity.GetAll();

			if (result != null && result.Count > 0)
            {
				return result.Select(x => new FarmCommodityViewModel(x)).ToList();
            }
            return null;
        }

		public static List<FarmCommodityViewModel> GetAllForFarmAndYear(int farmId, int year)
        {
			var result = FarmCommodity.GetAllForFarmAndYear(farmId, year);

			if (result != null && result.Count > 0)
			{
				// Sorted by crop name, which is only known after the constructor's crop lookup.
				return result.Select(x => new FarmCommodityViewModel(x)).OrderBy(x=>x.CropString).ToList();
			}
			return null;
        }

		public static List<FarmCommodityViewModel> GetAllForFarmAndYearExpanded(int farmId, int year)
		{
			var result = FarmCommodity.GetAllForFarmAndYear(farmId, year);
 
			if (result != null && result.Count > 0)
			{
				return result.Select(x => new FarmCommodityViewModel(x,true)).OrderBy(x=>x.CropString).ToList();
			}
			// Unlike the non-expanded lookup, this returns an empty list when nothing is found.
			return new List<FarmCommodityViewModel>();
		}

		public void Insert()
        {
            // A new instance without a model gets a fresh record here, so Insert works on a view
            // model built with the parameterless constructor.
            if (model == null)
            {
				model = new FarmCommodity();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        public void Delete() 
        {
            model.Delete();
        }

        public void ConvertDbAreaBudgeted()
        {
            AreaBudgeted = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(),DisplayAreaBudgeted);
        }

        public void ConvertDisplayAreaBudgeted()
        {
            DisplayAreaBudgeted = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), AreaBudgeted);
        }

        public void ConvertDisplayActualArea()
        {
            DisplayActualArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), ActualArea);
        }
    }
}
