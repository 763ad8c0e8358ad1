/*
 * Turns one farm expense record into display values for an expense line, then restates its
 * quantity and unit price in the purchase unit of the matching material. The record constructor
 * copies the fields through ToViewModel, which then calls SetupExpenseMaterial. That method looks
 * up the material for the current farm, resolves units, rescales Quantity, resets QuantityUofm and
 * recomputes UnitPrice. The static getters wrap each seed, fertilizer or pesticide input row in
 * this constructor, so every row runs the material lookup.
 */
namespace Mitevex.Core.ViewModel
{
    using Mitevex.Core.DataModel;
    using Mitevex.Core.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FarmExpenseDetailViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Holds the record given to the record constructor.
        /// </summary>
        private FarmExpenseDetail model;

        public int Id { get; set; }
        public DateTime? Date { get; set; }
        public string DateFormatted { get; set; }
        public string ProductGroupDesc { get; set; }
        public int ProductId { get; set; }
        public string ProductDesc { get; set; }
        public double? ProductDensity { get; set; }
        public decimal Quantity { get; set; }
        public string QuantityUofm { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitSize { get; set; }
        public decimal ProductPrice { get; set; }
        public decimal? Taxes { get; set; }
        public decimal TotalInvoiced { get; set; }
        public string InvoiceNo { get; set; }
        public string PurchaseFrom { get; set; }
        public int? Type { get; set; }
        /// <summary>
        /// Gives an empty string when Date is null; otherwise the abbreviated weekday, abbreviated
        /// month and two-digit day.
        /// </summary>
        public string DisplayValue1 { get { return (Date == null ? "" : Date.Value.ToString("ddd, MMM. dd")); } }
        /// <summary>
        /// The "0.###" format keeps up to three decimals and drops trailing zeros, so 12.500 shows
        /// as "12.5".
        /// </summary>
        public string DisplayValue2 { get { return Quantity.ToString("0.###") + " " + QuantityUofm; } }
        /// <summary>
        /// UnitPrice is first turned into text with at most two decimals, then passed to
        /// MitevexConvert.ToCurrencyDecimal and prefixed with the farm's currency symbol.
        /// </summary>
        public string DisplayValue3 { get { return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + MitevexConvert.ToCurrencyDecimal(UnitPrice.ToString("0.##")); } }
        /// <summary>
        /// The "n" format adds group separators and two decimals for the current culture, so 1234.5
        /// shows as "1,234.50" under en-US.
        /// </summary>
        public string DisplayValue4 { get { return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + TotalInvoiced.ToString("n"); } }
        public DateTime? SearchDate { get { return Date; } }
        public string QuantityUnit { get; set; }
        public string PurchaseConversionUnit { get; set; }
        public decimal? PurchaseConversionRate { get; set; }
        public UnitOfMeasure MaterialPurchasedUnit { get; set; }
        public UnitOfMeasure MaterialAppliedUnit { get; set; }
        public UnitOfMeasure MaterialQuantityUnit { get; set; }
        public Material ExpenseMaterial { get; set; }

        public FarmExpenseDetailViewModel()
        {
        }


        /// <summary>
        /// The parameters hide the properties of the same names, so only the passed values are
        /// used. A unit size of 1 gives "5 L"; a size of 2.5 gives "5 (2.50 L)".
        /// </summary>
        public string GetDisplayValue2(string Quantity, decimal UnitSize, string Unit)
        {

            // This compares text, so only a decimal that prints exactly "1" takes this branch; 1.0
            // prints "1.0" and goes to the bracketed form.
            if(UnitSize.ToString() == "1")
            {

                return Quantity + " " + Unit;
            }
            else
            {
                return Quantity + " (" + UnitSize.ToString("n") + " " + Unit + ")";
            }
        }
        public FarmExpenseDetailViewModel(FarmExpenseDetail model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
        }

        public void Get(int Id)
        {
        }

        /// <summary>
        /// A null record leaves every property at its default, and the material setup is not run.
        /// </summary>
        public void ToViewModel(FarmExpenseDetail model)
        {
            var item = model;
            if (item != null)
            {
                Id = item.id;
                Date = item.date;
                ProductGroupDesc = item.product_group_desc;
                ProductId = item.product_id;
                ProductDesc = item.product_desc;
                ProductDensity = item.product_density;
                ProductPrice = item.product_price;
                Quantity = item.quantity;
                QuantityUofm = item.quantity_uofm;
                UnitPrice = item.unit_price;
                UnitSize = item.unit_size;
                Taxes = item.taxes;
                TotalInvoiced = item.total_invoiced;
                InvoiceNo = item.invoice_no;
                PurchaseFrom = item.purchased_from;
                Type = item.Type;

                // A unit id on the record takes precedence. Once it resolves, SetupExpenseMaterial
                // keeps it instead of falling back to the purchase unit.
                if (item.fex_quantity_uofm_id.HasValue)
                {
                    MaterialQuantityUnit = UnitOfMeasure.GetUnitByID(item.fex_quantity_uofm_id.Value);
                    if (MaterialQuantityUnit != null)
                    {
                        this.QuantityUnit = MaterialQuantityUnit.Abbrev;
                    }
                }
                // This must come after the copy above, because the setup reads Type, ProductId,
                // Quantity, QuantityUofm, UnitSize and TotalInvoiced.
                SetupExpenseMaterial(ViewModelBag.FarmMasterId, ProductId);


            }


        }

        public void SetupExpenseMaterial(int frmId, int? productId)
        {
            // Cleared first so that a failed lookup leaves it null.
            ExpenseMaterial = null;
            var org = FarmMaster.GetOrgID(frmId);
            int MatTypeId = 0;
            int PriceGroupId = 0;
            // Type 1 maps to seed, 2 to fertilizer and 3 to chemicals. Any other value passes ids
            // of 0 to the lookup.
            if (Type == 2)
            {
                MatTypeId = (int)WebEnums.MaterialType.Fertilizer;
                PriceGroupId = (int)WebEnums.MaterialPriceGroup.Fertilizers;
            }
            else if (Type == 1)
            {
                MatTypeId = (int)WebEnums.MaterialType.Seed;
                PriceGroupId = (int)WebEnums.MaterialPriceGroup.Seeds;
            }
            else if (Type == 3)
            {
                MatTypeId = (int)WebEnums.MaterialType.Chemicals;
                PriceGroupId = (int)WebEnums.MaterialPriceGroup.Chemicals;
            }

            // A null productId is looked up as 0.
            ExpenseMaterial = SessionHelper.GetMaterial(org, MatTypeId, productId.GetValueOrDefault(), PriceGroupId);
            if (ExpenseMaterial != null)
            {

                MaterialAppliedUnit = UnitOfMeasure.GetUnitByID(ExpenseMaterial.AppliedUofMID);
                MaterialPurchasedUnit = UnitOfMeasure.GetUnitByID(ExpenseMaterial.PurchaseUofMID);

                // This rate only lasts until the assignment further down, which overwrites it.
                if (MaterialQuantityUnit == null)
                {
                    MaterialQuantityUnit = MaterialPurchasedUnit;
                    this.QuantityUnit = MaterialPurchasedUnit.Abbrev;
                    this.PurchaseConversionRate = (decimal)ExpenseMaterial.ConversionFactor;
                }



                // Produces a label in the form applied unit, slash, quantity unit.
                this.PurchaseConversionUnit = MaterialAppliedUnit.Abbrev + " / " + this.QuantityUnit;



                // The entry unit comes from the record's QuantityUofm text, not from the resolved
                // MaterialQuantityUnit.
                UnitOfMeasure Entrymeasure = UnitOfMeasure.GetByAbbrev(Unit.GetUnitOfMeasureAbbrev(this.QuantityUofm));

                // First tries a direct factor from the applied unit to the entry unit.
                decimal TempConversionRate = (decimal)Unit.GetConversionFactor(Unit.GetUnitOfMeasureToYieldUnit(MaterialAppliedUnit.Abbrev), Unit.GetUnitOfMeasureToYieldUnit(Entrymeasure.Abbrev), null);
                if (TempConversionRate == 0)
                {
                    // If there is no direct factor, it goes through the purchased unit and scales
                    // the result by the material's ConversionFactor.
                    TempConversionRate = ((decimal)Unit.GetConversionFactor(Unit.GetUnitOfMeasureToYieldUnit(MaterialPurchasedUnit.Abbrev), Unit.GetUnitOfMeasureToYieldUnit(Entrymeasure.Abbrev), null)) * (decimal)ExpenseMaterial.ConversionFactor;
                }

                if (TempConversionRate == 0)
                {
                    // Falls back to 1 so the division below cannot divide by zero.
                    TempConversionRate = 1;
                }

                // Example: UnitSize 25, rate 1, ConversionFactor 50 and Quantity 4 give a
                // PurchaseConversionRate of 25 and a Quantity of 4 × 25 / 50 = 2.000. Quantity is
                // overwritten here, so calling this method again would rescale it a second time.
                this.PurchaseConversionRate = UnitSize / TempConversionRate;
                this.Quantity = Math.Round(((this.Quantity * PurchaseConversionRate.GetValueOrDefault(1)) / (decimal)ExpenseMaterial.ConversionFactor), 3);
                this.QuantityUofm = MaterialPurchasedUnit.Abbrev;

            }
            else
            {
                // Empty units stand in here, so code that reads them later gets objects instead of
                // nulls.
                MaterialAppliedUnit = new UnitOfMeasure();
                MaterialPurchasedUnit = new UnitOfMeasure();

            }

            // UnitPrice is recomputed from the rescaled quantity and is skipped when either value
            // is zero; for example, 500 / 2 gives 250.
            if (TotalInvoiced != 0 && this.Quantity != 0)
                this.UnitPrice = TotalInvoiced / this.Quantity;

        }


        public void FromViewModel(IDataModel model)
        {

        }

        /// <summary>
        /// Creates a new FarmExpenseDetail, passes it through FromViewModel(IDataModel) and returns
        /// it.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var model = new FarmExpenseDetail();
            FromViewModel(model);
            return model;
        }

