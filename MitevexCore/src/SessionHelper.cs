/*
 * Static helpers for farm expense types; GetMaterial's lookups handle type 1 as fertilizer, 2 as
 * crop and 3 as chemical. They map an expense type to a material type id, a form id, a purchase
 * unit or a dialog title, and find the Material record for a product. The form id mappings fit
 * together: GetFormIdForFertilizer and GetFormIdForFertilizerByType return the same ids (1, 2, 4)
 * that GetPurchaseUnitForFertilizer turns into units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using SQLite.Net;

namespace Mitevex.Core
{
    public class SessionHelper
    {
        public SessionHelper()
        {
        }

        /// <summary>
        /// Maps the fertilizer type to a form id, then to a unit: metric gives t or kg(N), imperial
        /// gives ton or lbs(N). With WeightMetric unset, a farm country of "US" selects imperial.
        /// For example, type 1 maps to form 4, which gives "lbs(N)" when not metric. A null or
        /// unknown type, or a form other than 1, 2 or 4, returns an empty string.
        /// </summary>
        public static string GetPurchaseUnitForFertilizer(int? FertilizerTypeId, AccountSettingsViewModel accountSettings)
        {
            string _txt = string.Empty;
            int? formId = GetFormIdForFertilizer(FertilizerTypeId.GetValueOrDefault());
            if (accountSettings.WeightMetric != null)
            {
                if (accountSettings.WeightMetric.Value)
                {
                    switch (formId)
                    {
                        case 1:
                            _txt = "t";
                            break;
                        case 2:
                            _txt = "t";
                            break;
                        case 4:
                            _txt = "kg(N)";
                            break;
                    }
                }
                else
                {
                    switch (formId)
                    {
                        case 1:
                            _txt = "ton";
                            break;
                        case 2:
                            _txt = "ton";
                            break;
                        case 4:
                            _txt = "lbs(N)";
                            break;
                    }
                }
            }
            else
            {
                // Requires ViewModelBag.CurrentFarm to be set whenever the account has no weight
                // setting.
                if (ViewModelBag.CurrentFarm.Country == "US")
                {
                    switch (formId)
                    {
                        case 1:
                            _txt = "ton";
                            break;
                        case 2:
                            _txt = "ton";
                            break;
                        case 4:
                            _txt = "lbs(N)";
                            break;
                    }
                }
                else
                {
                    switch (formId)
                    {
                        case 1:
                            _txt = "t";
                            break;
                        case 2:
                            _txt = "t";
                            break;
                        case 4:
                            _txt = "kg(N)";
                            break;
                    }
                }
            }
            return _txt;
        }
        /// <summary>
        /// Tries an exact match by material type and product id first. If that finds nothing, it
        /// looks up the product by expense type and matches a material by the product's name, using
        /// material types 2, 1 and 4 as GetMaterialTypeIdByFETypeId does. The first match wins; an
        /// unknown expense type or a missing product returns null.
        /// </summary>
        public static Material GetMaterial(long? orgId, int mTypeId, int productId, int farmExpenseTypeId)
        {
            List<Material> materials = Material.GetByTypeAndId(orgId, mTypeId, productId, true);
            Material myMaterial = materials?.FirstOrDefault();
            if (myMaterial == null)
            {
                List<Material> materials2 = null;
                switch (farmExpenseTypeId)
                {
                    case 1:
                        FertilizerProduct fProduct = FertilizerProduct.GetById(productId);
                        if (fProduct != null)
                            materials2 = Material.GetByTypeAndName(orgId, 2, fProduct.prd_description);
                        break;
                    case 2:
                        CropVariety cropProduct = CropVariety.GetById(productId);
                        if (cropProduct != null)
                            materials2 = Material.GetByTypeAndName(orgId, 1, cropProduct.cvr_name);
                        break;
                    case 3:
                        Pesticide chemicalProduct = Pesticide.GetById(productId);
                        if (chemicalProduct != null)
                            materials2 = Material.GetByTypeAndName(orgId, 4, chemicalProduct.pst_name);
                        break;
                }
                myMaterial = materials2?.FirstOrDefault();
            }
            return myMaterial;
        }

        public static bool IsMyMaterial(long? orgId, int mTypeId, int productId, int farmExpenseTypeId)
        {
            if (GetMaterial(orgId, mTypeId, productId, farmExpenseTypeId) != null)
                return true;

            return false;
        }

        /// <summary>
        /// Unknown expense types map to 0.
        /// </summary>
        public static int GetMaterialTypeIdByFETypeId(int feTypeId)
        {
            switch (feTypeId)
            {
                case 1:
                    return 2;   
                case 2:
                    return 1;
                case 3:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Crop always gives 3. A chemical with neither unit given gets 1 instead of the unit-based
        /// result; unknown expense types give 0.
        /// </summary>
        public static int GetFormId(int feTypeId, string fertilizerType, string purchaseUnit = null, string appliedUnit = null)
        {
            switch (feTypeId)
            {
                case 1:
                    return GetFormIdForFertilizerByType(fertilizerType);
                case 2:
                    return 3;
                case 3:
                    if (purchaseUnit == null && appliedUnit == null)
                        return 1;//defualt api need this parameter for chemical
                    return GetFormIdForChemical(purchaseUnit, appliedUnit);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Fertilizer type 1 gives form 4, 2 gives 2 and 3 gives 1; anything else gives null.
        /// </summary>
        public static int? GetFormIdForFertilizer(int typeId)
        {
            switch (typeId)
            {
                case 1:
                    return 4;
                case 2:
                    return 2;
                case 3:
                    return 1;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Matches exactly and case-sensitively, so "liquid" returns 0.
        /// </summary>
        public static int GetFormIdForFertilizerByType(string name)
        {
            switch (name)
            {
                case "Liquid":
                    return 1;
                case "Dry":
                    return 2;
                case "NH3":
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Starts at 1 and becomes 2 when the purchase unit, normalized to its abbreviation,
        /// belongs to unit domain 3. An applied unit of "ac/cs", "ac/jug" or "ac/pouch" then
        /// overrides either result with 5; a domain 3 purchase unit with applied unit "ac/jug"
        /// gives 5.
        /// </summary>
        public static int GetFormIdForChemical(string purchaseUnit, string appliedUnit)
        {
            int formId = 1;

            purchaseUnit = Util.Unit.GetUnitOfMeasureAbbrev(purchaseUnit);

            UnitOfMeasure unitOfMeasure = UnitOfMeasure.GetByAbbrev(purchaseUnit);
            if (unitOfMeasure != null)
            {
                if (unitOfMeasure.DomainID != null)
                {
                    if (unitOfMeasure.DomainID == 3)
                    {
                        formId = 2;
                    }
                }
            }

            if (!string.IsNullOrEmpty(appliedUnit))
            {
                if (appliedUnit.Equals("ac/cs") || appliedUnit.Equals("ac/jug") || appliedUnit.Equals("ac/pouch"))
                {
                    formId = 5; //These kind of unit are granule like recirculated chemical
                }
            }

            return formId;
        }

        /// <summary>
        /// Returns the translated title for fertilizer, crop or chemical, or an empty string for
        /// any other type.
        /// </summary>
        public static string GetCropUnitDialogTitle(int feTypeId)
        {
            switch (feTypeId)
            {
                case 1:
                    return "fertilizerDetails".CoreTranslate();
                case 2:
                    return "cropDetails".CoreTranslate();
                case 3:
                    return "chemicalDetails".CoreTranslate();
                default:
                    return string.Empty;
            }
        }

    }
}
