/*
 * Loads crop-type, subtype and variety rows for seed and bin pickers from the local SQLite
 * database and shows them through ISearchable. Each static query maps its result columns onto the
 * flat cct_/cst_/cvr_ properties, and the rows then pass through Translate. GetPurchasedForSeed
 * and the first GetMyMaterials can also fill SeedBalance from expense summaries through
 * GetCropWithBalance. The DisplayValue properties then build labels from whichever names the query
 * filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
namespace Mitevex.Core.DataModel
{
    public class CropInputSeedControl : ISearchable
    {
        public int cct_id { get; set; }
        public string cct_name { get; set; }
        public int cct_cmp_id { get; set; }
        public int? cct_category_id { get; set; }
        public int cst_id { get; set; }
        public int? cst_cct_id { get; set; }
        public int cst_cmp_id { get; set; }
        public string cst_name { get; set; }
        public int cvr_id { get; set; }
        public int? cvr_cst_id { get; set; }
        public int cvr_cmp_id { get; set; }
        public string cvr_name { get; set; }
        /// <summary>
        /// Stays null unless GetCropWithBalance finds a matching summary with a non-zero balance;
        /// DisplayValue2 shows it as is.
        /// </summary>
        public string SeedBalance;
        /// <summary>
        /// Always 0, so rows cannot be told apart by Id.
        /// </summary>
        public int Id { get { return 0; } }
        public string DisplayValue1
        {
            get { return GetDisplayValue(cst_id); }
        }
        public string DisplayValue2
        {
            get { return SeedBalance; }
        }
        public string DisplayValue3
        {
            get { return GetDisplayValue3(cst_id); }
        }
        public DateTime? SearchDate
        {
            get
            {
                // No row carries a date, so date-based search never matches these rows.
                return null; ;
            }
        }

        public CropInputSeedControl()
        {
        }

        /// <summary>
        /// The parameter is not read; the label comes only from the row's names. Subtype wins over
        /// variety: cct "Wheat", cst null, cvr "V1" gives "Wheat - V1"; with cst "Durum" it gives
        /// "Wheat - Durum" even if cvr_name is set; with both null it is "Wheat".
        /// </summary>
        public string GetDisplayValue(int cstId)
        {
            if (cst_name == null && cvr_name == null)
            {
                return cct_name;
            }
            else if (cst_name == null && cvr_name != null)
            {
                return cct_name + " - " + cvr_name;
            }
            else
            {
                return cct_name + " - " + cst_name;
            }
        }
        
        /// <summary>
        /// Returns two parts joined by "%": the variety name, then the crop and subtype. Example:
        /// cvr "V1", cct "Wheat", cst "Durum" gives "V1%Wheat - Durum"; with an empty cst it gives
        /// "V1%Wheat"; with no variety it is just "Wheat".
        /// </summary>
        public string GetDisplayValue3(int cstId) 
        {
            if (cvr_name != null)
            {
                string lblText1 = cvr_name;
                string lblText2 = cct_name;

                // If cst_name == "" that means this is a variety line under Crop level - don't add cst_name in that case.
                if (!String.IsNullOrEmpty(cst_name))
                {
                    lblText2 += " - " + cst_name;
                }

                return lblText1 + "%" + lblText2;
            }
            return cct_name;
        }

        /// <summary>
        /// A null orgId returns an empty list without querying. When UpdateBalance is true,
        /// expenseSummaries must be non-null, because GetCropWithBalance calls Find on it.
        /// </summary>
        public static List<CropInputSeedControl> GetPurchasedForSeed(int farmId, int cropYear, long? orgId, List<FarmExpenseSummary> expenseSummaries = null, bool UpdateBalance = false)
        {
            if (orgId.HasValue == false) return new List<CropInputSeedControl>();

            // Lists distinct varieties that have a seed expense on this farm and crop year, joined
            // up to subtype and crop type. A Material row's SubCropName, when present, replaces
            // the subtype name. Because mat.IsRetired = 0 is in the WHERE clause, a variety with
            // no matching Material row yields NULL there and is dropped.
            var cropsList = Database.Instance.Query<CropInputSeedControl>
                    (@"select distinct cct.cct_id, cct.cct_name, cvr.cvr_id, cvr.cvr_name, cst.cst_id,
                                                                    case when mat.SubCropName is not null then mat.SubCropName else cst.cst_name end as cst_name from CropVariety cvr
                                                                    join CropSubType cst on cvr.cvr_cst_id=cst.cst_id
                                                                    join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                                    join FarmExpense fex on cvr.cvr_id = fex.fex_product_id
                                                                    join FarmExpenseSeed on fex_id = fes_fex_id
                                                                    left join Material mat on mat.ads_CropVariety_ID = cvr.cvr_id 
                                                                    where fex_frm_id = ? and fex_crop_year = ? and TypeID = ? and FormID = ? and OrgID = ? and mat.IsRetired = 0 order by cct.cct_name, cst.cst_name, cvr.cvr_name COLLATE NOCASE"
                                                                    , farmId, cropYear, MaterialType.Crop, MaterialForm.Seed, orgId);
            if (UpdateBalance)
            {
                return GetCropWithBalance(cropsList,expenseSummaries).Select(x => { Translate(x); return x; }).ToList();
            }
            return cropsList.Select(x => { Translate(x); return x; }).ToList();
        }

        /// <summary>
        /// Returns crop types for the company that are not deleted and have at least one subtype
        /// for the same company; only cct_id and cct_name are filled.
        /// </summary>
        public static List<CropInputSeedControl> GetSeedProductCategories(int cmpId)
        {
            return Database.Instance.Query<CropInputSeedControl>(@"Select cct_id, cct_name from CodeCropType where cct_cmp_id = ? and cct_deleted is null 
                                                            and EXISTS (select * from CropSubType where cst_cct_ID=cct_id and cst_cmp_id= ?) order by cct_name ", cmpId, cmpId)
                                                         .Select(x => { Translate(x); return x; }).ToList();
        }

        public static List<CropInputSeedControl> GetFrequentForSeed(int farmId, int cropYear)
        {
            // Only seed records of type 'A' or with no type count. They are matched to subtype and
            // variety by name text, not by id, and rows whose unit is missing from
            // YieldUnitsOfMeasure drop out of the inner join. Grouping gives one row per crop,
            // subtype and variety combination.
            return Database.Instance.Query<CropInputSeedControl>
                    (@"Select cct.cct_id, cct.cct_name, cst.cst_id, cst.cst_name, cvr.cvr_id, cvr.cvr_name from SeedDetail s 
                                                                join CodeCropType cct on s.sed_product_id = cct.cct_id 
                                                                join FieldDetail f on s.sed_fld_id = f.fld_id and s.sed_crop_year = f.fld_crop_year
                                                                join YieldUnitsOfMeasure y on s.sed_units = y.yum_id
                                                                join CropSubType cst on cct.cct_id = cst.cst_cct_id
                                                                join CropVariety cvr on cst.cst_id = cvr.cvr_cst_id
                                                                where f.fld_frm_id= ? and f.fld_crop_year = ?
                                                                and cct.cct_deleted is null and (s.sed_type = 'A' or s.sed_type is null) and cst.cst_name = s.sed_description and cvr.cvr_name = s.sed_variety
                                                                group by cct.cct_id, cct.cct_name, cst.cst_name, cvr.cvr_name, s.sed_description, s.sed_variety having count(cct.cct_id) > 0 order by cct.cct_name COLLATE NOCASE", farmId, cropYear)
                                                                .Select(x => { Translate(x); return x; }).ToList();
        }

        /// <summary>
        /// Sets SeedBalance in place on the given rows and returns a translated copy of the list.
        /// Rows with cvr_id 0 never match a summary, and only the first summary with the same
        /// product_id is used.
        /// </summary>
        private static List<CropInputSeedControl> GetCropWithBalance(List<CropInputSeedControl> cropsList, List<FarmExpenseSummary> expenseSummaries)
        {
            foreach (CropInputSeedControl crop in cropsList)
            {
                FarmExpenseSummary fsb = expenseSummaries.Find(obj => crop.cvr_id != 0 && obj.product_id == crop.cvr_id);
                if (fsb != null)
                {
                    if (fsb.balance != 0)
                    {
                        string ab = null;
                        // Tonne units ("MT" or "T", any case) get three decimals and other units
                        // get two. For example, 1234.5678 MT gives "1,234.568 MT" and 1234.5678 in
                        // another unit gives "1,234.57" plus that unit, with separators set by the
                        // current culture.
                        if (String.Equals(fsb.balance_unit, "MT", StringComparison.OrdinalIgnoreCase) || String.Equals(fsb.balance_unit, "T", StringComparison.OrdinalIgnoreCase))
                        {
                            ab = fsb.balance.ToString("#,##0.###");
                        }
                        else
                            ab = fsb.balance.ToString("#,##0.##");

                        crop.SeedBalance = ab + " " + fsb.balance_unit;
                    }
                }
            }

            return cropsList.Select(x => { Translate(x); return x; }).ToList();
        }              

        /// <summary>
        /// Builds the organisation's own seed materials from two queries, and the second result is
        /// appended after the sorted first one. A null orgId returns an empty list.
        /// </summary>
        public static List<CropInputSeedControl> GetMyMaterials(long? orgId, List<FarmExpenseSummary> expenseSummaries = null, bool UpdateBalance = false)
        {
            if (orgId.HasValue == false) return new List<CropInputSeedControl>();

            // Returns one row per variety, because of the grouping on cvr_id, for the org's
            // non-retired crop seed materials, sorted by variety name; SubCropName overrides the
            // subtype name.
            var cropsList = Database.Instance.Query<CropInputSeedControl>
                                                    (@"Select cct.cct_id, cct.cct_name, cst.cst_id, cvr.cvr_id, cvr.cvr_name,
                                                                    case when mat.SubCropName is not null then mat.SubCropName else cst.cst_name end as cst_name from CropVariety cvr
                                                                    join CropSubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                                    join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                                    join Material mat on mat.ads_CropVariety_ID = cvr.cvr_id and TypeID = ? and FormID = ? and OrgID = ? and IsRetired = 0
                                                                    group by cvr.cvr_id order by cvr.cvr_name COLLATE NOCASE"
                                        , MaterialType.Crop, MaterialForm.Seed, orgId.Value);
            // Generic materials are those with negative IDs. They are tied to the shared crop
            // types and subtypes (company -1), matched on SubCropName, and the material Name is
            // put in cvr_name.
            var genericMaterial = Database.Instance.Query<CropInputSeedControl>(@"SELECT cct.cct_id, cct.cct_name, cst.cst_id, cst.cst_name, Name as cvr_name , null as cvr_id from Material 
                                                                    join CodeCropType cct on MasterCropId = cct.cct_id and cct.cct_cmp_id = -1
                                                                    join CropSubtype cst on cst.cst_cct_id = cct.cct_id and cst.cst_cmp_id = -1 and cst.cst_name = SubCropName
                                                                    where TypeID = ? and FormID = ? and OrgID = ? and IsRetired = 0 and ID < 0"
                                                                , MaterialType.Crop, MaterialForm.Seed, orgId.Value);//Generic Material (subcrop) search

            // Appending keeps the generic rows after the sorted org rows instead of merging them
            // into the sort.
            cropsList.AddRange(genericMaterial);

            if (UpdateBalance)
            {
                return GetCropWithBalance(cropsList, expenseSummaries).Select(x => { Translate(x); return x; }).ToList();
            }
            return cropsList.Select(x => { Translate(x); return x; }).ToList();
        }

        /// <summary>
        /// Returns at most one row: the variety must match both id and name and belong to a
        /// non-retired seed material of the org. A null orgId returns an empty list.
        /// </summary>
        public static List<CropInputSeedControl> GetMyMaterials(long? orgId, int varietyId, string varietyName)
        {
            if (orgId.HasValue == false) return new List<CropInputSeedControl>();

            return Database.Instance.Query<CropInputSeedControl>
                                                    (@"Select cct.cct_id, cct.cct_name, cst.cst_id, cst.cst_name, cvr.cvr_id, cvr.cvr_name from CropVariety cvr
                                                                    join CropSubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                                    join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                                    where cvr_id in (select distinct ads_CropVariety_ID from Material where TypeID = ? and FormID = ? and OrgID = ? and IsRetired = 0)
                                                                    and cvr.cvr_id = ? and cvr.cvr_name = ?
                                                                    group by cvr.cvr_id order by cvr.cvr_name COLLATE NOCASE"
                                        , MaterialType.Crop, MaterialForm.Seed, orgId.Value, varietyId, varietyName)
                                        .Select(x => { Translate(x); return x; }).ToList();
        }

        public static List<CropInputSeedControl> GetAll(int cmpId)
        {
            // Select * maps only the CodeCropType columns that share names with properties, so
            // subtype and variety fields stay at their defaults.
            return Database.Instance.Query<CropInputSeedControl>
                    (@"Select * from CodeCropType where cct_cmp_id = ? and cct_deleted is null order by cct_name COLLATE NOCASE", cmpId)
                    .Select(x => { Translate(x); return x; }).ToList();
        }

        public static List<CropInputSeedControl> GetFrequentForBins(int cmpId)
        {
            // cct_category_id is used here to carry the number of bin transactions per crop type;
            // for example, three transactions for a crop give 3.
            return Database.Instance.Query<CropInputSeedControl>
                                                    (@"Select COUNT(c.cct_id) as cct_category_id, c.cct_id, c.cct_name, c.cct_cmp_id from CodeCropType c join FarmBinTransaction f on f.fbt_CropTypeId = c.cct_id where cct_cmp_id = ? and cct_deleted is null group by c.cct_id, c.cct_name, c.cct_cmp_id order by cct_name COLLATE NOCASE", cmpId)
                                                                    .Select(x => { Translate(x); return x; }).ToList();
        }

        public static List<CropInputSeedControl> GetRecentForBins(int withinDays, int cmpId)
        {
            // Only crop types with a bin transaction dated after the cutoff are returned;
            // withinDays 30 means after local now minus 30 days.
            return Database.Instance.Query<CropInputSeedControl>
                    (@"Select c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id, MAX(f.fbt_Date) as date from CodeCropType c join FarmBinTransaction f on f.fbt_CropTypeId = c.cct_id where f.fbt_Date > ? and cct_cmp_id = ? and cct_deleted is null group by c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id order by cct_name COLLATE NOCASE", DateTime.Now.AddDays(-withinDays), cmpId)
                    .Select(x => { Translate(x); return x; }).ToList();
        }

        public static List<CropInputSeedControl> GetRecentForSeed(int withinDays)
        {
            // Unlike the bin queries, this is not filtered by company; any non-deleted crop type
            // with a seed record after the cutoff is listed.
            return Database.Instance.Query<CropInputSeedControl>
                    (@"Select c.cct_id, cct_category_id, c.cct_name, c.cct_cmp_id, MAX(s.sed_date) as date from CodeCropType c join SeedDetail s on s.sed_product_id = c.cct_id where s.sed_date > ? and cct_deleted is null group by c.cct_id, cct_category_id, c.cct_name order by cct_name COLLATE NOCASE", DateTime.Now.AddDays(-withinDays))
                    .Select(x => { Translate(x); return x; }).ToList();
        }

        /// <summary>
        /// Replaces cct_name in place, so each Select lambda above returns the same object with its
        /// crop name translated.
        /// </summary>
        public static void Translate(CropInputSeedControl crop)
        {
            crop.cct_name = Util.UtilHelper.TranslateCropNameFromEnglish(crop.cct_name);
        }
    }
}
