/*
 * Turns the current farm's pesticide products into searchable objects that carry their active
 * ingredient names. FillPesticideList loads the full product list once and fetches ingredient
 * models for it. It then reuses those models to label the all, recent, purchased and my-materials
 * lists through GetSearchables. FillPesticide does the same lookup for one product and stores the
 * whole model on the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Adapts a PesticideViewModel to ISearchable; Id, the display values and SearchDate are read
    /// from the wrapped product on every access.
    /// </summary>
    public class ChemicalSearchObject : ISearchable
    {
        public PesticideViewModel chemicalProduct;
        /// <summary>
        /// Stays null until FillPesticide assigns it, and FillPesticide assigns null when no model
        /// matches the product Id.
        /// </summary>
        public ProductActiveIngredientsViewModel ProductActiveIngridientsModel;
        public List<string> ActiveIngredientsDescriptions { get; set; }

        public ChemicalSearchObject(PesticideViewModel cp, List<string> activeIngredientsDescriptions)
        {
            this.chemicalProduct = cp;
            this.ActiveIngredientsDescriptions = activeIngredientsDescriptions;
        }

        public int Id => chemicalProduct.Id;

        public string DisplayValue1 => chemicalProduct.DisplayValue1;

        public string DisplayValue2 => chemicalProduct.DisplayValue2;

        public string DisplayValue3 => chemicalProduct.DisplayValue3;

        public DateTime? SearchDate => chemicalProduct.SearchDate;
    }
    public class ActiveIngredientsHelper
    {
        public static void FillPesticideList(out ISearchable[] pAll, out ISearchable[] pRecent, out ISearchable[] pPurchased, out ISearchable[] pMyMaterials, long? orgId, int? FieldId = null)
        {
            // A null CmpId becomes -1. Only this query receives orgId, and the materialized array
            // is shared by the ingredient lookup and pAll.
            var all = PesticideViewModel.GetAllByCmpId(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.Country, FieldId, ViewModelBag.CropYear, orgId).ToArray();

            // Ingredient models exist only for products in the full list, so a recent, purchased
            // or my-materials product absent from it gets no ingredient names.
            var pais = ProductActiveIngredientsViewModel.GetModelList(all.Select(x => new ProductActiveIngredientsParameter() { Id = x.Id, Description = x.Name}));
            pAll = GetSearchables(pais, () => all);
            pRecent = GetSearchables(pais, () => PesticideViewModel.GetRecent(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.Country, FieldId, ViewModelBag.CropYear).ToArray());
            pPurchased = GetSearchables(pais, () => PesticideViewModel.GetPurchased(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.Country, FieldId, ViewModelBag.CropYear).ToArray());
            pMyMaterials = GetSearchables(pais, () => PesticideViewModel.GetMyMaterials(ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.Country, FieldId, ViewModelBag.CropYear).ToArray());
        }

        public static void FillPesticide(ChemicalSearchObject chemicalSearchObject)
        {
            var pai = ProductActiveIngredientsViewModel.GetModelList(
                new ProductActiveIngredientsParameter[] {new ProductActiveIngredientsParameter()
                    {
                        Id = chemicalSearchObject.Id,
                        Description = chemicalSearchObject.chemicalProduct.Name
                    }
                }).FirstOrDefault(pai => pai.ProductId == chemicalSearchObject.Id);
            chemicalSearchObject.ProductActiveIngridientsModel = pai;
        }

        /// <summary>
        /// Calls the supplier once, then linearly searches pais for the first model with the
        /// product's Id; without a match the names list is empty, not null. Supplier order is kept.
        /// </summary>
        private static ISearchable[] GetSearchables(List<ProductActiveIngredientsViewModel> pais, Func<PesticideViewModel[]> getPesticideFunc)
        {
            var chems = new List<ISearchable>();
            foreach (var item in getPesticideFunc())
            {
                var pai = pais.FirstOrDefault(pai => pai.ProductId == item.Id);
                var aDescriptions = pai?.ActiveIngredientViewModels.Select(ai => ai.IngredientName).ToList() ?? new List<string>();
                chems.Add(new ChemicalSearchObject(item, aDescriptions));
            }
            return chems.ToArray();
        }
    }
}
