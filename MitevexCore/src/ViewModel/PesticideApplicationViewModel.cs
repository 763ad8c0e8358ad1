/*
 * Holds one pesticide application for display and editing, and moves it to and from a
 * PesticideApplication data row. CopyPropertiesFromModel reads the row and turns the stored rate
 * unit, area, cost and PHI text into display form. FromViewModel writes them back in stored form,
 * and Insert and Update then save them through the private model. Static loaders wrap the data
 * layer's queries and build one view model per row. Tank-mix helpers derive rate, total material
 * and per-area cost from a mix's default rate and an ingredient's ratio. REI, PHI and
 * grower-approval checks read label defaults and earlier usages, with much shared state, such as
 * area unit, farm, field, crop year and current session task, coming from ViewModelBag.
 */
namespace Mitevex.Core.ViewModel
{
    using Mitevex.Core.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Mitevex.Core.Util;
    using Mitevex.Core.Interfaces;

    /// <summary>
    /// Equality and hashing go by PstId alone (see Equals), so hash-based collections treat two
    /// applications of the same pesticide as one item. The interface members below derive their
    /// text from Rate, Units, Cost and Pesticide.
    /// </summary>
    public class PesticideApplicationViewModel : IViewModel, ISearchable, IMaterialDisplay, IMaterialTankMix
    {
        /// <summary>
        /// The data row this view model was read from or will write to. It is set by the
        /// constructors that take a model, by Get and by Insert. Update and Delete use it directly,
        /// so one of these must run first.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public int? CropYear { get; set; }
        public int? FrmId { get; set; }
        public int? FldId { get; set; }
        /// <summary>
        /// Application kind as a code; this class uses "A", "R", "W" and "I". FromViewModel clears
        /// FldId and PadId for "R", and Insert sets the code from the current session task. The REI
        /// and PHI lookups only take earlier usages of type "A" or "R".
        /// </summary>
        public string Type { get; set; }
        public DateTime? Date { get; set; }
        public int? PstId { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// Rate unit in display orientation, written as two parts split by a slash.
        /// CopyPropertiesFromModel fills it through GetDisplayRateUnit and FromViewModel stores it
        /// through GetDbRateUnit. Both only swap the two parts for a material flagged as inverted.
        /// </summary>
        public string Units { get; set; }
        public string Stage { get; set; }
        public string Comments { get; set; }
        public decimal? Cost { get; set; }
        public int? FrpId { get; set; }
        public string InvoiceId { get; set; }
        public int? SecondCrop { get; set; }
        /// <summary>
        /// Area in database form. ConvertDbArea recomputes it from DisplayArea before every write,
        /// so edits belong in DisplayArea.
        /// </summary>
        public decimal? Area { get; set; }
        /// <summary>
        /// Area unit that the stored Cost is expressed per. ConvertDisplayCostPerArea converts Cost
        /// from this unit to the user's unit on load. ConvertDbArea resets it to the user's unit on
        /// save, when Cost is already per that unit.
        /// </summary>
        public string CostAreaUnit { get; set; }
        /// <summary>
        /// USed only for display purposes
        /// </summary>
        public decimal? DisplayArea { get; set; }

        public decimal? CostPerUnit { get; set; }
        public string CostUnits { get; set; }
        /// <summary>
        /// Total amount of product used; the tank-mix helpers fill it from the second value of
        /// CalculateQuantityUsed. MD_TotalQuantity converts it into CostUnits for display.
        /// </summary>
        public decimal? TotalMaterial { get; set; }
        public string TargetPest { get; set; }
        public int? PadId { get; set; }
        /// <summary>
        /// Preharvest interval value as text in the current culture. CopyPropertiesFromModel and
        /// FromViewModel convert it between this form and the stored invariant form, and PhiTime
        /// names its unit, such as "Days" or "Hours".
        /// </summary>
        public string PhiValue { get; set; }
        public string PhiTime { get; set; }
        public int? FplId { get; set; }
        public decimal? ReiHours { get; set; }

        /// <summary>
        /// Used for TankMix
        /// </summary>
        public long? SessionId { get; set; }

        /// <summary>
        /// Used for TankMix
        /// </summary>
        public long? MaterialId { get; set; }

        public string BatchNum { get; set; }
        
        /// <summary>
        /// Cache for DisplayRateUnits. It is filled on the first read and never cleared, so later
        /// changes to Units or MaterialId do not show in DisplayRateUnits on the same instance.
        /// </summary>
        private string _displayRateUnits = null;
        public string DisplayRateUnits
        {
            get
            {
                if (_displayRateUnits == null)
                {
                    _displayRateUnits = GetInvertedRateUnit(Units);
                }
                return _displayRateUnits;
            }
        }

        /// <summary>
        /// DisplayValue1, and through it MD_Name and MaterialName, reads this object's Name and
        /// gives an empty string when it is null.
        /// </summary>
        public PesticideViewModel Pesticide { get; set; }

        /// <summary>
        /// Gets the Rate
        /// </summary>
        public double? DisplayRate
        {
            get
            {
                // A null Rate reads as 0, so the result is never null; for example, 1.2345 becomes
                // 1.23.
                return Math.Round(Rate.GetValueOrDefault(), 2);
            }
        }

        public string DisplayValue1
        {
            get
            {
                if (Pesticide != null)
                    return Pesticide.Name;
                return "";
            }
        }

        public string DisplayValue2
        {
            get
            {
                // Two-decimal rate plus the display unit; for example, Rate 1.5 with
                // DisplayRateUnits "pt/ac" gives "1.50 pt/ac". A null Rate gives "0.00" with the
                // unit still appended, and number formatting follows the current culture.
                string val = "0.00";
                if (Rate != null && Rate.HasValue)
                    val = Rate.Value.ToString("F2");

                return val + " " + DisplayRateUnits;
            }
        }

        public string DisplayValue3
        {
            get
            {
                // A null Cost shows "0.00" without a currency symbol. Otherwise the text is the
                // farm's symbol, a space, and Cost in the "N" format, which has two decimals and
                // group separators.
                string val = "0.00";
                if (Cost.HasValue)
                {
                    val = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + Cost.Value.ToString("N");
                }

                return val;
            }
        }

        public DateTime? SearchDate
        {
            get
            {
                // Always null for this type.
                return null;
            }
        }

        public bool IsSelected { get; set; }

        public string CostString
        {
            get
            {
                // Cost is rounded to two decimals and has no currency symbol; a null Cost gives an
                // empty string.
                if(Cost.HasValue)
                    return Math.Round(Cost.Value,2).ToString();
                return "";
            }
            set
            {
                // The current farm's currency symbol is removed before parsing with the current
                // culture. Text that still fails to parse sets Cost to 0, since TryParse leaves 0
                // in result. Null or empty text sets Cost to null.
                if (!string.IsNullOrEmpty(value))
                {
                    decimal result;
                    decimal.TryParse(value.Replace(ViewModelBag.GetCurrentFarmCurrencySymbol(), ""), out result);
                    Cost = result;
                }
                else
                {
                    Cost = null;
                }
            }
        }

        public string CostPerUnitString
        {
            get
            {
                if(CostPerUnit.HasValue)
                    return CostPerUnit.Value.ToString();
                return "";
            }
            set
            {
                // Unparsable text stores 0, and parsed values are rounded to two decimals; for
                // example, "1.238" stores 1.24 under a culture with a point decimal separator.
                // Null or empty text clears CostPerUnit.
                if (!string.IsNullOrEmpty(value))
                {
                    decimal result;
                    decimal.TryParse(value, out result);
                    CostPerUnit = Math.Round(result,2);
                }
                else
                {
                    CostPerUnit = null;
                }
            }
        }
        
        public bool IsNew { get; set; }

        public bool HasChanged { get; set; }

        public ProductActiveIngredientsViewModel ProductActiveIngridientsViewModel { get; set; }

        #region IMaterialDisplay implementation
        public string MD_TotalQuantity
        {
            get
            {
                // The unit of measure comes from DisplayRateUnits, and TotalMaterial is converted
                // from it into CostUnits. When Unit.CanConvert rejects the pair, an empty string
                // is returned. A null TotalMaterial counts as 0.
                string fromUnitOfMeasure = Util.ProductRate.UnitOfMeasureFromRateUnit(DisplayRateUnits);
                string toUnitOfMeasure = CostUnits;

                if (Unit.CanConvert(fromUnitOfMeasure, toUnitOfMeasure))
                {
                    // The "#,##0.##" format drops trailing zeros and keeps at most two decimals;
                    // for example, 1234.5 prints as "1,234.5" under a culture using comma groups
                    // and a point.
                    return Unit.Convert(fromUnitOfMeasure, toUnitOfMeasure, TotalMaterial.GetValueOrDefault()).ToString("#,##0.##") + " " + CostUnits;
                }

                return string.Empty;
            }
        }

        public string MD_Cost
        {
            get
            {
                // A null CostPerUnit shows as 0. The text is the currency symbol, the amount, and
                // "/" followed by CostUnits; for example, a CostPerUnit of 12.5 with CostUnits
                // "gal" ends in "12.5 /gal".
                return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + CostPerUnit.GetValueOrDefault(decimal.Zero).ToString("#,##0.##") + " /" + CostUnits;
            }
        }

        public string MD_Rate
        {
            get
            {
                // Uses the two-decimal DisplayRate, so a null Rate shows as 0 followed by the
                // display unit.
                return this.DisplayRate.GetValueOrDefault(0).ToString("#,##0.##") + " " + DisplayRateUnits;
            }
        }

        public string MD_Name
        {
            get
            {
                return DisplayValue1;
            }
        }
        #endregion

        #region IMaterialTankMix implementation
        public string MaterialName
        {
            get
            {
                return DisplayValue1;
            }
        }

        public string MaterialRate
        {
            get
            {
                return DisplayValue2;
            }
        }

        #endregion
        #region Constructors
        public PesticideApplicationViewModel()
        {
            // Used by Clone and by the tank-mix helpers, which fill the properties themselves; no
            // model is set, so Insert creates one.
            ProductActiveIngridientsViewModel = new ProductActiveIngredientsViewModel();
            IsSelected = false;
        }

        /// <summary>
        /// Copies the row and looks the pesticide up by PstId, which costs one lookup per instance.
        /// The static loaders that use this constructor therefore do one lookup per row.
        /// </summary>
        public PesticideApplicationViewModel(IDataModel model)
        {
            ProductActiveIngridientsViewModel = new ProductActiveIngredientsViewModel();
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Takes a pesticide already loaded by the caller instead of looking it up.
        /// GetByFieldIdAndCropYear uses this after one batch query for all rows.
        /// </summary>
        public PesticideApplicationViewModel(IDataModel model, PesticideViewModel pesticide)
        {
            ProductActiveIngridientsViewModel = new ProductActiveIngredientsViewModel();
            IsSelected = false;
            this.model = model;
            ToViewModel(model, pesticide);
        }
        #endregion
        #region Methods
        public void ToViewModel(IDataModel model)
        {
            // A model of any other type is ignored, and the properties keep their current values.
            var d = model as PesticideApplication;
            if (d != null)
            {
                CopyPropertiesFromModel(d);
                if (PstId != null && PstId.HasValue)
                {
                    // Pesticide is left as it was when PstId is null.
                    Pesticide = PesticideViewModel.GetById(PstId.Value);
                }
            }
        }

        public void ToViewModel(IDataModel model, PesticideViewModel pesticide)
        {
            var d = model as PesticideApplication;
            if (d != null)
            {
                CopyPropertiesFromModel(d);
                Pesticide = pesticide;
            }
        }

        public void CopyPropertiesFromModel(PesticideApplication model)
        {
            // A null model copies nothing.
            var d = model;
            if(d != null)
            {
                Id = d.pta_id;
                CropYear = d.pta_crop_year;
                FrmId = d.pta_frm_id;
                FldId = d.pta_fld_id;
                Type = d.pta_type;
                Date = d.pta_date;
                PstId = d.pta_pst_id;
                Rate = d.pta_rate;
                // MaterialId has to be set before Units below, because GetDisplayRateUnit asks
                // whether this material has an inverted rate. Setting it later would make that
                // check read the previous MaterialId.
                MaterialId = d.pta_snm_id;

                // A stored area-per-amount unit is swapped only when the material is also flagged
                // inverted; other units are kept as stored.
                Units = GetDisplayRateUnit(d.pta_units);
                
                Stage = d.pta_stage;
                Comments = d.pta_comments;
                Cost = d.pta_cost;
                FrpId = d.pta_frp_id;
                InvoiceId = d.pta_invoice_id;
                SecondCrop = d.pta_second_crop;
                Area = d.pta_area;
                CostPerUnit = d.pta_cost_per_unit;
                CostUnits = d.pta_cost_units;
                TotalMaterial = d.pta_total_material;
                TargetPest = d.pta_target_pest;
                PadId = d.pta_pad_id;
                PhiValue = null;
                if(d.pta_phi_value != null)
                {
                    // Stored PHI text is converted to the current culture's form; a null stored
                    // value leaves PhiValue null.
                    PhiValue = MitevexConvert.GetCultureVariantString(d.pta_phi_value);
                }
                PhiTime = d.pta_phi_time;
                FplId = d.pta_fpl_id;
                CostAreaUnit = d.pta_cost_area_unit;
                ReiHours = d.pta_rei_hours;
                SessionId = d.pta_ssn_id;
                BatchNum = d.pta_batch_number;
                // Must run last, after Area, Cost and CostAreaUnit are set, because it fills
                // DisplayArea and converts Cost into the user's area unit.
                ConvertDisplayCostPerArea();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var d = model as PesticideApplication;
            if (d != null)
            {
                // Runs first so that the Area and CostAreaUnit written below reflect DisplayArea
                // in the user's current area unit. Cost is not converted back, so it is saved per
                // that unit, and CostAreaUnit now says so.
                ConvertDbArea();
                // The clearing also changes FldId and PadId on this view model, not only on the
                // row.
                if (Type == "R")
                {
                    //clear field and pad id if type R. We should not have a fields in a task from report if we update it to task.
                    FldId = null;
                    PadId = null;
                }
                d.pta_id = Id;
                d.pta_crop_year = CropYear;
                d.pta_frm_id = FrmId;
                d.pta_fld_id = FldId;
                d.pta_type = Type;
                d.pta_date = Date;
                d.pta_pst_id = PstId;
                d.pta_rate = Rate;

                // Reverses the load step: an amount-per-area unit is swapped back for an inverted
                // material.
                d.pta_units = GetDbRateUnit();

                d.pta_stage = Stage;
                d.pta_comments = Comments;
                d.pta_cost = Cost;
                d.pta_frp_id = FrpId;
                d.pta_invoice_id = InvoiceId;
                d.pta_second_crop = SecondCrop;
                d.pta_area = Area;
                d.pta_cost_per_unit = CostPerUnit;
                d.pta_cost_units = CostUnits;
                d.pta_total_material = TotalMaterial;
                d.pta_target_pest = TargetPest;
                d.pta_pad_id = PadId;
                d.pta_phi_value = null;
                if(PhiValue != null)
                {
                    // The culture-specific PHI text is stored in invariant form; a null PhiValue
                    // stores null.
                    d.pta_phi_value = MitevexConvert.GetCultureInVariantString(PhiValue, false);
                }
                d.pta_phi_time = PhiTime;
                d.pta_fpl_id = FplId;
                d.pta_cost_area_unit = CostAreaUnit;
                d.pta_rei_hours = ReiHours;
                d.pta_ssn_id = SessionId;
                d.pta_snm_id = MaterialId;
                d.pta_batch_number = BatchNum;
            }
        }
        
        public IDataModel FromViewModel()
        {
            // Writes into a new, unsaved row and returns it. FromViewModel's side effects, such as
            // recomputing Area, still apply to this instance.
            var model = new PesticideApplication();
            FromViewModel(model);

            return model;
        }

        public void Get(int Id)
        {
            // Sets the private model, so Update and Delete can follow this call.
            model = new PesticideApplication().Get(Id);
            ToViewModel(model);
            if (PstId != null && PstId.HasValue)
            {
                // Pesticide is loaded again through PesticideViewModel.Get, replacing the one
                // ToViewModel found by PstId.
                Pesticide = new PesticideViewModel();
                Pesticide.Get(PstId.Value);
            }
        }
        public static List<PesticideApplicationViewModel> GetApplicationsByProductApplicationDetailsId(int padId)
        {
            // Each row goes through the single-model constructor, then gets its Pesticide loaded
            // again the same way Get does.
            var applications = PesticideApplication.GetApplicationsByProductApplicationDetailsId(padId).Select(x => new PesticideApplicationViewModel(x)).ToList();

            foreach (var app in applications)
            {
                if (app.PstId != null && app.PstId.HasValue)
                {
                    app.Pesticide = new PesticideViewModel();
                    app.Pesticide.Get(app.PstId.Value);
                }
            }

            return applications;
        }

        public static List<PesticideApplicationViewModel> GetApplicationsByReportId(int frpId, string type = "R")
        {
            // The type argument defaults to "R" and is passed on to the data query.
            return PesticideApplication.GetApplicationsByFieldReportId(frpId, type).Select(x => new PesticideApplicationViewModel(x)).ToList();
        }

        public static List<PesticideApplicationViewModel> GetLastUsagesOfProduct(int fieldDetailsId, int pestId)
        {
            // Returns null, not an empty list, when the data layer returns null.
            var lastApps = PesticideApplication.GetLastUsagesOfProduct(fieldDetailsId, pestId);
            if (lastApps != null)
            {
                return new List<PesticideApplicationViewModel>(lastApps.Select(x => new PesticideApplicationViewModel(x)));
            }
            return null;
        }

        public static List<PesticideApplicationViewModel> GetByFieldIdAndCropYear(int fieldDetailsId, int cropYear, bool actualsOnly = false)
        {
            var models = PesticideApplication.GetApplicationsByFieldIdAndCropYear(fieldDetailsId, cropYear, actualsOnly);
            if (models != null)
            {
                // One batch lookup for all pesticide ids replaces a lookup per row. Rows with a
                // null pta_pst_id are left out of the id list and get a null Pesticide.
                var pesticides = PesticideViewModel.GetByIds(models.Where(x => x.pta_pst_id != null).Select(x => x.pta_pst_id.Value).ToArray());
                // A row whose PstId has no match in the batch result also gets a null Pesticide,
                // through FirstOrDefault.
                return models.Select(x => new PesticideApplicationViewModel(x, x.pta_pst_id == null ? null : pesticides.FirstOrDefault(p => p.Id == x.pta_pst_id)))
                             .ToList();
            }
            return null;
        }

        public static List<PesticideApplicationViewModel> GetPesticideInTankMix(int farmId, int cropYear, long parentMaterialId, long sessionId, long? materialId = null)
        {
            // Every row is built with the single-model constructor, so each one does its own
            // pesticide lookup.
            return PesticideApplication.GetPesticideInTankMix(farmId, cropYear, parentMaterialId, sessionId, materialId).Select(x=>new PesticideApplicationViewModel(x)).ToList();
        }

        public static List<PesticideApplicationViewModel> GetPesticidesForAllSessions(List<long> sessionIds)
        {
            // Rows for all the given session ids come from Session.GetPesticidesForAllSessions and
            // are wrapped one by one.
            return Mitevex.Core.DataModel.Session.GetPesticidesForAllSessions(sessionIds).Select(x=>new PesticideApplicationViewModel(x)).ToList();
        }

        public void Insert()
        {
            // A view model built without a model gets a fresh row here. One loaded by Get or by a
            // model constructor reuses its row, which then receives a new Id.
            if (model == null)
                model = new PesticideApplication();

            // A new negative Id is taken on every call, even when Id was already set.
            Id = Database.Instance.GetNextNegativeId("PesticideApplication", "pta_id");

            // With a current session task, Type follows its task type: "W" and "I" carry over, and
            // any other value becomes "A". Without a task, Type keeps what the caller set. So the
            // "W" set by CopyFromMaterialViewModel survives only when there is no task or the task
            // type is "W".
            if(ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    Type = "W";
                }
                else if (ViewModelBag.CurrentSessionTask.TskType == "I")
                {
                    Type = "I";
                }
                else
                {
                    Type = "A";
                }
            }


            FromViewModel(model);
            model.Insert();
        }

        public static void InsertProductRecommendationField(decimal area, int fieldId, int? cropYear, int? FrpId, int? PadId)
        {
            // Nothing is inserted when a record already exists for the report, and a null FrpId
            // looks up report 0.
            if (ProductRecommendationField.GetFirstByReportId(FrpId.GetValueOrDefault(0)) == null)
            {
                ProductRecommendationField prf = new ProductRecommendationField();
                prf.prf_id = Database.Instance.GetNextNegativeId("ProductRecommendationField", "prf_id");
                prf.prf_area = area;
                // The field id comes from ViewModelBag.FieldDetailId.
                prf.prf_fld_id = ViewModelBag.FieldDetailId;
                // A null cropYear falls back to the current calendar year from the local clock.
                prf.prf_crop_year = cropYear.GetValueOrDefault(DateTime.Now.Year);
                if (FrpId.HasValue)
                {
                    prf.prf_frp_id = FrpId.Value;
                }
                if (PadId.HasValue)
                {
                    prf.prf_pad_id = PadId;
                }

                prf.Insert();
            }
        }

        public static void UpdateProductRecommendationFieldForCompletion(int reportId, int padId)
        {
            // Finds the first record for the report on the current field and crop year, both taken
            // from ViewModelBag. It links that record to the product application detail and sets
            // status "C"; with no match, nothing changes.
            var pField = ProductRecommendationField.GetFirstByReportIdFieldIdAndCropYear(reportId,ViewModelBag.FieldDetailId,ViewModelBag.CropYear);
            if(pField != null)
            {
                pField.prf_pad_id = padId;
                pField.prf_status = "C";
                pField.Update();
            }
        }

        public string GetDbRateUnit()
        {
            // Only an amount-per-area unit is a candidate, and GetInvertedRateUnit swaps it only
            // for an inverted material. For example, "gal/ac" becomes "ac/gal" for an inverted
            // material and stays "gal/ac" otherwise.
            var resultrateUnit = Units;
            if(Util.ProductRate.IsUnitPerArea(Units))
            {
                resultrateUnit = GetInvertedRateUnit(Units);
            }

            return resultrateUnit;
        }

        private string GetDisplayRateUnit(string units)
        {
            // Mirror of GetDbRateUnit for loading: an area-per-amount unit is swapped, again only
            // for an inverted material.
            var resultrateUnit = units;
            if (Util.ProductRate.IsAreaPerUnit(units))
            {
                resultrateUnit = GetInvertedRateUnit(units);
            }

            return resultrateUnit;
        }

        public void UpdateDisplayRateUnit()
        { 
            // Applies the GetDbRateUnit rule to Units itself. DisplayRateUnits keeps its cached
            // value.
            if(Util.ProductRate.IsUnitPerArea(Units))
            {
                Units = GetInvertedRateUnit(Units);
            }
        }

        public string GetInvertedRateUnit(string units)
        {
            string resultRateUnit = units;
            // Needs a MaterialId and a non-empty unit; otherwise the unit is returned as given,
            // including null.
            if (MaterialId.HasValue && !string.IsNullOrEmpty(units))
            {
                // One material lookup per call; the list overload below avoids it when the
                // inverted material ids are already known.
                var session = Material.GetIsMaterialInvertedRate(MaterialId.Value);


                //If the rate is inverted then reverse the rate
                if (session != null && session.InvertRate)
                {
                    var rateUnits = units.Split('/');
                    // Only a unit with exactly one slash is swapped; "a/b/c" or a unit with no
                    // slash comes back unchanged.
                    if (rateUnits.Length == 2)
                    {
                        resultRateUnit = string.Format("{0}/{1}", rateUnits[1], rateUnits[0]);
                    }
                }
            }

            return resultRateUnit;
        }

        public string GetInvertedRateUnit(List<long> invertedMaterials, string units)
        {
            string resultRateUnit = units;
            if (MaterialId.HasValue && !string.IsNullOrEmpty(units))
            {
                // Membership in invertedMaterials replaces the material lookup; the swap rule is
                // the same as in the overload above.
                var isMaterialInvert = invertedMaterials.Any(x => x == MaterialId.Value);


                //If the rate is inverted then reverse the rate
                if (isMaterialInvert)
                {
                    var rateUnits = units.Split('/');
                    if (rateUnits.Length == 2)
                    {
                        resultRateUnit = string.Format("{0}/{1}", rateUnits[1], rateUnits[0]);
                    }
                }
            }

            return resultRateUnit;
        }

        public string[] GetPesticideRateUnits(int? chemicalId, string physicalState)
        {
            // Loads the undeleted rate units for the current farm's company, using -1 when CmpId
            // is null. A null result gives an empty array.
            var pesticideRateUnits = PesticideRateUnit.GetAllUnDeletedAbbrvsWithConversionCodes(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
            if (pesticideRateUnits == null) return new string[] { };

            List<string> retVal = new List<string>();

            if (chemicalId.HasValue)
            {
                // Looks up materials of type 4 for the chemical in the farm's organisation and
                // takes the first one; a null list counts as no material.
                var materials = Mitevex.Core.DataModel.Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId),4, chemicalId.Value, true);
                Mitevex.Core.DataModel.Material material = (materials != null) ? materials.FirstOrDefault() : null;

                string[] unitsOfMeasurementAbbreviation = new string[0];
                if (material != null)
                {
                    // With a material, the candidates are all units in the domain of its applied
                    // unit of measure. An applied unit without a domain leaves the candidate list
                    // empty, so the method returns an empty array.
                    var appliedUOM = new UnitOfMeasure().Get(material.AppliedUofMID) as UnitOfMeasure;
                    if (appliedUOM.DomainID.HasValue)
                        unitsOfMeasurementAbbreviation = UnitOfMeasure.GetUnitsByDomainID(appliedUOM.DomainID.Value);
                }
                else
                {
                    // Without a material, the physical state picks the domain: "Dry" or "Solid" in
                    // any case use domain 3, and "Liquid" uses domain 7. Any other non-empty state
                    // leaves no candidates and returns an empty array. An empty or null state
                    // returns every rate unit unfiltered.
                    if (!string.IsNullOrEmpty(physicalState))
                    {
                        if (physicalState.Equals("Dry", StringComparison.OrdinalIgnoreCase) ||
                        physicalState.Equals("Solid", StringComparison.OrdinalIgnoreCase))
                        {
                            unitsOfMeasurementAbbreviation = UnitOfMeasure.GetUnitsByDomainID(3);
                        }
                        else if (physicalState.Equals("Liquid", StringComparison.OrdinalIgnoreCase))
                        {
                            unitsOfMeasurementAbbreviation = UnitOfMeasure.GetUnitsByDomainID(7);
                        }
                    }
                    else
                    {
                        return pesticideRateUnits.Select(x => x.pun_abrev).ToArray();
                    }
                }

                foreach (var unitValue in unitsOfMeasurementAbbreviation)
                {
                    // Each candidate unit is mapped to its yield-unit code. A rate unit is kept
                    // when its amount part maps to that code or its conversion code equals it. The
                    // conversion-code match is case-sensitive, except for "MT", which also matches
                    // in any case.
                    var cuf = Unit.GetUnitOfMeasureToYieldUnit(unitValue);

                    var pestRateUnits = pesticideRateUnits.Where(x => Util.ProductRate.UnitOfMeasureFromRateUnit(x.pun_abrev).Equals(cuf)
                        || (x.pun_conversion_code != null && x.pun_conversion_code.Equals(cuf)) || (cuf.Equals("MT") && (x.pun_conversion_code != null && x.pun_conversion_code.Equals(cuf, StringComparison.OrdinalIgnoreCase)))).Select(x=>x.pun_abrev);
                    if (pestRateUnits != null)
                    {
                        retVal.AddRange(pestRateUnits);
                    }
                }

                // Units are added per candidate without removing repeats, so a rate unit matching
                // two candidates appears twice; the order follows the candidate list.
                return retVal.ToArray();
            }
            else
                return pesticideRateUnits.Select(x=>x.pun_abrev).ToArray();
        }

        /// <summary>
        /// Item1 - TotalQuantityUsed
        /// Item2 - TotalQuantityUsedBestView
        /// </summary>
        public static Tuple<decimal, decimal> CalculateQuantityUsed(double conversionFactor, string purchaseUnitAbbrev , decimal? rateValue, string rateUnit, decimal? area)
        {
            // Returns null when rateValue is null or rateUnit is the empty string; a null rateUnit
            // passes this check.
            if(rateValue != null && rateUnit != "")
            {
                decimal? sprayValue = null;
                string sprayValueUnit = string.Empty;

                // Spray volume and its unit come from the current session task's product
                // application when both exist; otherwise null and an empty unit are passed.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ProductApp != null)
                {
                    sprayValue = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume;
                    sprayValueUnit = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits;
                }

                // The total is computed from the rate, its unit and the area in the user's area
                // unit.
                var totalQuantityUsedUnit = ProductRate.TotalFromRateAndArea(rateValue, rateUnit, area, ViewModelBag.GetAreaUnit(),null,null,sprayValue,sprayValueUnit);

                var totalQuantityUsedConversion = totalQuantityUsedUnit.Amount;
                // A zero conversionFactor skips the division, so the first value equals the
                // second. For example, a total of 20 with a factor of 2.5 gives (8, 20).
                if (conversionFactor != 0)
                {
                    totalQuantityUsedConversion = totalQuantityUsedConversion / System.Convert.ToDecimal(conversionFactor);
                }

                return Tuple.Create<decimal, decimal>(totalQuantityUsedConversion, totalQuantityUsedUnit.Amount);
            }

            return null;
        }

        public static PesticideApplicationViewModel CreatePesticideApplicationForTankMixSelected(TankMixViewModel selectedTankMix, TankMixIngredientViewModel selectedTankMixIngrediant)
        {
            // Requires ViewModelBag.CurrentSessionTask to be set. Its id, area and task type, plus
            // the bag's field, crop year and farm, seed the new application.
            PesticideApplicationViewModel newTankMixPestApp = new PesticideApplicationViewModel();
            newTankMixPestApp.SessionId = ViewModelBag.CurrentSessionTask.ID;
            newTankMixPestApp.FldId = ViewModelBag.FieldDetailId;
            newTankMixPestApp.CropYear = ViewModelBag.CropYear;
            newTankMixPestApp.FrmId = ViewModelBag.FarmMasterId;
            newTankMixPestApp.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
            newTankMixPestApp.Type = ViewModelBag.CurrentSessionTask.TskType;
            newTankMixPestApp.PstId = selectedTankMixIngrediant.Material.PesticidesID;
            newTankMixPestApp.Pesticide = PesticideViewModel.GetById(newTankMixPestApp.PstId.GetValueOrDefault());


            Mitevex.Core.DataModel.UnitOfMeasure appliedUofM = Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(selectedTankMixIngrediant.Material.AppliedUofMID);

            var purchaseUofM = Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(selectedTankMixIngrediant.Material.PurchaseUofMID);

            if(purchaseUofM != null)
                Mitevex.Core.DataModel.UnitOfMeasure.GetBaseUnitByDomainID(purchaseUofM.DomainID.GetValueOrDefault());
            
            // Units is the applied unit's abbreviation per the user's area unit, and Rate below is
            // converted into this same unit.
            newTankMixPestApp.Units = appliedUofM.Abbrev + "/" + ViewModelBag.GetAreaUnit();

            // The mix's default rate is converted into Units and scaled by the ingredient's ratio;
            // for example, a converted rate of 10 with a ratio of 0.25 gives 2.5. The product goes
            // through a string to become a double.
            newTankMixPestApp.Rate = MitevexConvert.ToDouble(ProductRate.ConvertRate(selectedTankMix.DefaultRateUnit, newTankMixPestApp.Units, selectedTankMix.DefaultRateValue.GetValueOrDefault()).Rate.ToString()) * selectedTankMixIngrediant.Ratio;

            // The unit cost is read through its string form into a decimal.
            newTankMixPestApp.CostPerUnit = MitevexConvert.ToDecimal(selectedTankMixIngrediant.Material.UnitCost.ToString());
            newTankMixPestApp.CostUnits = purchaseUofM.Abbrev;

            //Calculate total material if we have a rate value.
            var totalQuantityTuple = CalculateQuantityUsed(selectedTankMix.Material.ConversionFactor,purchaseUofM.Abbrev ,MitevexConvert.ToDecimal(newTankMixPestApp.Rate.ToString()), newTankMixPestApp.Units, newTankMixPestApp.DisplayArea);

            // TotalMaterial takes the second value, the total in the unit TotalFromRateAndArea
            // returns. Cost uses the first value, which is in purchase units after the conversion
            // factor. For example, CostPerUnit 4, a first value of 8 and DisplayArea 2 give Cost
            // 16. A zero DisplayArea leaves Cost null on this new instance.
            if (totalQuantityTuple != null)
            {
                newTankMixPestApp.TotalMaterial = totalQuantityTuple.Item2; // total in userpreference
                if (newTankMixPestApp.DisplayArea != 0)
                {
                    var cost = newTankMixPestApp.CostPerUnit * totalQuantityTuple.Item1;
                    newTankMixPestApp.Cost = (cost) / newTankMixPestApp.DisplayArea;
                }
            }
            else
            {
                newTankMixPestApp.TotalMaterial = null;
                newTankMixPestApp.Cost = null;
            }
            

            // CostAreaUnit names the user's area unit because Cost was just divided by DisplayArea
            // in that unit.
            newTankMixPestApp.CostAreaUnit = ViewModelBag.GetAreaUnit();



            // An existing product application detail with a non-zero Id is reused. Otherwise a new
            // one is built from the current field and the session task's times and area, inserted,
            // and stored on the session task, so later ingredients of the same session reuse it.
            if (ViewModelBag.CurrentSessionTask.ProductApp != null && ViewModelBag.CurrentSessionTask.ProductApp.Id != 0)
            {
                newTankMixPestApp.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;
            }
            else
            {
                //create product application detail
                ViewModelBag.CurrentSessionTask.ProductApp = new ProductApplicationDetailViewModel();
                ViewModelBag.CurrentSessionTask.ProductApp.CropYear = ViewModelBag.CropYear;
                ViewModelBag.CurrentSessionTask.ProductApp.FldId = ViewModelBag.CurrentField.Id;
                ViewModelBag.CurrentSessionTask.ProductApp.DatetimeStart = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                ViewModelBag.CurrentSessionTask.ProductApp.DatetimeEnd = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
                ViewModelBag.CurrentSessionTask.ProductApp.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
                ViewModelBag.CurrentSessionTask.ProductApp.Insert();
                newTankMixPestApp.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;
            }
            newTankMixPestApp.Type = ViewModelBag.CurrentSessionTask.TskType;

            return newTankMixPestApp;
        }

        public void UpdatePesticideApplicationForTankMix(decimal? rateValue, TankMixViewModel selectedTankMix)
        {
            // Recomputes rate, total and cost after the tank mix's rate changes. The ratio and
            // purchase unit come from the session material linked by SessionId and MaterialId; a
            // new application has no session material yet, so its ingredient in the mix is used.
            var currentSessionMaterialViewModel = MaterialId == null ? selectedTankMix.TankMixIngrediants.First(x => x.PesticideApplication == this)
                : TankMixIngredientViewModel.GetTankMixIngrediantBySessionMaterialId(this.SessionId, this.MaterialId);

            // With MaterialId null, the ingredient is matched with ==, which this class does not
            // overload, so it is a reference match and not Equals; First throws when no ingredient
            // holds this instance. The purchase unit comes from the ingredient's material when it
            // has one, otherwise from the mix's default rate unit.
            string purchaseUofM = string.Empty;
            if (currentSessionMaterialViewModel.Material != null)
            {
                purchaseUofM = Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(currentSessionMaterialViewModel.Material.PurchaseUofMID).Abbrev;
            }
            else
            {
                purchaseUofM = ProductRate.UnitOfMeasureFromRateUnit(selectedTankMix.DefaultRateUnit);
            }

            // The rate is kept in this application's units (per the user's area unit), as on creation.
            ProductRate rateResult = ProductRate.ConvertRate(selectedTankMix.DefaultRateUnit, this.Units, rateValue.GetValueOrDefault());

            // For example, a converted rate of 10 with a ratio of 0.25 sets Rate to 2.5.
            this.Rate = MitevexConvert.ToDouble(rateResult.Rate.ToString()) * currentSessionMaterialViewModel.Ratio;

            // DisplayArea is the area. The purchase unit and the mix material's conversion factor
            // produce the first tuple value, which is in purchase units.
            var totalQuantityTuple = CalculateQuantityUsed(selectedTankMix.Material.ConversionFactor, purchaseUofM, MitevexConvert.ToDecimal(this.Rate.ToString()), this.Units, this.DisplayArea);

            if (totalQuantityTuple != null)
            {
                this.TotalMaterial = totalQuantityTuple.Item2;
                // Same cost rule as on creation: quantity in purchase units times unit cost,
                // divided by DisplayArea. A zero area skips this and leaves Cost as it was. A null
                // CostPerUnit or DisplayArea gives a null Cost.
                if (this.DisplayArea != 0)
                {
                    var cost = this.CostPerUnit * totalQuantityTuple.Item1;
                    this.Cost = (cost) / this.DisplayArea;
                }
            }
            else
            {
                // A null tuple from CalculateQuantityUsed clears both TotalMaterial and Cost.
                this.TotalMaterial = null;
                this.Cost = null;
            }
        }

        public void Update()
        {
            // FromViewModel writes the stored form into the row before it is saved, including the
            // area conversion and the clearing for type "R".
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // The row is deleted first. Then, when both MaterialId and SessionId are set, the
            // first session material for that pair is deleted too, and any others stay.
            model.Delete();
            if(MaterialId.HasValue)
            {
                if(SessionId.HasValue)
                {
                    var sessionMaterial = SessionMaterialViewModel.GetByMaterialIDAndSessionID(MaterialId.Value, SessionId.Value);
                    if(sessionMaterial != null && sessionMaterial.Count > 0)
                    {
                        sessionMaterial[0].Delete();
                    }
                }
            }
        }

        public bool Compare(PesticideApplicationViewModel target)
        {
            // Returns true as soon as one compared field differs and false when all match, so true
            // means changed. Id, the other id fields, Date, Area, DisplayArea, ReiHours and
            // BatchNum are not compared. Nullable values are equal when both are null, strings
            // compare ordinally, and Rate compares as an exact double.
            bool result = false;

            if(Type != target.Type)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (PstId != target.PstId)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (Rate != target.Rate)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (Units != target.Units)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (Stage != target.Stage)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (Comments != target.Comments)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (Cost != target.Cost)
            {
                return true;
            }
            else
            {
                result = false;
            }
            
            if (SecondCrop != target.SecondCrop)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (CostPerUnit != target.CostPerUnit)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (CostUnits != target.CostUnits)
            {
                return true;
            }
            else
            {
                result = false;
            }


            if (TotalMaterial != target.TotalMaterial)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (TargetPest != target.TargetPest)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (PhiValue != target.PhiValue)
            {
                return true;
            }
            else
            {
                result = false;
            }

            if (PhiTime != target.PhiTime)
            {
                return true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        public PesticideApplicationViewModel Clone()
        {
            // A shallow copy in which Pesticide is shared with the source. Id, SessionId, the
            // private model and the IsNew, HasChanged and IsSelected flags are not copied, so the
            // clone has no row, and Insert creates one with a new Id.
            PesticideApplicationViewModel model = new PesticideApplicationViewModel()
            {
                Type = this.Type,
                PstId = this.PstId,
                Rate = this.Rate,
                Units = this.Units,
                Stage = this.Stage,
                Comments = this.Comments,
                Cost = this.Cost,
                SecondCrop = this.SecondCrop,
                CostPerUnit = this.CostPerUnit,
                CostUnits = this.CostUnits,
                TotalMaterial = this.TotalMaterial,
                TargetPest = this.TargetPest,
                PhiValue = this.PhiValue,
                PhiTime = this.PhiTime,
                ReiHours = this.ReiHours,
                PadId = this.PadId,
                FrpId = this.FrpId,
                FrmId = this.FrmId,
                FplId = this.FplId,
                FldId = this.FldId,
                CropYear = this.CropYear,
                Pesticide = this.Pesticide,
                Date = this.Date,
                InvoiceId = this.InvoiceId,
                DisplayArea = this.DisplayArea,
                Area = this.Area,
                CostAreaUnit = this.CostAreaUnit,
                MaterialId = this.MaterialId,
                BatchNum = this.BatchNum
            };

            return model;
        }

        public decimal? GetReiHours(int? pesticideId, int? cctId, int frmId, int cmpId, string country)
        {
            // Starts from the label default for the pesticide, then lets earlier usages raise it.
            // The local reiHours keeps the label value for the comparisons below, while the
            // ReiHours property takes each winner. When nothing is found, ReiHours keeps whatever
            // it held before the call, which may be null.
            decimal reiHours = decimal.Zero;
            if (pesticideId != null && pesticideId.HasValue)
            {
                
                if (cctId != null && cctId.HasValue)
                {
                    Mitevex.Core.DataModel.PesticideCropDefault pCropDef = null;
                    // When the farm and company have the compliance restricted-search module, the
                    // crop default must also match the country; otherwise the pesticide and crop
                    // are enough.
                    if (Mitevex.Core.DataModel.ModuleAccessView.CheckAccess("MDL-COMPLIANCE-RESTRICT-SEARCH", frmId, cmpId))
                    {
                        pCropDef = Mitevex.Core.DataModel.PesticideCropDefault.GetByPstIdCropIdAndCountry(pesticideId.Value, cctId.Value, country);
                    }
                    else
                    {
                        pCropDef = Mitevex.Core.DataModel.PesticideCropDefault.GetByPstIdAndCropId(pesticideId.Value, cctId.Value);
                    }

                    // A null REI on the found default counts as 0. With no crop-specific default,
                    // the pesticide's general default is used.
                    if (pCropDef != null)
                    {
                        reiHours = pCropDef.pcd_rei_hours.GetValueOrDefault(decimal.Zero);
                        ReiHours = reiHours;
                    }
                    else
                    {
                        var defaultCurrentPestDef = Mitevex.Core.DataModel.PesticideCropDefault.GetByPstId(pesticideId.Value);
                        if (defaultCurrentPestDef != null)
                        {
                            reiHours = defaultCurrentPestDef.pcd_rei_hours.GetValueOrDefault(decimal.Zero);
                            ReiHours = reiHours;
                        }
                    }

                }
                else
                {
                    // Without a crop, only the pesticide's general default is read.
                    Mitevex.Core.DataModel.PesticideCropDefault pCropDef = Mitevex.Core.DataModel.PesticideCropDefault.GetByPstId(pesticideId.Value);
                    if (pCropDef != null)
                    {
                        reiHours = pCropDef.pcd_rei_hours.GetValueOrDefault(decimal.Zero);
                        ReiHours = reiHours;
                    }
                }

               

                // Earlier usages are fetched with the current farm id as the first argument. Only
                // type "A" usages linked to a product application detail and type "R" usages
                // linked to a field report count. Each one also needs an REI above the label value
                // held in reiHours.
                var prevApps = Mitevex.Core.DataModel.PesticideApplication.GetLastUsagesOfProduct(ViewModelBag.FarmMasterId, pesticideId.Value);
                Mitevex.Core.DataModel.ProductApplicationDetail maxAppDet = null;
                ViewModel.FieldReportViewModel maxReport = null;
                foreach (var prev in prevApps)
                {
                    // Among type "A" candidates, the first with an existing detail wins, and a
                    // later one replaces it only when both start times are set and its start is
                    // later. The most recent qualifying usage wins, not the largest REI: with a
                    // label value of 12, 48 hours starting earlier and 24 hours starting later
                    // give 24.
                    if (prev.pta_pad_id != null && prev.pta_rei_hours.HasValue && prev.pta_type == "A" && prev.pta_rei_hours.Value > reiHours)
                    {

                        var productAppDetail = Mitevex.Core.DataModel.ProductApplicationDetail.GetById(prev.pta_pad_id.Value);

                        if (productAppDetail != null)
                        {
                            if (maxAppDet == null)
                            {
                                maxAppDet = productAppDetail;
                                ReiHours = prev.pta_rei_hours.Value;
                            }
                            else
                            {
                                if (maxAppDet.pad_datetime_start != null && productAppDetail.pad_datetime_start != null && maxAppDet.pad_datetime_start.GetValueOrDefault() < productAppDetail.pad_datetime_start.GetValueOrDefault())
                                {
                                    maxAppDet = productAppDetail;
                                    ReiHours = prev.pta_rei_hours.Value;
                                }
                            }
                        }

                    }
                    else if (prev.pta_frp_id != null && prev.pta_rei_hours.HasValue && prev.pta_type == "R" && prev.pta_rei_hours.Value > reiHours)
                    {
                        // Type "R" candidates are ranked the same way by the report's
                        // SuggestedDate. Both kinds write ReiHours, so when both exist, the last
                        // assignment in list order wins.
                        FieldReportViewModel prevReport = new FieldReportViewModel();
                        prevReport.Get(prev.pta_frp_id.Value);

                        if(prevReport != null)
                        {
                            if(maxReport == null)
                            {
                                maxReport = prevReport;
                                ReiHours = prev.pta_rei_hours.Value;
                            }
                            else
                            {
                                if(maxReport.SuggestedDate != null && prevReport.SuggestedDate != null && maxReport.SuggestedDate.GetValueOrDefault() < prevReport.SuggestedDate.GetValueOrDefault())
                                {
                                    maxReport = prevReport;
                                    ReiHours = prev.pta_rei_hours.Value;
                                }
                            }
                        }
                    }
                }

                return ReiHours;
            }

            // A null pesticide id returns null and leaves ReiHours unchanged.
            return null;
           
        }

        public void GetPhiValueAndTime(int? pesticideId, int? cctId, int frmId, int cmpId, string country)
        {

            if (pesticideId != null && pesticideId.HasValue)
            {
                // With a crop id, the label default gives PHI in days, a null value counting as 0.
                // With no matching default, or without a crop id, PhiValue and PhiTime start
                // empty.
                decimal? PhiVal = null;
                if (cctId != null && cctId.HasValue)
                {
                    Mitevex.Core.DataModel.PesticideCropDefault pCropDef = null;
                    if (Mitevex.Core.DataModel.ModuleAccessView.CheckAccess("MDL-COMPLIANCE-RESTRICT-SEARCH", frmId, cmpId))
                    {
                        pCropDef = Mitevex.Core.DataModel.PesticideCropDefault.GetByPstIdCropIdAndCountry(pesticideId.Value, cctId.Value, country);
                    }
                    else
                    {
                        pCropDef = Mitevex.Core.DataModel.PesticideCropDefault.GetByPstIdAndCropId(pesticideId.Value, cctId.Value);
                    }

                    if (pCropDef != null)
                    {
                        PhiVal = pCropDef.pcd_phi_days.GetValueOrDefault(decimal.Zero);
                    }


                    if (PhiVal != null)
                    {
                        PhiValue = PhiVal.Value.ToString();
                        PhiTime = "Days";
                    }
                    else
                    {
                        PhiValue = string.Empty;
                        PhiTime = string.Empty;
                    }
                }
                else
                {
                    PhiValue = string.Empty;
                    PhiTime = string.Empty;
                }

                // Earlier usages then replace the label value. Unlike GetReiHours, each candidate
                // is compared with the current PhiValue, so once one wins, a later candidate must
                // exceed it and also be newer.
                var prevApps = Mitevex.Core.DataModel.PesticideApplication.GetLastUsagesOfProduct(ViewModelBag.FarmMasterId, pesticideId.Value);
                Mitevex.Core.DataModel.ProductApplicationDetail maxAppDet = null;
                ViewModel.FieldReportViewModel maxReport = null;
                foreach (var prev in prevApps)
                {
                    double prevPHIHours = 0;
                    if (prev.pta_phi_time == "Hours")
                    {
                        // An "Hours" interval is turned into days before it is compared with
                        // PhiValue, which the label step sets in days (an "Hours" PhiValue taken
                        // from an earlier usage is turned into days too). For example, 48 hours
                        // counts as 2 and beats a 1-day label value.
                        prevPHIHours = MitevexConvert.ToDouble(prev.pta_phi_value) / 24;
                    }
                    else
                    {
                        prevPHIHours = MitevexConvert.ToDouble(prev.pta_phi_value);
                    }

                    // Type "A" usages need a detail link and a non-empty stored value. The first
                    // with an existing detail sets PhiValue and PhiTime, and later ones also need
                    // a later start time.
                    if (prev.pta_pad_id != null && prev.pta_type == "A" && !string.IsNullOrEmpty(prev.pta_phi_value))
                    {
                        if (prevPHIHours > MitevexConvert.ToDouble(PhiValue) / (PhiTime == "Hours" ? 24 : 1))
                        {

                            var productAppDetail = Mitevex.Core.DataModel.ProductApplicationDetail.GetById(prev.pta_pad_id.Value);

                            if (productAppDetail != null)
                            {
                                if (maxAppDet == null)
                                {
                                    maxAppDet = productAppDetail;
                                    // The stored text and unit are copied as they are, without the
                                    // culture conversion that CopyPropertiesFromModel applies.
                                    PhiValue = prev.pta_phi_value;
                                    PhiTime = prev.pta_phi_time;
                                }
                                else
                                {
                                    if (maxAppDet.pad_datetime_start != null && productAppDetail.pad_datetime_start != null && maxAppDet.pad_datetime_start.GetValueOrDefault() < productAppDetail.pad_datetime_start.GetValueOrDefault())
                                    {
                                        maxAppDet = productAppDetail;
                                        PhiValue = prev.pta_phi_value;
                                        PhiTime = prev.pta_phi_time;
                                    }
                                }
                            }
                        }
                    }
                    else if (prev.pta_frp_id != null && prev.pta_type == "R" && !string.IsNullOrEmpty(prev.pta_phi_value))
                    {
                        // Type "R" usages follow the same rule, using the report's SuggestedDate
                        // as the time.
                        if (prevPHIHours > MitevexConvert.ToDouble(PhiValue) / (PhiTime == "Hours" ? 24 : 1))
                        {
                            FieldReportViewModel prevReport = new FieldReportViewModel();
                            prevReport.Get(prev.pta_frp_id.Value);

                            if (prevReport != null)
                            {
                                if (maxReport == null)
                                {
                                    maxReport = prevReport;
                                    PhiValue = prev.pta_phi_value;
                                    PhiTime = prev.pta_phi_time;
                                }
                                else
                                {
                                    if (maxReport.SuggestedDate != null && prevReport.SuggestedDate != null && maxReport.SuggestedDate.GetValueOrDefault() < prevReport.SuggestedDate.GetValueOrDefault())
                                    {
                                        maxReport = prevReport;
                                        PhiValue = prev.pta_phi_value;
                                        PhiTime = prev.pta_phi_time;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A null pesticide id clears both values.
                PhiValue = string.Empty;
                PhiTime = string.Empty;
            }
			
			// Keeps the pair consistent: if either value is empty, both are cleared, so a value
			// never remains without its unit.
			if (string.IsNullOrEmpty(PhiTime) || string.IsNullOrEmpty(PhiValue))
			{
                PhiValue = string.Empty;
                PhiTime = string.Empty;
            }
        }

        #endregion

        public void ConvertDbArea()
        {
            // DisplayArea is converted into database form from the user's current area unit.
            // CostAreaUnit is set to that unit because Cost is held per the displayed area.
            this.Area = Util.Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), this.DisplayArea);
            this.CostAreaUnit = ViewModelBag.GetAreaUnit();
        }

        public void ConvertDisplayCostPerArea()
        {
            // Called by CopyPropertiesFromModel after Area, Cost and CostAreaUnit are read. Cost
            // is converted from CostAreaUnit to the user's area unit, while CostAreaUnit keeps the
            // stored unit until ConvertDbArea resets it on save.
            this.DisplayArea = Util.Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), this.Area);
            this.Cost = Util.Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), this.CostAreaUnit, this.Cost);
        }

        public static FieldApprovalValidationResult FieldApprovalValidation(FarmMasterViewModel frm,FieldDetailViewModel fieldDetail, PesticideApplicationViewModel pest, int cmpId)
        {
            // Seed applications are loaded before PrimarySeed is read in the "/cwt" branch.
            fieldDetail.GetSeedApplications(SeedListSortBy.Date,false);
            FieldApprovalValidationResult fieldApprovalValidationResult = new FieldApprovalValidationResult();

            //process if this function will execute
            //reference - "Grower Approval"
            if(frm.HasFieldApprovalAccess == true)
            {

                // Without field approval access, the result stays empty and no codes are added.
                // Here currentRate is the raw Rate, while the overload below uses DisplayRate.
                fieldApprovalValidationResult.currentRate = (decimal)pest.Rate.GetValueOrDefault();
                fieldApprovalValidationResult.currentRateUnit = pest.Units;

                fieldApprovalValidationResult.productName = pest.DisplayValue1;
                fieldApprovalValidationResult.dateTime = pest.Date;
                fieldApprovalValidationResult.currentCost = pest.Cost;


                // The label row is the latest one for the pesticide and crop year whose crop
                // matches the field's actual crop, or the intended crop when no actual crop is
                // set. Its country must also match the farm's; if there is no such row,
                // NoLabelDataFound is added.
                PesticideCropDefault pestCrop = PesticideCropDefault.GetLatestByPstIdForGrowerApproval(pest.PstId.GetValueOrDefault(), ViewModelBag.CropYear).Select(x => x).FirstOrDefault(x => x.pcd_cct_id == (fieldDetail.ActualCropId ?? fieldDetail.IntendedCropId) && x.pcd_country == frm.Country);
                if(pestCrop != null)
                {
                    //in function call, we need Data record from pesticide cropdef       
                    if (ProductRate.CanConvert(fieldApprovalValidationResult.currentRateUnit, pestCrop.pcd_rate_units))
                    {
                        decimal unitAtRate = 1;

                        // For label rates per hundredweight, UnitsAtRate is the seed rate in
                        // hundredweight per acre. A "cwt/ac" seed rate is used as is, and a
                        // "lbs/ac" rate is divided by 100, so 2000 lbs/ac gives 20. Other seed
                        // units keep 1.
                        if (pestCrop.pcd_rate_units.Contains("/cwt"))
                        {
                            var primarySeedUnit = YieldUnitsOfMeasure.GetById(fieldDetail.PrimarySeed.units.GetValueOrDefault(), -1);
                            if (primarySeedUnit.yum_abbreviation.Equals("cwt/ac"))
                            {
                                unitAtRate = (decimal)fieldDetail.PrimarySeed.DisplayRate.GetValueOrDefault();
                            }
                            if (primarySeedUnit.yum_abbreviation.Equals("lbs/ac"))
                            {
                                unitAtRate = ((decimal)fieldDetail.PrimarySeed.DisplayRate.GetValueOrDefault()) / 100;
                            }
                        }

                        // The application rate is converted into the label's rate unit before the
                        // comparison.
                        ProductRate rateResult = new ProductRate
                        {
                            RateUnit = pest.Units,
                            Rate = ((decimal)pest.Rate.GetValueOrDefault()),
                            UnitsAtRate = unitAtRate
                        }.ToProductRate(pestCrop.pcd_rate_units);


                        // Exceeding the label maximum adds MaxMinRateFailed and records both
                        // rates. A label without a maximum never fails, since the null check is
                        // part of the condition.
                        if (rateResult.Rate > pestCrop.pcd_max_rate.GetValueOrDefault() && pestCrop.pcd_max_rate != null)
                        {
                            fieldApprovalValidationResult.convertedRate = rateResult.Rate;
                            fieldApprovalValidationResult.convertedRateUnit = rateResult.RateUnit;
                            fieldApprovalValidationResult.maxRate = pestCrop.pcd_max_rate.GetValueOrDefault();
                            fieldApprovalValidationResult.maxRateUnit = pestCrop.pcd_rate_units;
                            fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.MaxMinRateFailed);
                        }

                        // Nullable Equals is true only for a Rate holding 0, so a null Rate adds
                        // no NoRate code. This check runs only when the units can be converted.
                        if (pest.Rate.Equals(0d)) 
                        {
                            fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.NoRate);
                        }
                    }
                    else
                    {
                        fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.RateCannotConvert);
                    }
                }
                else
                {
                    fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.NoLabelDataFound);
                }

                if (String.IsNullOrEmpty(pest.TargetPest))
                {
                    fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.TargetPestFailed);
                }
                // A batch number is required only for farms whose company id is 100.
                if (frm.CmpId.GetValueOrDefault(-1) == 100 && String.IsNullOrEmpty(pest.BatchNum))
                {
                    fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.NoBatchNumber);
                }

