/*
 * Maps a farm expense row (FarmExpense) and its type-specific link rows (fertilizer, seed,
 * pesticide) to and from a bindable view model, and drives their loading, inserting, updating and
 * deleting. ToViewModel copies the row and then calls SetupExpenseMaterial, which finds the
 * supplier material for the product and derives the applied, purchased and quantity units, the
 * conversion rate shown to the user and whether a conversion box is shown. FromViewModel writes
 * the values back, first recomputing UnitSize and Unit through GetDBExpenseUnit and the legacy
 * unit helpers. The fields model and model2 carry the main row and the current link row between
 * the Get, Insert, Update and Delete calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Serves both as a list row (the DisplayValue properties and SearchDate) and as the editor
    /// state for one expense; the persistence methods act on the rows held in model and model2.
    /// </summary>
    public class FarmExpenseViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Set by the data-model constructor, GetById, Get, GetSeedDetails or Insert; Update and
        /// Delete() rely on it, so a row must be loaded or inserted first.
        /// </summary>
        IDataModel model { get; set; }
        /// <summary>
        /// Holds whichever link row was loaded or created last; Delete(int) reassigns it three
        /// times in turn, so afterwards it holds the pesticide lookup result.
        /// </summary>
        IDataModel model2 { get; set; }

        public int Id { get; set; }
        public int CropYear { get; set; }
        public int FrmId { get; set; }
        public int? CropYearFarmExpense { get; set; }
        /// <summary>
        /// Expense kind; SetupExpenseMaterial switches on the literals 1, 2 and 3 while
        /// GetDBExpenseUnit switches on FarmExpense.ExpenseType values, so both mappings must stay
        /// in step.
        /// </summary>
        public int? Type { get; set; }
        public int? ProductID { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? Date { get; set; }
        public string PurchaseFrom { get; set; }
        public string ProductDesc { get; set; }
        public decimal Quantity { get; set; }
        public string Uofm { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Amount of the stored Unit contained in one quantity unit; FromViewModel may overwrite it
        /// together with Unit when a material is found, and SetupExpenseMaterial derives
        /// PurchaseConversionRate from it.
        /// </summary>
        public decimal UnitSize { get; set; }
        /// <summary>
        /// UnitPrice and TotalInvoiced are written back only at the end of FromViewModel, after the
        /// unit conversion.
        /// </summary>
        public decimal? UnitPrice { get; set; }
        public decimal? Taxes { get; set; }
        public decimal? TotalInvoiced { get; set; }
        public string Notes { get; set; }
        public bool Actual { get; set; }
        public DateTime? DueDate { get; set; }

        public int FertilizerId { get; set; }
        /// <summary>
        /// Mirror the FarmExpenseFertilizer columns; FertilizerProductId is also read by
        /// GetDBExpenseUnit to detect an NH3 product.
        /// </summary>
        public int FertilizerFarmExpenseId { get; set; }
        public int FertilizerProductId { get; set; }

        public int SeedId { get; set; }
        /// <summary>
        /// Mirror the FarmExpenseSeed columns; SeedProductId maps to fes_cvr_id and SeedCompanyId
        /// to fes_cmp_id.
        /// </summary>
        public int SeedFarmExpenseId { get; set; }
        public int SeedProductId { get; set; }
        public int SeedCompanyId { get; set; }
        public int PesticideId { get; set; }
        public int PesticideFarmExpenseId { get; set; }
        public int PesticideProductId { get; set; }

        /// <summary>
        /// QuantityUnit is the abbreviation the quantity is entered in; PurchaseConversionUnit is
        /// its label, applied unit over quantity unit; PurchaseConversionRate is applied units per
        /// quantity unit and feeds UnitSize when no direct factor exists.
        /// </summary>
        public string QuantityUnit { get; set; }
        public string PurchaseConversionUnit { get; set; }
        public decimal? PurchaseConversionRate { get; set; }

        /// <summary>
        /// Applied and purchased units come from the material's UofM ids; the quantity unit comes
        /// from the row, or defaults to the purchased unit.
        /// </summary>
        public UnitOfMeasure MaterialPurchasedUnit { get; set; }
        public UnitOfMeasure MaterialAppliedUnit { get; set; }
        public UnitOfMeasure MaterialQuantityUnit { get; set; }
        public string MaterialUnitCost { get; set; }
        /// <summary>
        /// Cached by SetupExpenseMaterial and null when no material matches; FromViewModel looks it
        /// up again when it is missing.
        /// </summary>
        private Material ExpenseMaterial { get; set; }

        public string DisplayValue1
        {
            get
            {
                // Empty text when there is no date; the format uses the current culture's short
                // day and month names.
                return Date.HasValue ? Date.Value.ToString("ddd, MMM. dd"): "";
            }
        }

        public string DisplayValue2
        {
            get
            {
                // The numbers are passed as text and compared with "1", so Quantity 10, UnitSize
                // 1, Unit "bag" gives "10 bag", while UnitSize 2.5, Unit "gal" gives "10 (2.5
                // gal)"; a UnitSize whose text is "1.00" also takes the bracketed form.
                return GetDisplayValue2(Quantity.ToString(), UnitSize.ToString(), Unit);
            }
        }

        public string DisplayValue3
        {
            get
            {
                // Prefixes the current farm's currency symbol and formats the price with the "n"
                // pattern, which uses the current culture's separators.
                return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + MitevexConvert.CurrencyOrZero(UnitPrice).ToString("n");
            }
        }

        public string DisplayValue4
        {
            get
            {
                return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + MitevexConvert.CurrencyOrZero(TotalInvoiced).ToString("n");
            }
        }


        /// <summary>
        /// Exposes Date to the ISearchable search, so rows without a date have no search date.
        /// </summary>
        public DateTime? SearchDate
        {
            get
            {
                return Date;
            }
        }

        public List<FarmExpenseViewModel> Seeds { get; set; }
        public List<FarmExpenseViewModel> Fertilizers { get; set; }
        public List<FarmExpenseViewModel> Pesticides { get; set; }

        public FarmExpenseViewModel()
        {
        }

        /// <summary>
        /// Set by SetupExpenseMaterial; true exactly when the quantity unit has no direct factor to
        /// the applied unit, which is the case where FromViewModel builds UnitSize from
        /// PurchaseConversionRate.
        /// </summary>
        public bool ShowConversionBox { get; set; }

        /// <summary>
        /// The parameters shadow the properties of the same names; the check is a text comparison,
        /// not a numeric one.
        /// </summary>
        public string GetDisplayValue2(string Quantity, string UnitSize, string Unit)
        {
            if (UnitSize == "1")
                return Quantity + " " + Unit;
            else
                return Quantity + " (" + UnitSize + " " + Unit + ")";
        }
        #region IViewModel Members ******************************************

        #region Constants for conversion
        /// <summary>
        /// Factors to kilograms or litres, returned by the legacy helpers as their conversion
        /// value; for example one ounce is 0.45359237 / 16 kg.
        /// </summary>
        private const Double LitresPerGallon = 3.785411784;
        private const Double KilogramsPerTonne = 1000;
        private const Double KilogramsPerPound = 0.45359237;
        private const Double PoundsPerTon = 2000;
        private const Double FluidOzPerGallon = 128;
        private const Double PintsPerGallon = 8;
        private const Double QuartsPerGallon = 4;
        private const Double OuncesPerPound = 16;
        private const Double KilogramsPerGram = 0.001;
        private const Double LitresPerMilliLitre = 0.001;
        private const Double KiloSeedsPerSeed = 0.001;
        private const Double KgPerLToLbsPerGal = 8.345404487293294;
        private const Double KgPerLToLbsPerCuFt = 62.427961;

        #endregion //Constants for conversion


        /// <summary>
        /// Keeps the row in model so that Update and Delete() can act on it later, then copies its
        /// values.
        /// </summary>
        public FarmExpenseViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        /// <summary>
        /// Does nothing when model is null or not a FarmExpense. SetupExpenseMaterial runs last
        /// because it reads Type, Id, Unit, UnitSize and MaterialQuantityUnit set here, and it uses
        /// ViewModelBag.FarmMasterId rather than FrmId.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            FarmExpense model1 = model as FarmExpense;
            if (model1 != null)
            {
                Id = model1.fex_id;
                FrmId = model1.fex_frm_id;
                CropYearFarmExpense = model1.fex_crop_year;
                Type = model1.fex_type;
                ProductID = model1.fex_product_id;
                InvoiceNo = model1.fex_invoice_no;
                Date = model1.fex_date;
                PurchaseFrom = model1.fex_purchase_from;
                ProductDesc = model1.fex_product_desc;
                Quantity = model1.fex_quantity;
                Uofm = model1.fex_uofm;
                Unit = model1.fex_unit;
                UnitSize = model1.fex_unit_size;
                UnitPrice = model1.fex_unit_price;
                Taxes = model1.fex_taxes;
                TotalInvoiced = model1.fex_total_invoiced;
                Notes = model1.fex_notes;
                Actual = model1.fex_actual;
                DueDate = model1.fex_due_date;

                // The quantity unit is resolved only when the row stores one; otherwise
                // MaterialQuantityUnit stays unset and SetupExpenseMaterial defaults it to the
                // purchased unit.
                if (model1.fex_quantity_uofm_id != null)
                {
                    MaterialQuantityUnit = UnitOfMeasure.GetUnitByID((int)model1.fex_quantity_uofm_id);
                    if (MaterialQuantityUnit != null)
                        QuantityUnit = MaterialQuantityUnit.Abbrev;
                }

                //set related product objects
                SetupExpenseMaterial(ViewModelBag.FarmMasterId, ProductID);
            }
        }

        /// <summary>
        /// Copies the link row's ids; a null or differently typed model leaves the fields
        /// unchanged, which also holds for the seed and pesticide variants.
        /// </summary>
        public void ToViewModelFertilizer(IDataModel model)
        {
            FarmExpenseFertilizer model2 = model as FarmExpenseFertilizer;

            if (model2 != null)
            {
                FertilizerId = model2.fef_id;
                FertilizerFarmExpenseId = model2.fef_fex_id;
                FertilizerProductId = model2.fef_prd_id;
            }
        }

        public void ToViewModelSeed(IDataModel model)
        {
            FarmExpenseSeed model2 = model as FarmExpenseSeed;
            if (model2 != null)
            {
                SeedId = model2.fes_id;
                SeedFarmExpenseId = model2.fes_fex_id;
                SeedProductId = model2.fes_cvr_id;
                SeedCompanyId = model2.fes_cmp_id;
            }
        }

        public void ToViewModelPesticide(IDataModel model)
        {
            FarmExpensePesticide model2 = model as FarmExpensePesticide;
            if (model2 != null)
            {
                PesticideId = model2.fep_id;
                PesticideFarmExpenseId = model2.fep_fex_id;
                PesticideProductId = model2.fep_pst_id;
            }
        }

        /// <summary>
        /// Plain fields are copied first; Unit and UnitSize are written only at the end, because
        /// the conversion below may replace them. fex_quantity_uofm_id changes only when
        /// QuantityUnit matches a known unit, so an unknown abbreviation keeps the old id.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            FarmExpense model1 = model as FarmExpense;
            if (model1 != null)
            {
                model1.fex_id = Id;
                model1.fex_frm_id = FrmId;
                model1.fex_crop_year = CropYearFarmExpense;
                model1.fex_type = Type;
                model1.fex_product_id = ProductID;
                model1.fex_invoice_no = InvoiceNo;
                model1.fex_date = Date;
                model1.fex_purchase_from = PurchaseFrom;
                model1.fex_product_desc = ProductDesc;
                model1.fex_quantity = Quantity;
                model1.fex_uofm = Uofm;
                model1.fex_unit = Unit;
                model1.fex_unit_size = UnitSize;
                model1.fex_taxes = Taxes;
                model1.fex_notes = Notes;
                model1.fex_actual = Actual;
                model1.fex_due_date = DueDate;

                // Also replaces MaterialQuantityUnit, so a changed QuantityUnit becomes the unit
                // used from here on.
                MaterialQuantityUnit = UnitOfMeasure.GetByAbbrev(QuantityUnit);
                if (MaterialQuantityUnit != null)
                    model1.fex_quantity_uofm_id = MaterialQuantityUnit.ID;

                //unit conversion calc.
                if (ExpenseMaterial == null)
                {
                    // Needed when the view model was filled from a form through the default
                    // constructor and no material has been looked up yet.
                    SetupExpenseMaterial(ViewModelBag.FarmMasterId, ProductID);
                }

                if (ExpenseMaterial != null)
                {
                    // Factor from the quantity unit to the applied unit; zero means the two have
                    // no direct conversion, for example a count against a weight.
                    decimal factor = (decimal)Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(QuantityUnit),
                        Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialAppliedUnit.Abbrev));

                    // The unit the expense is stored in, chosen by Type, the material form and the
                    // farm's unit system; empty or null leaves Unit and UnitSize as entered.
                    string dbUnit = GetDBExpenseUnit(MaterialPurchasedUnit, MaterialAppliedUnit, ExpenseMaterial.FormID);

                    if (!string.IsNullOrEmpty(dbUnit))
                    {
                        UnitOfMeasure selectedUnit = UnitOfMeasure.GetByAbbrev(Util.Unit.GetUnitOfMeasureAbbrev(dbUnit));
                        // With no direct factor, UnitSize becomes the rate times the factor from
                        // the applied unit to the stored unit, falling back to the purchased unit
                        // times the material's conversion factor. For example, a rate of 2 and a
                        // factor of 1.5 give UnitSize 3.
                        if (factor == 0)
                        {
                            decimal purchaseFactor2 = (decimal)Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialAppliedUnit.Abbrev),
                                Util.Unit.GetUnitOfMeasureToYieldUnit(selectedUnit.Abbrev));

                            if (purchaseFactor2 == 0)
                            {
                                purchaseFactor2 = (decimal)Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialPurchasedUnit.Abbrev),
                                    Util.Unit.GetUnitOfMeasureToYieldUnit(selectedUnit.Abbrev)) * (decimal)ExpenseMaterial.ConversionFactor;
                            }
                            UnitSize = PurchaseConversionRate.GetValueOrDefault() * purchaseFactor2;
                        }
                        else
                        {
                            // With a direct factor, the rate is not used and UnitSize is simply
                            // the factor from the quantity unit to the stored unit.
                            decimal purchaseFactor2 = (decimal)Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(QuantityUnit),
                                Util.Unit.GetUnitOfMeasureToYieldUnit(selectedUnit.Abbrev));

                            UnitSize = purchaseFactor2;
                        }


                        // Set only after UnitSize has been computed, so the pair always describes
                        // the same unit.
                        Unit = dbUnit;
                    }
                }

                // Written after the conversion, so the saved row holds the converted UnitSize and
                // Unit, not the ones the user entered.
                model1.fex_unit_size = UnitSize;
                model1.fex_unit = Unit;
                model1.fex_unit_price = UnitPrice;
                model1.fex_total_invoiced = TotalInvoiced;
            }
        }
        /// <summary>
        /// Clears the cached material first, so a failed lookup leaves it null instead of keeping a
        /// stale one from an earlier product.
        /// </summary>
        public void SetupExpenseMaterial(int frmId, int? productId)
        {
            // clear
            ExpenseMaterial = null;
            // Materials are looked up per organisation, which is taken from the farm id passed in.
            Int64? orgId = FarmMaster.GetOrgID(frmId);
            int supplierMaterialType = 0;
            int materialType = 0;
            // Maps the expense kind to the supplier material type and expense type; a fertilizer
            // looks in CropProtection materials. Any other Type leaves both at 0.
            switch (Type)
            {
                case 2: // seed
                    supplierMaterialType = (int)Material.MaterialType.Seed;
                    materialType = (int)FarmExpense.ExpenseType.Seed;
                    break;
                case 1: // fertilizer
                    supplierMaterialType = (int)Material.MaterialType.CropProtection;
                    materialType = (int)FarmExpense.ExpenseType.Fertilizer;
                    break;
                case 3: // pesticide
                    supplierMaterialType = (int)Material.MaterialType.Pesticide;
                    materialType = (int)FarmExpense.ExpenseType.Pesticide;
                    break;
            }

            // A null productId is looked up as 0.
            ExpenseMaterial = SessionHelper.GetMaterial(orgId, supplierMaterialType, productId.GetValueOrDefault(), materialType);
            if (ExpenseMaterial != null)
            {
                // Empty text when the material has no unit cost.
                MaterialUnitCost = (ExpenseMaterial.UnitCost == null) ? string.Empty : ExpenseMaterial.UnitCost.ToString();
                
                MaterialAppliedUnit = UnitOfMeasure.GetUnitByID(ExpenseMaterial.AppliedUofMID);
                MaterialPurchasedUnit = UnitOfMeasure.GetUnitByID(ExpenseMaterial.PurchaseUofMID);

                // new expense
                if (Id == 0 || MaterialQuantityUnit == null)
                {
                    MaterialQuantityUnit = MaterialPurchasedUnit;
                    QuantityUnit = MaterialPurchasedUnit.Abbrev;
                    PurchaseConversionRate = (decimal)ExpenseMaterial.ConversionFactor;
                }

                // Label such as "l / kg" for applied unit "l" and quantity unit "kg"; it is built
                // after the default above so that it shows the final quantity unit.
                PurchaseConversionUnit = MaterialAppliedUnit.Abbrev + " / " + QuantityUnit;

                // existing expense
                if (Id != 0)
                {
                    UnitOfMeasure selectedUnit = UnitOfMeasure.GetByAbbrev(Util.Unit.GetUnitOfMeasureAbbrev(this.Unit));
                    decimal purchaseFactor = (decimal)Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialAppliedUnit.Abbrev),
                        Util.Unit.GetUnitOfMeasureToYieldUnit(selectedUnit.Abbrev));
                    if (purchaseFactor == 0)
                    {
                        purchaseFactor = (decimal)Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialPurchasedUnit.Abbrev),
                            Util.Unit.GetUnitOfMeasureToYieldUnit(selectedUnit.Abbrev)) * (decimal)ExpenseMaterial.ConversionFactor;
                    }
                    if (purchaseFactor == 0)
                        purchaseFactor = 1M;
                    if (this.UnitSize != 0M)
                        PurchaseConversionRate = this.UnitSize / purchaseFactor;
                }

                // Checks whether the quantity unit converts directly to the applied unit; the
                // result is the same test FromViewModel makes at its factor check.
                double c = Util.Unit.GetConversionFactor(Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialQuantityUnit.Abbrev),
                    Util.Unit.GetUnitOfMeasureToYieldUnit(MaterialAppliedUnit.Abbrev));
                if (c == 0)
                {
                    ShowConversionBox = true;
                }
                else
                    ShowConversionBox = false;
            }
            else
            {
                // Placeholder units replace null ones, so later reads of
                // MaterialAppliedUnit.Abbrev in this class find an object.
                MaterialAppliedUnit = new UnitOfMeasure();
                MaterialPurchasedUnit = new UnitOfMeasure();
            }
        }

        /// <summary>
        /// Returns the stored unit's abbreviation, or empty when Type matches none of the three
        /// kinds; a helper that finds no unit gives null. A farm that is missing counts as
        /// non-metric.
        /// </summary>
        public string GetDBExpenseUnit(UnitOfMeasure purchasedUnit, UnitOfMeasure appliedUnit, int MaterialFormId)
        {
            double dbConversionFactor;
            bool isMetric = false;
            if (ViewModelBag.CurrentFarm != null)
            {
                isMetric = ViewModelBag.CurrentFarm.UnitSystem == (int)FarmMaster.UnitSystemEnum.Metric;
            }

            string dbUnit = string.Empty;
            switch (Type)
            {
                case (int)FarmExpense.ExpenseType.Seed:
                    // Seeds are chosen by the applied unit's domain, pesticides by form and
                    // applied unit, fertilizers by form, purchased unit and applied unit.
                    GetSeedUnits(isMetric, appliedUnit.DomainID, out dbUnit, out dbConversionFactor);
                    break;
                case (int)FarmExpense.ExpenseType.Pesticide:
                    GetPesticideUnits(isMetric, MaterialFormId, appliedUnit.ID, out dbUnit, out dbConversionFactor);
                    break;
                case (int)FarmExpense.ExpenseType.Fertilizer:
                    // the NH3 check was added, because the WS46 NH3 was being stored in PoundsOfN (weird units), and causing an issue when storing the wrong unit size
                    double? nitrogenFactor = null;
                    FertilizerProduct product = new FertilizerProduct();
                    // The nitrogen factor is set only for an NH3 product with a prd_n value, for
                    // example 82 gives 0.82; otherwise it stays null and GetFertilizerUnits uses
                    // its fixed 0.82.
                    product = product.Get(FertilizerProductId) as FertilizerProduct;

                    if (product != null && product.prd_type == "NH3")
                    {
                        if (product.prd_n != null)
                            nitrogenFactor = (double)product.prd_n / 100;

                    }

                    GetFertilizerUnits(isMetric, MaterialFormId, purchasedUnit.ID, appliedUnit.ID, nitrogenFactor, out dbUnit, out dbConversionFactor);
                    break;
            }

            return dbUnit;
        }

        /// <summary>
        /// Copies the fertilizer ids into the link row; a null or differently typed model is left
        /// unchanged.
        /// </summary>
        public void FromViewModelFertilizer(IDataModel model)
        {
            FarmExpenseFertilizer model2 = model as FarmExpenseFertilizer;

            if (model2 != null)
            {
                model2.fef_id = FertilizerId;
                model2.fef_fex_id = FertilizerFarmExpenseId;
                model2.fef_prd_id = FertilizerProductId;
            }
        }

        /// <summary>
        /// Copies the seed ids into the link row, including the company id.
        /// </summary>
        public void FromViewModelSeed(IDataModel model)
        {
            FarmExpenseSeed model2 = model as FarmExpenseSeed;
            if (model2 != null)
            {
                model2.fes_id = SeedId;
                model2.fes_fex_id = SeedFarmExpenseId;
                model2.fes_cvr_id = SeedProductId;
                model2.fes_cmp_id = SeedCompanyId;
            }
        }

        /// <summary>
        /// Copies the pesticide ids into the link row.
        /// </summary>
        public void FromViewModelPesticide(IDataModel model)
        {
            FarmExpensePesticide model2 = model as FarmExpensePesticide;
            if (model2 != null)
            {
                model2.fep_id = PesticideId;
                model2.fep_fex_id = PesticideFarmExpenseId;
                model2.fep_pst_id = PesticideProductId;
            }
        }

        /// <summary>
        /// Takes a negative id from FarmExpense; because the id is then non-zero,
        /// SetupExpenseMaterial treats the expense as an existing one.
        /// </summary>
        public void LeaseNewId()
        {
            Id = FarmExpense.GetNextNegativeId();
        }

        /// <summary>
        /// Returns the translated label, with pesticides using the key "productApp"; a null or
        /// unknown id gives an empty string.
        /// </summary>
        public static string GetExpenseTypeName(int? TypeID)
        {
            string ExpenseTypeName = "";

            if (TypeID.HasValue)
            {
                switch ((int)TypeID)
                {
                    case ((int)(FarmExpense.ExpenseType.Fertilizer)):
                        ExpenseTypeName = CommonExtensions.CoreTranslate("fertilizer");
                        break;
                    case ((int)(FarmExpense.ExpenseType.Seed)):
                        ExpenseTypeName = CommonExtensions.CoreTranslate("seed");
                        break;
                    case ((int)(FarmExpense.ExpenseType.Pesticide)):
                        ExpenseTypeName = CommonExtensions.CoreTranslate("productApp");
                        break;
                }
            }
            else
                ExpenseTypeName = "";

            return ExpenseTypeName;
        }

        /// <summary>
        /// Builds a fresh FarmExpense from the current values, which also runs the unit conversion.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FarmExpense model = new FarmExpense();
            this.FromViewModel(model);
            return model;

        }
        #endregion

        /// <summary>
        /// Returns null when no row has that id.
        /// </summary>
        public static FarmExpenseViewModel GetById(int FexId)
        {
            IDataModel model = new FarmExpense().Get(FexId);
            if (model != null)
            {
                FarmExpenseViewModel vm = new FarmExpenseViewModel();
                vm.model = model;
                vm.ToViewModel(model);
                return vm;
            }

            return null;
        }

        /// <summary>
        /// Finds the material by type and product id; only when that gives null, not an empty list,
        /// is it searched by the product's name. Returns a one-element array with the yield unit of
        /// the first material's purchased unit, or null when nothing is found or the unit has no
        /// abbreviation.
        /// </summary>
        public static string[] GetPurchasedUnit(int frmId, int farmExpenseProductId, int farmExpenseTypeId)
        {
            Int64? orgId = FarmMaster.GetOrgID(frmId);
            List<Material> materials = null; ;
            switch (farmExpenseTypeId)
            {
                case 1: //farm expense fertilizer
                    materials = Material.GetByTypeAndId(orgId, (int)Material.MaterialType.CropProtection, farmExpenseProductId, true);  //get fertilizer supplier materials
                    break;
                case 2: // farm expense seed
                    materials = Material.GetByTypeAndId(orgId, (int)Material.MaterialType.Seed, farmExpenseProductId, true);  //get seed supplier materials
                    break;
                case 3: //farm expense pesticide
                    materials = Material.GetByTypeAndId(orgId, (int)Material.MaterialType.Pesticide, farmExpenseProductId, true);  //get pesticide supplier materials
                    break;
            }


            if (materials == null)
            {
                switch (farmExpenseTypeId)
                {
                    case 1: //farm expense fertilizer
                        FertilizerProduct fertilizer = FertilizerProduct.GetById(farmExpenseProductId);

                        if (fertilizer != null)
                        {
                            materials = Material.GetByTypeAndName(orgId, (int)Material.MaterialType.CropProtection, fertilizer.prd_description); //suppier_product.supplier_materal.name = fertilizer.Name
                        }
                        break;
                    case 2: // farm expense seed
                        CropVariety variety = CropVariety.GetById(farmExpenseProductId);
                        if (variety != null)
                        {
                            materials = Material.GetByTypeAndName(orgId, (int)Material.MaterialType.Seed, variety.cvr_name); //suppier_product.supplier_materal.name = variety.name
                        }
                        break;
                    case 3: //pesticide
                        Pesticide pesticide = Pesticide.GetById(farmExpenseProductId);
                        if (pesticide != null)
                        {
                            materials = Material.GetByTypeAndName(orgId, (int)Material.MaterialType.Pesticide, pesticide.pst_name); //suppier_product.supplier_materal.name = pesticide.name
                        }
                        break;
                }
            }

            Material expenseMaterial = materials != null ? materials.FirstOrDefault() : null;
            if (expenseMaterial != null)
            {
                UnitOfMeasure purchasedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(expenseMaterial.PurchaseUofMID);
                if (purchasedUnit != null && !string.IsNullOrEmpty(purchasedUnit.Abbrev))
                {
                    string yieldUnit = Util.Unit.GetUnitOfMeasureToYieldUnit(purchasedUnit.Abbrev);
                    return new string[1] { yieldUnit };
                }
            }

            return null;
        }

        #region IUpdatable methods
        /// <summary>
        /// Loads the row into model and copies it; a missing row leaves the properties unchanged.
        /// </summary>
        public void Get(int FexId)
        {
            this.model = new FarmExpense().Get(FexId);
            ToViewModel(this.model);
        }

        /// <summary>
        /// TypeId 1 also loads the fertilizer link and 3 the pesticide link; any other value,
        /// including 2, loads only the main row, and seeds are loaded through GetSeedDetails.
        /// </summary>
        public void Get(int FexId, int TypeId)
        {
            this.model = new FarmExpense().Get(FexId);
            ToViewModel(this.model);
            switch (TypeId)
            {
                case 1:
                    model2 = new FarmExpense().GetFarmExpenseFertilizers(FexId);
                    ToViewModelFertilizer(model2);
                    break;
                case 3:
                    model2 = new FarmExpense().GetFarmExpensePesticides(FexId);
                    ToViewModelPesticide(model2);
                    break;

            }
        }

        /// <summary>
        /// Creates the row object only when none is held, so after Get the loaded object is reused
        /// with the current values.
        /// </summary>
        public void Insert()
        {
            if (model == null) model = new FarmExpense();
            FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// model2 is created only when null; an existing one is reused, and the From mapping copies
        /// nothing unless its type matches TypeId.
        /// </summary>
        public void Insert(int TypeId)
        {
            switch (TypeId)
            {
                case 1:
                    if (model2 == null) model2 = new FarmExpenseFertilizer();
                    FromViewModelFertilizer(model2);
                    model2.Insert();
                    break;
                case 2:
                    if (model2 == null) model2 = new FarmExpenseSeed();
                    FromViewModelSeed(model2);
                    model2.Insert();
                    break;
                case 3:
                    if (model2 == null) model2 = new FarmExpensePesticide();
                    FromViewModelPesticide(model2);
                    model2.Insert();
                    break;
            }
        }

        /// <summary>
        /// Requires model from an earlier load or insert; the values are copied, with conversion,
        /// just before the update.
        /// </summary>
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// Requires model2 from an earlier Get or Insert of the same kind.
        /// </summary>
        public void Update(int TypeId)
        {
            switch (TypeId)
            {
                case 1:
                    FromViewModelFertilizer(model2);
                    model2.Update();
                    break;
                case 2:
                    FromViewModelSeed(model2);
                    model2.Update();
                    break;
                case 3:
                    FromViewModelPesticide(model2);
                    model2.Update();
                    break;
            }

        }

        public void Delete() { }

        /// <summary>
        /// Deletes the main row, then each kind of link row that exists for the id.
        /// </summary>
        public void Delete(int FexId)
        {
            this.model = new FarmExpense().Get(FexId);
            if (model != null)
            {
                this.model.Delete();
            }
            model2 = new FarmExpense().GetFarmExpenseFertilizers(FexId);
            if (model2 != null)
            {
                this.model2.Delete();
            }
            model2 = new FarmExpense().GetFarmExpenseSeeds(FexId);
            if (model2 != null)
            {
                this.model2.Delete();
            }
            model2 = new FarmExpense().GetFarmExpensePesticides(FexId);
            if (model2 != null)
            {
                this.model2.Delete();
            }
        }

        /// <summary>
        /// Makes no copy: the object passed in gets a new id and is inserted. When it already holds
        /// a loaded row, that row object is written with the new id and inserted.
        /// </summary>
        public static FarmExpenseViewModel Clone(FarmExpenseViewModel target)
        {
            target.LeaseNewId();
            target.Insert();
            return target;
        }

        /// <summary>
        /// Loads the main row through the seed-details query, then the seed link row into model2.
        /// </summary>
        public void GetSeedDetails(int FexId)
        {
            this.model = new FarmExpense().GetSeedDetails(FexId);
            this.ToViewModel(model);

            this.model2 = new FarmExpense().GetFarmExpenseSeeds(FexId);
            ToViewModelSeed(model2);
        }

        /// <summary>
        /// Taxes are added once, not per unit: quantity 10 at 2.50 with taxes 1.25 gives 26.25,
        /// formatted with the current culture's "n" pattern.
        /// </summary>
        public string calculateTotalInvoiced(decimal quantity,decimal productPrice, decimal taxes)
        {
            string totalInvoice;
            decimal invoiceUnitPrice;

            invoiceUnitPrice = quantity * productPrice + taxes;
            totalInvoice = invoiceUnitPrice.ToString("n");

            return totalInvoice;
        }

        #endregion

        #region Unit Conversion Functions (Legacy)
        /// <summary>
        /// The Seeds domain gives "Seeds" with 0.001 per seed, the Chemical domain gives kg or lb
        /// by unit system, and any other domain gives null and false.
        /// </summary>
        private bool GetSeedUnits(bool isMetric, int? domain, out string unit, out double unitConversion)
        {
            if (domain != null && ((domain) == (int)Material.MaterialDomain.Seeds))
            {
                unit = ("Seeds");
                unitConversion = KiloSeedsPerSeed;
                return true;
            }
            if (domain != null && domain == (int)Material.MaterialDomain.Chemical)
            {
                unit = isMetric ? "kg" : "lb";
                unitConversion = isMetric ? 1 : KilogramsPerPound;
                return true;
            }
            else
            {
                unit = null;
                unitConversion = 0;
                return false;
            }
        }

        /// <summary>
        /// Liquids go to litres or gallons; dry goods take their unit from the purchased unit id,
        /// then the applied one, then a metric or US ton default; anhydrous uses tonnes or tons
        /// scaled by the nitrogen factor. Any other form gives null and false.
        /// </summary>
        private static bool GetFertilizerUnits(bool isMetric, int materialForm, int? purchaseUofMID, int? appliedUofMID, double? nitrogenFactor, out string unit, out double unitConversion)
        {
            switch (materialForm)
            {
                case (int)Material.MaterialForm.Liquid:
                    unit = isMetric ? "l" : "gal";
                    unitConversion = isMetric ? 1 : LitresPerGallon;
                    return true;
                case (int)Material.MaterialForm.Dry:
                    if (purchaseUofMID != null)
                    {
                        // The purchased-unit ids here ignore the unit system, so a farm keeps the
                        // unit it bought in.
                        switch ((int)purchaseUofMID)
                        {
                            case 3101:  // g
                                unit = "g";
                                unitConversion = KilogramsPerGram;
                                return true;
                            case 3102:  // kg
                                unit = "kg";
                                unitConversion = 1;
                                return true;
                            case 3103: // Mg
                            case 3104: //t
                                unit = "MT";
                                unitConversion = KilogramsPerTonne;
                                return true;
                            case 3001: // oz
                                unit = "oz";
                                unitConversion = KilogramsPerPound / OuncesPerPound;
                                return true;
                            case 3002: // lb
                                unit = "lbs";
                                unitConversion = KilogramsPerPound;
                                return true;
                            case 3003: // US tn
                            case 3004:
                                unit = "T";
                                unitConversion = KilogramsPerPound * PoundsPerTon;
                                return true;
                        }
                    }
                    if (appliedUofMID != null)
                    {
                        switch ((int)appliedUofMID)
                        {
                            case 3101:  // g
                                unit = "g";
                                unitConversion = KilogramsPerGram;
                                return true;
                            case 3102:  // kg
                                unit = "kg";
                                unitConversion = 1;
                                return true;
                            case 3103: // Mg
                            case 3104: //t
                                unit = "MT";
                                unitConversion = KilogramsPerTonne;
                                return true;
                            case 3001: // oz
                                unit = "oz";
                                unitConversion = KilogramsPerPound / OuncesPerPound;
                                return true;
                            case 3002: // lb
                                unit = "lbs";
                                unitConversion = KilogramsPerPound;
                                return true;
                            case 3003: // US tn
                            case 3004:
                                unit = "T";
                                unitConversion = KilogramsPerPound * PoundsPerTon;
                                return true;
                        }
                    }
                    // Reached when neither unit id matched: metric tonne or US ton by unit system.
                    unit = isMetric ? "MT" : "T";
                    unitConversion = isMetric ? KilogramsPerTonne : KilogramsPerPound * PoundsPerTon;
                    return true;
                case (int)Material.MaterialForm.Anhydrous:
                    unit = isMetric ? "MT" : "T";
                    // Imperial with the default factor gives 0.45359237 × 2000 × 0.82 =
                    // 743.8914868.
                    unitConversion = (isMetric ? KilogramsPerTonne : KilogramsPerPound * PoundsPerTon) * ((nitrogenFactor != null) ? (double)nitrogenFactor : 0.82);
                    return true;
            }

            unit = null;
            unitConversion = 0;
            return false;
        }

        /// <summary>
        /// Chooses the stored unit from the applied unit within each form; metric farms mostly
        /// collapse to litres or kilograms, while imperial ones keep the applied US unit. Forms
        /// other than liquid, dry and unit return null and false.
        /// </summary>
        private bool GetPesticideUnits(bool isMetric, int materialForm, int appliedUofMID, out string unit, out double unitConversion)
        {
            switch (materialForm)
            {
                case (int)Material.MaterialForm.Liquid:
                    switch (appliedUofMID)
                    {
                        case 7001: // fl oz
                            unit = isMetric ? "l" : "fl oz";
                            // One fluid ounce is 3.785411784 / 128 ≈ 0.0295735 litres.
                            unitConversion = isMetric ? 1 : LitresPerGallon / FluidOzPerGallon;
                            break;
                        case 7002: // pt
                            unit = isMetric ? "l" : "pt";
                            unitConversion = isMetric ? 1 : LitresPerGallon / PintsPerGallon;
                            break;
                        case 7003: // qt
                            unit = isMetric ? "l" : "qt";
                            unitConversion = isMetric ? 1 : LitresPerGallon / QuartsPerGallon;
                            break;
                        case 7101:
                            unit = isMetric ? "ml" : "l";
                            unitConversion = isMetric ? LitresPerMilliLitre : 1;
                            break;
                        case 7102:
                        case 7103:
                        case 7104:
                            unit = "l";
                            unitConversion = 1;
                            break;
                        default:
                            unit = isMetric ? "l" : "gal";
                            unitConversion = isMetric ? 1 : LitresPerGallon;
                            break;
                    }
                    return true;
                case (int)Material.MaterialForm.Dry:
                    switch (appliedUofMID)
                    {
                        case 3001:  // oz
                            unit = isMetric ? "kg" : "oz";
                            unitConversion = isMetric ? 1 : KilogramsPerPound / OuncesPerPound;
                            break;
                        case 3101:
                            unit = "gm";
                            unitConversion = KilogramsPerGram;
                            break;
                        case 3102:
                            unit = isMetric ? "kg" : "gm";
                            unitConversion = isMetric ? 1 : KilogramsPerGram;
                            break;
                        case 3103:
                        case 3104:
                            // On non-metric farms these ids store grams with the gram factor.
                            unit = isMetric ? "mt" : "gm";
                            unitConversion = isMetric ? KilogramsPerTonne : KilogramsPerGram;
                            break;
                        default:
                            unit = isMetric ? "kg" : "lb";
                            unitConversion = isMetric ? 1 : KilogramsPerPound;
                            break;
                    }
                    return true;
                case (int)Material.MaterialForm.Unit:
                    switch (appliedUofMID)
                    {
                        case (int)Material.UnitOfMeasure.Id.BAG:
                            unit = "bag";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.BALE:
                            unit = "bale";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.BOX:
                            unit = "box";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.EA:
                            unit = "ea";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.LOAD:
                            unit = "load";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.UNIT:
                            unit = "unit";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.CS:
                            unit = "cs";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.JUG:
                            unit = "jug";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.POUCH:
                            unit = "pouch";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.FT3:
                            unit = "ft³";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.BU:
                            unit = "bu";
                            unitConversion = 1;
                            break;
                        case (int)Material.UnitOfMeasure.Id.AC_IN:
                            unit = "ac·in";
                            unitConversion = 1;
                            break;
                        // An unknown count unit gives a null unit but still returns true, so
                        // FromViewModel keeps the entered Unit and UnitSize.
                        default:
                            unit = null;
                            unitConversion = 0;
                            break;
                    }
                    return true;
            }

            unit = null;
            unitConversion = 0;
            return false;
        }
        #endregion
    }
}
