/*
 * Wraps one harvest record for display and editing: it copies the stored record's fields in,
 * formats them as text, and writes them back to a record for saving. Area is kept twice. Area
 * holds the stored value and DisplayArea holds the same value in the current area unit.
 * ToViewModel fills DisplayArea from Area, and FromViewModel recomputes Area from DisplayArea
 * before copying out. Insert, Update and Delete go through the model field, which is set by the
 * data-model constructor, Get, Insert or UpdateViewModel. GetFieldHarvestData fills a new record
 * from a finished session, converting its price, quantity and yield into the commodity's harvest
 * units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FieldHarvestDataViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The loaded or created record that Insert, Update, UpdateViewModel and Delete act on; the
        /// parameterless constructor leaves it null.
        /// </summary>
        IDataModel model { get; set; }

        public int Id { get; set; }
        public int CropYear { get; set; }
        public int FldId { get; set; }
        public DateTime? Date { get; set; }
        public decimal? Yield { get; set; }
        public int? Units { get; set; }
        public int? Moisture { get; set; }
        public decimal? Price { get; set; }
        public int? SecondCrop { get; set; }
        public decimal? Area { get; set; }


        public string Comments { get; set; }
        public decimal? TotalYield { get; set; }
        public string TotalYieldUnit { get; set; }
        public int? SedId { get; set; }
        public long? SessionId { get; set; }


        /// <summary>
        /// Caches the abbreviation found by UnitsString; once it is set it is returned even if
        /// Units later changes.
        /// </summary>
        private string unitString = "";

        /// <summary>
        /// Text form of Price for input fields; a null Price reads as "0.00".
        /// </summary>
        public string PriceString
        {
            get
            {
                if (Price != null)
                {
                    return Price.Value.ToString();
                }

                return "0.00";
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    decimal result = 0.0M;

                    // Spaces are stripped before parsing, so "1 250.50" becomes 1250.50;
                    // unparseable text leaves result at zero, so Price becomes 0 rather than null.
                    decimal.TryParse(value.Replace(" ", ""), out result);

                    Price = result;
                }
                else
                {
                    Price = decimal.Zero;
                }
            }
        }


        public decimal? DisplayArea { get; set; }

        public string UnitsString
        {
            get
            {
                if (!string.IsNullOrEmpty(unitString))
                {
                    return unitString;
                }

                if (Units != null)
                {
                    // Looks up the abbreviation for the Units id in the shared list of yield
                    // units; an unknown id gives "" and caches nothing.
                    YieldUnitsOfMeasure yum = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.Id == Units);

                    if (yum != null)
                    {
                        unitString = yum.yum_abbreviation;

                        return unitString;
                    }

                    return "";
                }

                return "";
            }
        }

        public string DisplayValue1
        {
            get
            {
                if (Date != null)
                {
                    return Date.Value.ToString("ddd, MMM. dd");
                }

                return "";
            }
        }

        public string DisplayValue2
        {
            get
            {
                if (Yield != null)
                {
                    // Format "N" adds group separators and the culture's default decimals,
                    // followed by a space and the unit abbreviation.
                    return Yield.Value.ToString("N") + " " + UnitsString;
                }

                return "";
            }
        }

        public string DisplayValue3
        {
            get
            {
                if (Price != null)
                {
                    // For Price 1234.5 this gives the farm's currency symbol, a space and
                    // "1,234.50".
                    return string.Format("{0} {1:#,##0.00}", ViewModelBag.GetCurrentFarmCurrencySymbol(), Price.Value);
                }

                return "";
            }
        }

        public DateTime? SearchDate
        {
            get { return Date; }
        }


        public FieldHarvestDataViewModel()
        {
            
        }


        public FieldHarvestDataViewModel(IDataModel model)
        {
            this.model = model;

            // Copies the record in straight away, so DisplayArea is ready once construction
            // finishes.
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Any model that is not a FieldHarvestData is ignored and leaves every property
            // unchanged.
            FieldHarvestData fhd = model as FieldHarvestData;

            if (fhd != null)
            {
                Id = fhd.fhd_id;
                CropYear = fhd.fhd_crop_year;
                FldId = fhd.fhd_fld_id;
                Date = fhd.fhd_date;
                Yield = fhd.fhd_yield;
                Units = fhd.fhd_units;
                Moisture = fhd.fhd_moisture;
                Price = fhd.fhd_price;
                SecondCrop = fhd.fhd_second_crop;
                Area = fhd.fhd_area;
                Comments = fhd.fhd_comments;
                TotalYield = fhd.fhd_total_yield;
                TotalYieldUnit = fhd.fhd_total_yield_unit;
                SedId = fhd.fhd_sed_id;
                SessionId = fhd.fhd_ssn_id;
                // Must run after Area is copied, because DisplayArea is derived from it.
                ConvertDisplayArea();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            FieldHarvestData fhd = model as FieldHarvestData;

            if (fhd != null)
            {
                // Runs first and overwrites Area from DisplayArea, so area edits must be made to
                // DisplayArea or they are lost on save.
                ConvertDbArea();

                fhd.fhd_id = Id;
                fhd.fhd_crop_year = CropYear;
                fhd.fhd_fld_id = FldId;
                fhd.fhd_date = Date;
                fhd.fhd_yield = Yield;
                fhd.fhd_units = Units;
                fhd.fhd_moisture = Moisture;
                fhd.fhd_price = Price;
                fhd.fhd_second_crop = SecondCrop;
                fhd.fhd_area = Area;
                fhd.fhd_comments = Comments;
                fhd.fhd_total_yield = TotalYield;
                fhd.fhd_total_yield_unit = TotalYieldUnit;
                fhd.fhd_sed_id = SedId;
                fhd.fhd_ssn_id = SessionId;
            }
        }

        public IDataModel FromViewModel()
        {
            FieldHarvestData fhd = new FieldHarvestData();

            FromViewModel(fhd);

            return fhd;
        }


        /// <summary>
        /// Loads the record by id and keeps it in model, so a later Update writes back to that same
        /// record.
        /// </summary>
        public void Get(int Id)
        {
            model = new FieldHarvestData().Get(Id);

            ToViewModel(model);
        }


        public static List<FieldHarvestDataViewModel> GetAllByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            List<FieldHarvestData> hds = FieldHarvestData.GetAllByFieldAndYear(fieldId, cropYear);
            if (hds.Count > 0)
            {
                return hds.Select(x => new FieldHarvestDataViewModel(x)).ToList();
            }

            // No matches give an empty list here, while GetBySessionId gives null when the data
            // layer returns null.
            return new List<FieldHarvestDataViewModel>();
        }


        public static List<FieldHarvestDataViewModel> GetBySessionId(long sessionId)
        {
            List<FieldHarvestData> hds = FieldHarvestData.GetBySessionId(sessionId);

            if (hds != null)
            {
                return hds.Select(x => new FieldHarvestDataViewModel(x)).ToList();
            }

            return null;
        }

        #region HelperMethods

        /// <summary>
        /// The copy leaves out Id, SedId and SessionId, so they keep their defaults in the clone.
        /// </summary>
        public FieldHarvestDataViewModel Clone()
        {
            return new FieldHarvestDataViewModel()
            {
                CropYear = CropYear,
                FldId = FldId,
                Date = Date,
                Yield = Yield,
                Units = Units,
                Moisture = Moisture,
                Price = Price,
                SecondCrop = SecondCrop,
                Area = Area,
                DisplayArea = DisplayArea,
                Comments = Comments,
                TotalYield = TotalYield,
                TotalYieldUnit = TotalYieldUnit,
            };
        }

        /// <summary>
        /// Returns true as soon as any of the listed fields differs, and false otherwise; Date,
        /// TotalYieldUnit, SedId and SessionId are not compared.
        /// </summary>
        public bool Compare(FieldHarvestDataViewModel target)
        {
            bool changed = false;

            if (target.CropYear != CropYear)
                return true;
            if (target.FldId != FldId)
                return true;
            if (target.Yield != Yield)
                return true;
            if (target.Units != Units)
                return true;
            if (target.Moisture != Moisture)
                return true;
            if (target.Price != Price)
                return true;
            if (target.SecondCrop != SecondCrop)
                return true;
            if (target.Area != Area)
                return true;
            if (target.Comments != Comments)
                return true;
            if (target.TotalYield != TotalYield)
                return true;

            return changed;
        }

        public bool YieldsUnitsCompare(string avgYieldUnit, string totalYieldUnit)
        {
            // Maps the average-yield rate unit to its base unit and compares it with the
            // total-yield unit using ordinal, case-sensitive string equality.
            var uomfromYielduomFromRateuom = ProductRate.UnitOfMeasureFromRateUnit(avgYieldUnit);
            if (uomfromYielduomFromRateuom == totalYieldUnit)
                return true;

            return false;
        }
        #endregion

        #region SQLite

        public void Insert()
        {
            if (model == null)
                model = new FieldHarvestData();

            // New rows get the next negative id from the local database, and CropYear and FldId
            // are then overwritten from the current shared selection.
            Id = Database.Instance.GetNextNegativeId("FieldHarvestData", "fhd_id");
            CropYear = ViewModelBag.CropYear;
            FldId = ViewModelBag.FieldDetailId;

            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // Does nothing when no record has been loaded or created.
            if (model != null)
            {
                FromViewModel(model);
                model.Update();
            }
        }

        public void UpdateViewModel()
        {
            // Unlike Insert, a missing model is created and then passed to Update, not Insert, and
            // its id comes from Id as it stands.
            if (model == null)
                model = new FieldHarvestData();

            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            if (model != null)
            {
                model.Delete();
            }
        }

        #endregion


        #region Conversion

        public void ConvertDbArea()
        {
            // Turns DisplayArea, given in the current area unit, back into the stored area value.
            Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
        }

        public void ConvertDisplayArea()
        {
            DisplayArea =Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
        }

        #endregion


        #region Misc

        /// <summary>
        /// Copies every field back from o, Id, SedId and SessionId included; a null o changes
        /// nothing, and model and the cached unit text are left alone.
        /// </summary>
        public void Revert(FieldHarvestDataViewModel o)
        {
            if (o != null)
            {
                Id = o.Id;
                CropYear = o.CropYear;
                FldId = o.FldId;
                Date = o.Date;
                Yield = o.Yield;
                Units = o.Units;
                Moisture = o.Moisture;
                Price = o.Price;
                SecondCrop = o.SecondCrop;
                Area = o.Area;
                DisplayArea = o.DisplayArea;
                Comments = o.Comments;
                TotalYield = o.TotalYield;
                TotalYieldUnit = o.TotalYieldUnit;
                SedId = o.SedId;
                SessionId = o.SessionId;
            }
        }

        /// <summary>
        /// Sets Units and TotalYieldUnit only when the commodity for this field's crop and farm has
        /// a harvest unit and the field detail supplies a matching yield unit; otherwise both stay
        /// as they were.
        /// </summary>
        public void FillDefaultUnits()
        {
            FieldDetailViewModel currentFieldDetail = ViewModelBag.GetSessionFieldDetails(this.FldId, this.CropYear);
            OrganizationCommodity orgCommodity = OrganizationCommodity.GetByMasterCropId(currentFieldDetail.FoundCropId, currentFieldDetail.FrmId);

            if (orgCommodity != null)
            {
                if (orgCommodity.HarvestUofMID != null)
                {
                    UnitOfMeasure harvestUnit = UnitOfMeasure.GetByAbbrev(orgCommodity.HarvestAbbrev);

                    YieldUnitsOfMeasure crossWalkYum = currentFieldDetail.GetHarvestYieldUnit();

                    if (crossWalkYum != null)
                    {
                        this.Units = crossWalkYum.Id;
                        this.TotalYieldUnit = harvestUnit.Abbrev.GetUnitOfMeasureToYieldUnit();
                    }
                }
            }
        }

        public void GetFieldHarvestData(SessionHarvest sessionHarvest, SessionViewModel currentSession)
        {
            CropYear = currentSession.CropYear;
            FldId = currentSession.FldId;
            Date = currentSession.EndDateTimeLocal;
            // Moisture is rounded to a whole number by Convert.ToInt32.
            Moisture = Convert.ToInt32(sessionHarvest.snh_moisture);
            SessionId = currentSession.ID;
            DisplayArea = currentSession.DisplayArea;
            Area = currentSession.Area;
            Comments = currentSession.Notes;

            FieldDetailViewModel currentFieldDetail = ViewModelBag.GetSessionFieldDetails(this.FldId, this.CropYear);
 
            OrganizationCommodity orgcommodity = new OrganizationCommodity();
            // Looks up the commodity by the session's master commodity id and farm first, then
            // falls back to the field's crop and farm when that lookup gives null.
            if (sessionHarvest.snh_cf_master_commodity_id!=null)
                 orgcommodity =(OrganizationCommodity)orgcommodity.GetByFarmId(sessionHarvest.snh_cf_master_commodity_id.Value,currentFieldDetail.FrmId);
            if (orgcommodity == null)
                orgcommodity = OrganizationCommodity.GetByMasterCropId(currentFieldDetail.FoundCropId, currentFieldDetail.FrmId);

            if (orgcommodity != null)
            {
                if (orgcommodity.HarvestUofMID != null)
                {
                    UnitOfMeasure harvestUnit = UnitOfMeasure.GetByAbbrev(orgcommodity.HarvestAbbrev);

                    YieldUnitsOfMeasure crossWalkYum = currentFieldDetail.GetHarvestYieldUnit();

                      // Units can become null here when the field detail has no matching yield
                      // unit.
                      Units = crossWalkYum?.Id;
                      TotalYieldUnit = harvestUnit.Abbrev.GetUnitOfMeasureToYieldUnit();
                      // Price is per session unit and quantity is in session units, so the
                      // conversion factor is applied both ways: with unit price 5, conversion 2
                      // and quantity 100, Price becomes 10 and TotalYield 50.
                      Price = sessionHarvest.snh_unit_price * Convert.ToDecimal(orgcommodity.HarvestConversion.Value);
                      TotalYield = Convert.ToDecimal(sessionHarvest.snh_qty / orgcommodity.HarvestConversion.Value);

                    decimal yieldRate = 0.0m;
                    string yieldUnit = "";

                    // Divides by the session's area, then by the field's area, and leaves the rate
                    // at 0 when both are null or zero, so there is no division by zero; for
                    // example, a TotalYield of 50 over 25 area units gives 2.
                    if (DisplayArea != null && DisplayArea!=0)
                    {
                        yieldRate = TotalYield.GetValueOrDefault() / DisplayArea.Value;
                    }
                    else if (currentFieldDetail.DisplayArea != null && currentFieldDetail.DisplayArea!=0)
                    {
                        yieldRate = TotalYield.GetValueOrDefault() / currentFieldDetail.DisplayArea.GetValueOrDefault();
                    }

                    // Builds a rate unit such as the total unit, "/", and the current area unit,
                    // which ConvertRate reads as its source unit.
                    yieldUnit = TotalYieldUnit + "/" + ViewModelBag.GetAreaUnit();

                    if (crossWalkYum != null)
                    {
                        // Converts the rate into the field's yield unit using the field's
                        // bushel-to-tonne factor; without a matching yield unit, Yield is left
                        // unchanged.
                        Yield = Util.ProductRate.ConvertRate(yieldUnit, crossWalkYum.yum_abbreviation, yieldRate, 0, currentFieldDetail.BushelToTonne).Rate;
                    }
                }

            }
        }

        #endregion
    }
}
