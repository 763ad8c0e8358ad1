/*
 * Builds, for each requested product, its active ingredients with percent and a concentration
 * derived from the product rate, and filters expense summaries by product or ingredient text.
 * GetModelList loads pesticides, ingredient links, applications and ingredient names in bulk for
 * all product Ids, using the farm, field and crop year in ViewModelBag. It then joins them in
 * memory per product.
 */
using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core
{
    /// <summary>
    /// Input row for GetModelList. Id selects the pesticide, Description becomes the product name,
    /// and a null Rate counts as zero.
    /// </summary>
    public class ProductActiveIngredientsParameter
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public double? Rate { get; set; }
    }

    public class ProductActiveIngredientsViewModel
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public List<ActiveIngridientViewModel> ActiveIngredientViewModels { get; set; }
        public ProductActiveIngredientsViewModel()
        {
            ActiveIngredientViewModels = new List<ActiveIngridientViewModel>();
        }
        public static List<ProductActiveIngredientsViewModel> GetModelList(IEnumerable<ProductActiveIngredientsParameter> products)
        {
            var productActiveIngredientsModels = new List<ProductActiveIngredientsViewModel>();
            var productIds = products.Select(x => x.Id).ToList();
            // A farm with no CmpId passes -1, and the field Id is null when no field is current.
            var pesticides = PesticideViewModel.GetAllByCmpIdAndPesticideIds(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.Country, ViewModelBag.CurrentField?.Id, ViewModelBag.CropYear, productIds);
            var allPesticideActiveIngredients = DataModel.PesticideActiveIngredient.GetByPesticideId(productIds);
            var allPesticideApplications = DataModel.PesticideApplication.GetSingleByPesticideIds(productIds);

            var ingridientIds = allPesticideActiveIngredients.Select(x => x.pai_aci_id);
            var allActiveIngredeints = DataModel.ActiveIngredient.Get(ingridientIds);
            foreach (var product in products)
            {
                // Products whose Id has no matching pesticide are left out, so the result can be
                // shorter than the input.
                var pesticide = pesticides.FirstOrDefault(x => x.Id == product.Id);
                if (pesticide != null)
                {
                    // Only the first application found for the pesticide supplies the unit; when
                    // there is none, the unit is empty.
                    var pesticideApplication = allPesticideApplications.FirstOrDefault(pa => pa.pta_pst_id == pesticide.Id);
                    var rateValue = product.Rate ?? 0;
                    var unitValue = pesticideApplication?.pta_units ?? string.Empty;
                    var activeIngridientViewModels = allPesticideActiveIngredients
                                                        .Where(pai => pai.pai_pst_id == pesticide.Id)
                                                        .Select(pai =>
                                                        {
                                                            // Concentration is rate times percent over 100,
                                                            // formatted with two decimals and followed by the
                                                            // unit. For example, rate 2.5 and 40 percent gives
                                                            // "1.00" and the unit. A null percent counts as
                                                            // zero, and an ingredient with no name found gets an
                                                            // empty name.
                                                            return new ActiveIngridientViewModel
                                                            {
                                                                Percent = pai.pai_percent,
                                                                Concentration = string.Format("{0:N2} {1}", (rateValue * (double)(pai.pai_percent ?? 0) / 100), unitValue),
                                                                IngredientName = allActiveIngredeints.FirstOrDefault(ai => ai.aci_id == pai.pai_aci_id)?.aci_name ?? string.Empty
                                                            };
                                                        }).ToList();

                    productActiveIngredientsModels.Add(new ProductActiveIngredientsViewModel
                    {
                        ProductId = product.Id,
                        ProductName = product.Description,
                        ActiveIngredientViewModels = activeIngridientViewModels
                    });
                }
            }
            return productActiveIngredientsModels;
        }

        public static FarmExpenseSummaryViewModel[] Filter(FarmExpenseSummaryViewModel[] items, string text)
        {
            // ToLower runs before the empty check; a null text stays null and all items are
            // returned.
            var lowerText = text?.ToLower();
            if (!string.IsNullOrEmpty(text))
                return items.Where(x => x.ProductDesc.ToLower().Contains(lowerText) || x.ProductActiveIngridientsViewModel.IsIngredientExists(lowerText)).ToArray();
            return items;
        }

        public bool IsIngredientExists(string text)
        {
            // Case-insensitive substring match on ingredient names; true if any ingredient
            // matches, false for an empty list.
            return ActiveIngredientViewModels.Any(aivm => aivm.IngredientName.ToLower().Contains(text.ToLower()));
        }
    }
}
