/*
 * Maps a fertilizer product row to an object and gathers the queries that build product lists for
 * a farm. GetAllByCmpId and GetByType join products to CompanyFarmFertilizerView for a cmpId or a
 * farmId, take the product id of a same-named Material row of the given organization where one
 * exists, and pass the rows through MaterialViewModel.RemoveDuplicatedNameInMaterials.
 * GetPurchased and GetMyMaterials keep only products linked to non-retired Material rows of an
 * orgId, and GetPurchased gets that id from FarmMaster.GetOrgID. The ISearchable and
 * IMaterialDisplay members expose the description, the type and the FertilizerBalance field for
 * display, and most of them return fixed empty values. Insert, Update and Delete write the object
 * itself, keyed by sys_row_id.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class FertilizerProduct : IDataModel, ISearchable, IMaterialDisplay
    {
        /// <summary>
        /// The key is sys_row_id, not prd_id, so Update and Delete find the row by this Guid, while
        /// every lookup in this class searches by prd_id.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int prd_id { get; set; }
        public int? prd_status { get; set; }
        public string prd_type { get; set; }
        public string prd_nutrient_type { get; set; }
        public string prd_description { get; set; }
        public decimal? prd_n { get; set; }
        public decimal? prd_p { get; set; }
        public decimal? prd_k { get; set; }
        public decimal? prd_s { get; set; }
        public decimal? prd_mg { get; set; }
        public decimal? prd_ca { get; set; }
        public decimal? prd_cl { get; set; }
        public decimal? prd_b { get; set; }
        public decimal? prd_cu { get; set; }
        public decimal? prd_fe { get; set; }
        public decimal? prd_mn { get; set; }
        public decimal? prd_zn { get; set; }
        public double? prd_density { get; set; }
        public int? prd_order { get; set; }
        public int? prd_company_id { get; set; }
        public string prd_epa_num { get; set; }
        public decimal? prd_mo { get; set; }
        public int? prd_frm_id { get; set; }
        /// <summary>
        /// Spliced after the computed prd_id column in GetAllByCmpId and GetByType; it has no
        /// prd_id of its own, so the CASE column supplies it, and the sys_row columns are qualified
        /// with f. so they come from the FertilizerProduct row.
        /// </summary>
        private static string selectAllQuery = @"prd_status, prd_type, prd_nutrient_type, prd_nutrient_type, prd_description, prd_n, prd_p, prd_k, prd_s, prd_mg, prd_ca, prd_cl, prd_b,
prd_cu, prd_fe, prd_mn, prd_zn, prd_density, prd_order, prd_company_id, prd_epa_num, prd_mo, prd_frm_id, f.sys_row_id, f.sys_row_version";
		
		public FertilizerProduct () 
		{
		}

        #region IDataModel implementation
        /// <summary>
        /// Same query and result as GetById: the first product with this prd_id, or null.
        /// </summary>
        public IDataModel Get(int id)
        {
            var resList = Database.Instance.Query<FertilizerProduct>("Select * from FertilizerProduct where prd_id = ?", id);
            if (resList != null && resList.Count > 0)
            {
                return resList[0];
            }
            return null;
        }
        #endregion

        #region Get FertilizerProduct from id
        public static FertilizerProduct GetById(int id)
        {
            var resList = Database.Instance.Query<FertilizerProduct>("Select * from FertilizerProduct where prd_id = ?", id);
            if (resList != null && resList.Count > 0)
            {
                return resList[0];
            }
            return null;
        }
        #endregion

        #region Get all FertilizerProduct
        /// <summary>
        /// Has no COLLATE NOCASE, so SQLite's default binary collation sorts upper-case
        /// descriptions before lower-case ones, unlike the other product lists here.
        /// </summary>
        public static List<FertilizerProduct> GetAll()
        {
            return Database.Instance.Query<FertilizerProduct>("Select * from FertilizerProduct order by prd_description");
        }
        #endregion

        #region Get all FertilizerProduct in a company
        /// <summary>
        /// orgId, cmpId and farmId are written into the SQL text by string.Format rather than bound
        /// as parameters, and {0} takes the column list in selectAllQuery.
        /// </summary>
        public static List<FertilizerProduct> GetAllByCmpId(int cmpId, int farmId, long orgId)
        {         
            //Get company materials , company overrides, farm overrides, material store associations
            List<FertilizerProduct> fertilizerProducts;
            // A cmpId of -1 skips the company and farm filter and returns every product,
            // unfiltered by orgId until the duplicate removal below.
            if (cmpId != -1)
            {
                // Where a material of type 2 in this organization has the same name, its product
                // id replaces the catalogue id; grouping by description then leaves one row per
                // name.
                fertilizerProducts = Database.Instance.Query<FertilizerProduct> (string.Format (@"Select 
                                                                    case 
	                                                                    when m.ads_FertilizerProducts_ID is NULL then f.prd_id
	                                                                    else m.ads_FertilizerProducts_ID
	                                                                    end as prd_id, {0}
                                                                    from FertilizerProduct f 
                                                                    join CompanyFarmFertilizerView v on f.prd_id = v.cfv_prd_id 
                                                                    left join Material m on TypeID = 2 and OrgID = {1} and Name = f.prd_description 
                                                                    where (v.cfv_cmp_id = {2} or v.ffv_frm_id = {3}) group by prd_description order by prd_description COLLATE NOCASE", selectAllQuery, orgId, cmpId, farmId));
            }
            else
            {
                // With cmpId -1 every product comes back with all its columns and catalogue
                // prd_id, and no Material id is substituted.
                fertilizerProducts = Database.Instance.Query<FertilizerProduct>("Select * from FertilizerProduct order by prd_description COLLATE NOCASE");
            }
            // The query result is replaced by an empty list when null, so duplicate removal always
            // gets a list.
            if(fertilizerProducts == null)
            {
                fertilizerProducts = new List<FertilizerProduct>();
            }

            // If multiple fertilizerProducts have the same name, only keep one (prefer keeping the company specific one if they exist)
            fertilizerProducts = MaterialViewModel.RemoveDuplicatedNameInMaterials(fertilizerProducts.Cast<IMaterialDisplay>().ToList(), MaterialType.FERTILIZER, orgId).Cast<FertilizerProduct>().ToList();

            // The list holds one product per name after RemoveDuplicatedNameInMaterials, which
            // gets orgId and the fertilizer material type to choose among rows with the same name.
            return fertilizerProducts;
        }
        #endregion

        #region Get with actual applicaion id
        public static FertilizerProduct GetByActualApplicationId(int aaId)
        {
            // When an ActualApplicationProduct id matches no product, the result is null;
            // otherwise it is the first distinct product joined to it.
            var resList = Database.Instance.Query<FertilizerProduct>("Select distinct fp.* from FertilizerProduct fp join ActualApplicationProduct s on fp.prd_id = s.aap_prd_id where s.aap_id = ?", aaId);
            if (resList != null && resList.Count > 0)
            {
                return resList[0];
            }
            return null;
        }
        #endregion

        #region Get farm purchased fertilizer products
        public static List<FertilizerProduct> GetPurchased(int farmId, int cropYear)
        {
            // Products need an organization to match against Material; a farm without one has no
            // purchased products.
            var orgId = FarmMaster.GetOrgID(farmId);
            if(orgId == null)
            {
                return new List<FertilizerProduct>();
            }
            // The left join is turned into an inner match by the OrgID, TypeID and IsRetired
            // filters, so products without a live material row are dropped.
            return Database.Instance.Query<FertilizerProduct>(@"select distinct prd_id, prd_description, prd_type from FertilizerProduct
                                                                       inner join FarmExpense on prd_id=fex_product_id
                                                                       inner join FarmExpenseFertilizer on fex_id = fef_fex_id 
                                                                       left join Material mat on mat.ads_FertilizerProducts_ID = prd_id
                                                                       where fex_frm_id= ? and fex_crop_year= ? and OrgID = ? and TypeID = ? and mat.IsRetired = 0 group by prd_id order by prd_description COLLATE NOCASE", farmId, cropYear, orgId.Value, MaterialType.FERTILIZER);
        }
        #endregion

        #region Get Farm overrides
        public static List<FertilizerProduct> GetMyMaterials(long? orgId)
        {
            if(orgId == null)
            {
                return new List<FertilizerProduct>();
            }
            // The material type is bound as a parameter here, while GetAllByCmpId and GetByType
            // write the literal TypeID = 2 into their SQL.
            int materialType = MaterialType.FERTILIZER;
            // Only products linked to a non-retired fertilizer material of this organization are
            // listed; a null orgId gives an empty list.
            return Database.Instance.Query<FertilizerProduct>(@"Select p.prd_id, p.prd_type, p.prd_description from FertilizerProduct p 
                                                                    where p.prd_id in (select distinct ads_FertilizerProducts_ID from Material where TypeID = ? and OrgID = ? and ads_FertilizerProducts_ID is not null and IsRetired = 0)
                                                                    group by p.prd_id, p.prd_type, p.prd_description order by p.prd_description COLLATE NOCASE", materialType, orgId.Value);
        }
        #endregion

        #region Get all fertilizer products with type
        public static List<FertilizerProduct> GetByType(string fertType, int cmpId, int farmId, long orgId)
        {
		// Same id substitution and name grouping as GetAllByCmpId, limited to one prd_type;
		// fertType is bound as the only ? parameter, after the formatted values.
		List<FertilizerProduct> fertilizerProducts = Database.Instance.Query<FertilizerProduct> (string.Format (@"Select 
                                                                    case 
	                                                                    when m.ads_FertilizerProducts_ID is NULL then f.prd_id
	                                                                    else m.ads_FertilizerProducts_ID
	                                                                    end as prd_id, {0}
                                                                    from FertilizerProduct f 
                            join CompanyFarmFertilizerView cfv on f.prd_id = cfv.cfv_prd_id
                            left join Material m on TypeID = 2 and OrgID = {1} and Name = f.prd_description 
                            where (cfv.cfv_cmp_id = {2} or cfv.ffv_frm_id = {3}) and prd_type = ?
                            group by prd_description order by prd_description COLLATE NOCASE ", selectAllQuery, orgId, cmpId, farmId), fertType);
            // A null query result becomes an empty list before the duplicate removal, as in
            // GetAllByCmpId.
            if (fertilizerProducts == null)
            {
                fertilizerProducts = new List<FertilizerProduct>();
            }

            // The cast back to FertilizerProduct holds as long as RemoveDuplicatedNameInMaterials
            // returns the same objects it was given.
            fertilizerProducts = MaterialViewModel.RemoveDuplicatedNameInMaterials(fertilizerProducts.Cast<IMaterialDisplay>().ToList(), MaterialType.FERTILIZER, orgId).Cast<FertilizerProduct>().ToList();

            return fertilizerProducts;
        }
        #endregion

        #region Get Fertilizer Product Price
        public static decimal GetProductPrice(int fertId)
        {
            // Returns the unit price of the first matching expense row, in no set order; a product
            // with no expense gives 0.
            var res = Database.Instance.Query<SqlLiteDataWrapper>(@"Select fex_unit_price as DecimalVal from FarmExpense 
                    join FarmExpenseFertilizer on fef_fex_id = fex_id
                    where fef_prd_id = ?", fertId);
            if(res != null && res.Count > 0)
            {
                return res[0].DecimalVal;
            }
            return 0.0M;
        }
        #endregion

        #region
        /// <summary>
        /// A plain field rather than a mapped property; nothing in this class assigns it, and
        /// DisplayValue2 returns it.
        /// </summary>
        public string FertilizerBalance;
        public static List<FertilizerProduct> GetProductNameForCropInput(int fertId)
        {
            // One row whose prd_description holds "description (type) nutrient"; a NULL in any
            // part makes the whole text NULL.
            return Database.Instance.Query<FertilizerProduct>(@"select prd_description || ' (' || prd_type || ')' || ' ' || prd_nutrient_type prd_description from FertilizerProduct 
                                                                where prd_id= ?", fertId);
        }
        #endregion

        #region Db wrapper class methods
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
        #endregion

        /// <summary>
        /// Lists the mapped columns except sys_row_id and sys_row_version; null nullable values
        /// show as empty text.
        /// </summary>
        public String ToString()
        {
            return string.Format("prd_id = {0}, prd_status = {1}, prd_type = {2}, prd_nutrient_type = {3}, prd_description = {4}, prd_n = {5}, prd_p = {6}, prd_k = {7}, prd_s = {8}, prd_mg = {9}, prd_ca = {10}, prd_cl = {11}, prd_b = {12}, prd_cu = {13}, prd_fe = {14}, prd_mn = {15}, prd_zn = {16}, prd_density = {17}, prd_order = {18}, prd_company_id = {19}, prd_epa_num = {20}, prd_mo = {21}, prd_frm_id = {22} ",
                prd_id, prd_status, prd_type, prd_nutrient_type, prd_description, prd_n, prd_p, prd_k, prd_s, prd_mg, prd_ca, prd_cl, prd_b, prd_cu, prd_fe, prd_mn, prd_zn, prd_density, prd_order, prd_company_id, prd_epa_num, prd_mo, prd_frm_id);
        }

        public int Id
        {
            get
            {
				// Every product reports the same Id, so callers cannot tell products apart by it.
				return 0;
            }
        }
        public string DisplayValue1
        {
            get
            {
                // Reads "description (type) " with a trailing space.
                return this.prd_description + " (" + this.prd_type + ") ";
            }
        }
        /// <summary>
        /// Null unless a caller has set FertilizerBalance on this instance.
        /// </summary>
        public string DisplayValue2
        {
            get
            {
                return this.FertilizerBalance;
            }
        }
        /// <summary>
        /// These display members return fixed values, an empty third line and no search date, so
        /// products never match on date.
        /// </summary>
        public string DisplayValue3
        {
            get
            {
                return "";
            }
        }
        public DateTime? SearchDate
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The quantity, cost and rate members are always empty for a product; only MD_Name carries
        /// data, the description.
        /// </summary>
        public string MD_TotalQuantity
        {
            get { return string.Empty; }
        }
        public string MD_Cost
        {
            get { return string.Empty; }
        }
        public string MD_Rate
        {
            get { return string.Empty; }
        }
        public string MD_Name
        {
            get { return this.prd_description; }
        }

        /// <summary>
        /// Has no body, so a product adds no used quantity to the session material it is given.
        /// </summary>
        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {
            // do not override
        }
    }
}