        /// <summary>
        /// Wraps each row of seed input data for the crop variety and year in a view model through
        /// the record constructor.
        /// </summary>
        public static List<FarmExpenseDetailViewModel> GetSeedExpenseDetail(int farmExpenseType, int farmId, int cropYear, int cropVarietyId, string unit)
        {

            return FarmAppliedSummary.SeedInputData(farmExpenseType, farmId, cropYear, cropVarietyId, unit).Select(x => new FarmExpenseDetailViewModel(x)).ToList();
        }

        /// <summary>
        /// Same wrapping as the seed getter, applied to fertilizer input rows for the product.
        /// </summary>
        public static List<FarmExpenseDetailViewModel> GetFertilizerExpenseDetail(int farmExpenseType, int farmId, int cropYear, int productId, string unit)
        {

            return FarmAppliedSummary.FertilizerInputData(farmExpenseType, farmId, cropYear, productId, unit).Select(x => new FarmExpenseDetailViewModel(x)).ToList();
        }


        /// <summary>
        /// Same wrapping as the seed getter, applied to pesticide input rows for the product.
        /// </summary>
        public static List<FarmExpenseDetailViewModel> GetPesticidesExpenseDetail(int farmExpenseType, int farmId, int cropYear, int productId, string unit)
        {

            return FarmAppliedSummary.PesticideInputData(farmExpenseType, farmId, cropYear, productId, unit).Select(x => new FarmExpenseDetailViewModel(x)).ToList();
        }
        public void Insert()
        {

        }

        public void Update()
        {

        }

        public void Delete()
        {

        }
    }
}