                if (pest.PadId != null)
                {
                    ProductApplicationDetailViewModel productApp = new ProductApplicationDetailViewModel();
                    productApp.Get(pest.PadId.Value);
                    // With a linked product application detail, its SearchDate replaces the
                    // application date and its weather data fills the result.
                    fieldApprovalValidationResult.dateTime = productApp.SearchDate;

                    string temperature = "0";
                    string temperatureUnit = "";
                    string condition = "";

                    if (!string.IsNullOrEmpty(productApp.TempUnits))
                    {
                        // The unit may hold the degree sign as an HTML entity, as the sign itself,
                        // or not at all; each form ends up containing the sign.
                        if (productApp.TempUnits.Contains("&#176;"))
                        {
                            temperatureUnit = productApp.TempUnits.Replace("&#176;", "°");
                        }
                        else if (!productApp.TempUnits.Contains("°"))
                        {
                            temperatureUnit = "°" + productApp.TempUnits;
                        }
                        else
                        {
                            temperatureUnit = productApp.TempUnits;
                        }
                    }

                    if (!string.IsNullOrEmpty(productApp.Temp))
                    {
                        temperature = productApp.Temp;
                    }

                    AccountSettingsViewModel accountsettings = new AccountSettingsViewModel();
                    accountsettings.GetAllSettings(ViewModelBag.AccountId);

                    // The temperature follows the account's preference. A unit containing "C" on a
                    // non-metric account becomes °F, and a unit containing "F" on a metric account
                    // becomes °C, rounded to a whole number. A missing Temp stays "0" and is
                    // converted like any other value.
                    if (temperatureUnit.Contains("C") && !accountsettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        temperatureUnit = "°F";
                        temperature = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(temperature)), 0).ToString();
                    }
                    else if (temperatureUnit.Contains("F") && accountsettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        temperatureUnit = "°C";
                        temperature = Math.Round(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(temperature)), 0).ToString();
                    }
                    fieldApprovalValidationResult.weatherTemp = temperature + " " + temperatureUnit;
                    
                    condition = productApp.Weather;
                    // Conditions longer than 10 characters are cut to 7 characters plus "..."; for
                    // example, "Partly cloudy" becomes "Partly ...", which is 10 characters.
                    if (condition != null && condition.Length > 10)
                    {
                        condition = condition.Substring(0, 7) + "...";
                        
                    }
                    fieldApprovalValidationResult.weatherCondition = condition;

                    // A detail without a spray volume adds SprayVolumeFailed.
                    if (!productApp.SprayVolume.HasValue)
                    {
                        fieldApprovalValidationResult.ResultCodes.Add(FieldApprovalValidationResultCode.SprayVolumeFailed);
                    }
                }
                
            }

            return fieldApprovalValidationResult;
        }

        /// <summary>
        /// Use this if you already got fieldApprovalValidationResultCode.
        /// </summary>
        public static FieldApprovalValidationResult FieldApprovalValidation(FarmMasterViewModel frm, FieldDetailViewModel fieldDetail, PesticideApplicationViewModel pest, int cmpId, List<FieldApprovalValidationResultCode> ResultCodes)
        {
            // Builds the same display fields from codes computed earlier and adds no codes of its
            // own, so the result's ResultCodes stay as created. Spray volume is not checked here.
            fieldDetail.GetSeedApplications(SeedListSortBy.Date, false);
            FieldApprovalValidationResult fieldApprovalValidationResult = new FieldApprovalValidationResult();

            //process if this function will execute
            //reference - "Grower Approval"
            if (frm.HasFieldApprovalAccess == true)
            {

                // Here currentRate is the two-decimal DisplayRate, unlike the raw Rate in the
                // overload above.
                fieldApprovalValidationResult.currentRate = (decimal)pest.DisplayRate.GetValueOrDefault();
                fieldApprovalValidationResult.currentRateUnit = pest.Units;

                fieldApprovalValidationResult.productName = pest.DisplayValue1;
                fieldApprovalValidationResult.dateTime = pest.Date;
                fieldApprovalValidationResult.currentCost = pest.Cost;


                PesticideCropDefault pestCrop = PesticideCropDefault.GetLatestByPstIdForGrowerApproval(pest.PstId.GetValueOrDefault(), ViewModelBag.CropYear).Select(x => x).FirstOrDefault(x => x.pcd_cct_id == (fieldDetail.ActualCropId ?? fieldDetail.IntendedCropId) && x.pcd_country == frm.Country);
                // The converted and maximum rates are filled only when the label row exists, the
                // units convert, NoLabelDataFound is absent, and MaxMinRateFailed is present in
                // the given codes.
                if (!ResultCodes.Contains(FieldApprovalValidationResultCode.NoLabelDataFound) && pestCrop != null && ProductRate.CanConvert(fieldApprovalValidationResult.currentRateUnit, pestCrop.pcd_rate_units))
                {
                        //in function call, we need Data record from pesticide cropdef       
                    

                        decimal unitAtRate = 1;

                        if (pestCrop.pcd_rate_units.Contains("/cwt"))
                        {
                            var primarySeedUnit = YieldUnitsOfMeasure.GetById(fieldDetail.PrimarySeed.units.GetValueOrDefault(), -1);
                            if (primarySeedUnit.yum_abbreviation.Equals("cwt/ac"))
                            {
                                unitAtRate = (decimal)fieldDetail.PrimarySeed.DisplayRate.GetValueOrDefault();
                            }
                            if (primarySeedUnit.yum_abbreviation.Equals("lbs/ac"))
                            {
                                unitAtRate = ((decimal)fieldDetail.PrimarySeed.DisplayRate.GetValueOrDefault()) / 100;
                            }
                        }

                        ProductRate rateResult = new ProductRate
                        {
                            RateUnit = pest.Units,
                            Rate = ((decimal)pest.Rate.GetValueOrDefault()),
                            UnitsAtRate = unitAtRate
                        }.ToProductRate(pestCrop.pcd_rate_units);


                        if (ResultCodes.Contains(FieldApprovalValidationResultCode.MaxMinRateFailed))
                        {
                            fieldApprovalValidationResult.convertedRate = rateResult.Rate;
                            fieldApprovalValidationResult.convertedRateUnit = rateResult.RateUnit;
                            fieldApprovalValidationResult.maxRate = pestCrop.pcd_max_rate.GetValueOrDefault();
                            fieldApprovalValidationResult.maxRateUnit = pestCrop.pcd_rate_units;
                        }

                }

                // The detail's date, temperature and weather fields are filled the same way as in
                // the overload above.
                if (pest.PadId != null)
                {
                    ProductApplicationDetailViewModel productApp = new ProductApplicationDetailViewModel();
                    productApp.Get(pest.PadId.Value);
                    fieldApprovalValidationResult.dateTime = productApp.SearchDate;

                    string temperature = "0";
                    string temperatureUnit = "";
                    string condition = "";

                    if (!string.IsNullOrEmpty(productApp.TempUnits))
                    {
                        if (productApp.TempUnits.Contains("&#176;"))
                        {
                            temperatureUnit = productApp.TempUnits.Replace("&#176;", "°");
                        }
                        else if (!productApp.TempUnits.Contains("°"))
                        {
                            temperatureUnit = "°" + productApp.TempUnits;
                        }
                        else
                        {
                            temperatureUnit = productApp.TempUnits;
                        }
                    }

                    if (!string.IsNullOrEmpty(productApp.Temp))
                    {
                        temperature = productApp.Temp;
                    }

                    AccountSettingsViewModel accountsettings = new AccountSettingsViewModel();
                    accountsettings.GetAllSettings(ViewModelBag.AccountId);

                    if (temperatureUnit.Contains("C") && !accountsettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        temperatureUnit = "°F";
                        temperature = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(temperature)), 0).ToString();
                    }
                    else if (temperatureUnit.Contains("F") && accountsettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        temperatureUnit = "°C";
                        temperature = Math.Round(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(temperature)), 0).ToString();
                    }
                    fieldApprovalValidationResult.weatherTemp = temperature + " " + temperatureUnit;

                    condition = productApp.Weather;
                    if (condition != null && condition.Length > 10)
                    {
                        condition = condition.Substring(0, 7) + "...";

                    }
                    fieldApprovalValidationResult.weatherCondition = condition;
                }

            }

            return fieldApprovalValidationResult;
        }

        public static PesticideApplicationViewModel CopyFromMaterialViewModel(MaterialViewModel material, SessionViewModel sessionViewModel)
        {
            // Builds a type "W" application with zero rate and cost for the material in the given
            // session. It then saves a new product application detail, a session material and the
            // application itself.
            PesticideApplicationViewModel newTankMixPestApp = new PesticideApplicationViewModel();
            newTankMixPestApp.SessionId = sessionViewModel.ID;
            newTankMixPestApp.FldId = sessionViewModel.FldId;
            newTankMixPestApp.CropYear = sessionViewModel.CropYear;
            newTankMixPestApp.FrmId = ViewModelBag.FarmMasterId;
            newTankMixPestApp.DisplayArea = sessionViewModel.DisplayArea;
            newTankMixPestApp.PstId = material.PesticidesID;
            newTankMixPestApp.Type = "W";

            newTankMixPestApp.Pesticide = PesticideViewModel.GetById(material.PesticidesID.GetValueOrDefault());
            newTankMixPestApp.Rate = 0;
            var unitTime = FarmMasterViewModel.GetUnitSystem(ViewModelBag.FarmMasterId);
            // Unit system 1 gives a per-hectare rate unit; any other value, including null, gives
            // per-acre.
            string perUnitStr = unitTime.GetValueOrDefault() == 1 ? "/ha" : "/ac";
            // The amount part is the applied unit of measure mapped to its yield-unit code, the
            // same mapping GetPesticideRateUnits uses.
            string rateUnit = Unit.GetUnitOfMeasureToYieldUnit(Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(material.AppliedUofMID).Abbrev) + perUnitStr;
            newTankMixPestApp.Units = rateUnit;
            newTankMixPestApp.CostPerUnit = 0;
            newTankMixPestApp.CostPerUnitString = "0";
            string costUnit = Unit.GetUnitOfMeasureToYieldUnit(Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(material.PurchaseUofMID).Abbrev);
            newTankMixPestApp.CostUnits = costUnit;

            
            //add task on the field.
            sessionViewModel.ProductApp = new ProductApplicationDetailViewModel();
            // A new detail is built and inserted on every call and replaces
            // sessionViewModel.ProductApp, even when the session already had one.
            sessionViewModel.ProductApp.CropYear = ViewModelBag.CropYear;
            sessionViewModel.ProductApp.FldId = sessionViewModel.FldId;
            sessionViewModel.ProductApp.DatetimeStart = sessionViewModel.StartDateTimeLocal;
            sessionViewModel.ProductApp.DatetimeEnd = sessionViewModel.EndDateTimeLocal;
            sessionViewModel.ProductApp.DisplayArea = sessionViewModel.DisplayArea;
            sessionViewModel.ProductApp.SessionID = sessionViewModel.ID;
            sessionViewModel.ProductApp.Insert();
            
            newTankMixPestApp.PadId = sessionViewModel.ProductApp.Id;
            // MaterialId and PadId must be set before Insert, so that the row stores both links
            // and GetDbRateUnit can check inversion.
            newTankMixPestApp.MaterialId = sessionViewModel.InsertIntoSessionMaterial(newTankMixPestApp, material.PesticidesID);
            newTankMixPestApp.Insert();
            return newTankMixPestApp;
        }

        public override bool Equals(object obj)
        {
            // The same reference is always equal. Otherwise only PstId decides, so two
            // applications of one pesticide are equal whatever their rate or date. If obj is null
            // or another type, the result is true exactly when this PstId is null.
            if (base.Equals(obj))
                return true;

            var toCompare = obj as PesticideApplicationViewModel;
            if (PstId == (toCompare == null ? null : toCompare.PstId))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Matches Equals by hashing PstId only; a null PstId hashes like 0.
            return PstId.GetValueOrDefault(0).GetHashCode();
        }

        public string GetUniqueString()
        {
            // Key made of the pesticide id, the rate rounded to three places and the units, joined
            // by colons. Null PstId and Rate become 0, and null Units becomes an empty string.
            // Unlike Equals, this tells apart different rates and units of the same pesticide.
            return string.Format("{0}:{1}:{2}",PstId.GetValueOrDefault(0),MitevexConvert.Round(Rate.GetValueOrDefault(0), 3),Units ?? "");
        }

        public static List<PesticideApplicationViewModel> GetRetiredApplicationsWithMaterials(long? orgId, List<PesticideApplicationViewModel> pesticideApplicationViewModels)
        {
            // Keeps the applications whose pesticide, as a type 4 material in the given
            // organisation, is retired; the order is preserved.
            return pesticideApplicationViewModels.Where(x => MaterialViewModel.IsMaterialRetired(orgId, 4, x.PstId)).ToList();
        }

        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {

        }
    }
}
