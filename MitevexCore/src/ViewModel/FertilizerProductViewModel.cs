/*
 * Wraps a fertilizer product record as a searchable view model, copying its columns into
 * properties with ToViewModel and writing them back with FromViewModel. The static list methods
 * fetch product records through FertilizerProduct queries and pass them to
 * GetFertilizerWithBalance, which matches them against the farm expense summaries held in
 * ViewModelBag by product id. A product with matching summaries becomes one view model per
 * summary, each carrying a formatted balance that DisplayValue2 shows. A product with no summary
 * becomes a single view model built without a balance. The list methods return an empty list, not
 * null, when the query finds nothing.
 */
using Mitevex.Core.DataModel;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Mitevex.Core.ViewModel
{
	public class FertilizerProductViewModel : ISearchable
	{
        /// <summary>
        /// Set only by the constructor that takes a summary, and read back through DisplayValue2.
        /// </summary>
        public string FertilizerBalance;
        /// <summary>
        /// The record this view model was built from, or the one Get last loaded.
        /// </summary>
        private IDataModel model { get; set; }

		public int Id { get; set; }
		public int? Status { get; set; }
		public string Type { get; set; }
		public string NutrientType { get; set; }
		public string Description { get; set; }
		public decimal? N { get; set; }
		public decimal? P { get; set; }
		public decimal? K { get; set; }
		public decimal? S { get; set; }
		public decimal? Mg { get; set; }
		public decimal? Ca { get; set; }
		public decimal? Cl { get; set; }
		public decimal? B { get; set; }
		public decimal? Cu { get; set; }
		public decimal? Fe { get; set; }
		public decimal? Mn { get; set; }
		public decimal? Zn { get; set; }
		public double? Density { get; set; }
		public int? Order { get; set; }
		public int? CompanyId { get; set; }
		public string EPA_NUM { get; set; }
		public decimal? Mo { get; set; }
		public int? FarmId { get; set; }

		public string DisplayValue1
			{ 
			get
			{
                // For example, Description "Urea" and Type "Dry" give "Urea (Dry) ", with a
                // trailing space.
                return this.Description + " (" + Type+") ";
            } 
		}

		public string DisplayValue2 
		{
            // This is null when the view model came from a constructor that takes no summary.
            get { return FertilizerBalance; }
        }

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
				// Products carry no date, so searches have nothing to match by date.
				return null; 
			} 
		}

		public FertilizerProductViewModel()
		{
		}

        public FertilizerProductViewModel(IDataModel model, FarmExpenseSummary summary)
        {
            this.model = model;
            ToViewModel(model);
            // A null summary or a zero balance both mean no balance to show.
            if (summary != null && summary.balance!=0)
            {
                string qty = null;
                // Tonne units (MT or T, in any case) keep three decimal places and every other
                // unit keeps two, with group separators from the current culture; a balance of
                // 1234.5678 gives "1,234.568 mt" for unit "mt" and "1,234.57 kg" for unit "kg".
                if (string.Equals(summary.balance_unit, "MT", StringComparison.OrdinalIgnoreCase) || string.Equals(summary.balance_unit, "T", StringComparison.OrdinalIgnoreCase))
                {
                    qty = summary.balance.ToString("#,##0.###");
                }
                else
                {
                    qty = summary.balance.ToString("#,##0.##");
                }
                FertilizerBalance = qty + " " + summary.balance_unit;
            }
            else
            {
                FertilizerBalance = "";
            }
        }

		/// <summary>
		/// Leaves FertilizerBalance unset.
		/// </summary>
		public FertilizerProductViewModel(IDataModel model)
		{
			this.model = model;
			ToViewModel (model);
		}

		public void ToViewModel(IDataModel model)
		{
			// Any model that is not a FertilizerProduct, null included, is ignored, and the
			// properties keep their earlier values.
			var obj = model as FertilizerProduct;
			if (obj != null)
			{
				Id = obj.prd_id;
				Status = obj.prd_status;
				Type = obj.prd_type;
				NutrientType = obj.prd_nutrient_type;
				Description = obj.prd_description;
				N = obj.prd_n;
				P = obj.prd_p;
				K = obj.prd_k;
				S = obj.prd_s;
				Mg = obj.prd_mg;
				Ca = obj.prd_ca;
				Cl = obj.prd_cl;
				B = obj.prd_b;
				Cu = obj.prd_cu;
				Fe = obj.prd_fe;
				Mn = obj.prd_mn;
				Zn = obj.prd_zn;
				Density = obj.prd_density;
				Order = obj.prd_order;
				CompanyId = obj.prd_company_id;
				EPA_NUM = obj.prd_epa_num;
				Mo = obj.prd_mo;
				FarmId = obj.prd_frm_id;
			}
		}

		/// <summary>
		/// Overwrites every mapped column, so a null property clears the matching column;
		/// FertilizerBalance is not written.
		/// </summary>
		public void FromViewModel(IDataModel model)
		{
			var obj = model as FertilizerProduct;
			if (obj != null)
			{
				obj.prd_id = Id;
				obj.prd_status = Status;
				obj.prd_type = Type;
				obj.prd_nutrient_type = NutrientType;
				obj.prd_description = Description;
				obj.prd_n = N;
				obj.prd_p = P;
				obj.prd_k = K;
				obj.prd_s = S;
				obj.prd_mg = Mg;
				obj.prd_ca = Ca;
				obj.prd_cl = Cl;
				obj.prd_b = B;
				obj.prd_cu = Cu;
				obj.prd_fe = Fe;
				obj.prd_mn = Mn;
				obj.prd_zn = Zn;
				obj.prd_density = Density;
				obj.prd_order = Order;
				obj.prd_company_id = CompanyId;
				obj.prd_epa_num = EPA_NUM;
				obj.prd_mo = Mo;
				obj.prd_frm_id = FarmId;
			}
		}

		public IDataModel FromViewModel()
		{
			FertilizerProduct model = new FertilizerProduct();
			FromViewModel(model);
			return model;
		}

		public void Get(int Id) 
		{
			// Replaces the held record with a fresh load by id and then refreshes every property
			// from it.
			model = new FertilizerProduct().Get(Id);
			ToViewModel (model);
		}

        public static FertilizerProductViewModel GetById(int id)
        {
            // The view model built here carries no balance.
            return new FertilizerProductViewModel(FertilizerProduct.GetById(id));
        }
        #region Product List with Balance
        private static List<FertilizerProductViewModel> GetFertilizerWithBalance(List<FertilizerProduct> fertilizerList)
        {
            List<FertilizerProductViewModel> ProductList = new List<FertilizerProductViewModel>();
            // The summaries are read once from ViewModelBag and scanned again for each product.
            var balanceList = ViewModelBag.FarmExpenseSummaries;
            foreach (var fertilizer in fertilizerList)
            {
                // For example, product 7 with two summaries becomes two view models with their own
                // balances, while product 8 with none takes the else branch and becomes one.
                var fertisizerBalns = balanceList.Where(x => x.product_id == fertilizer.prd_id).Select(x => new FertilizerProductViewModel(fertilizer, x)).ToList();
                if (fertisizerBalns.Any())
                {
                    ProductList.AddRange(fertisizerBalns);
                }
                else
                {
                    // This clears the balance on the data record, not on the view model built from
                    // it.
                    fertilizer.FertilizerBalance = "";
                    ProductList.Add(new FertilizerProductViewModel(fertilizer));
                }
            }
            if (ProductList != null && ProductList.Count > 0)
            {
                return ProductList;
            }
            else
            {
                return new List<FertilizerProductViewModel>();
            }
        }
        #endregion

        public static List<FertilizerProductViewModel> GetAllByCmpId(int cmpId, int farmId, long orgId)
        {
            // A null or empty query result gives a new empty list.
            var fertilizerList = FertilizerProduct.GetAllByCmpId(cmpId, farmId, orgId);
            if (fertilizerList != null && fertilizerList.Count > 0)
            {
                return GetFertilizerWithBalance(fertilizerList);
            }
            else
            {
                return new List<FertilizerProductViewModel>();
            }
        }
        public static List<FertilizerProductViewModel> GetPurchased(int farmId, int cropYear)
        {
            var fertilizerList = FertilizerProduct.GetPurchased(farmId, cropYear);
            if (fertilizerList != null && fertilizerList.Count > 0)
            {
                return GetFertilizerWithBalance(fertilizerList);
            }
            else
            {
                return new List<FertilizerProductViewModel>();
            }
        }

		/// <summary>
		/// A null orgId goes straight through to the record query.
		/// </summary>
		public static List<FertilizerProductViewModel> GetMyMaterials(long? orgId)
		{
			var fertilizerList = FertilizerProduct.GetMyMaterials(orgId);
            if (fertilizerList != null && fertilizerList.Count > 0)
            {
                return GetFertilizerWithBalance(fertilizerList);
            }
            else
            {
                return new List<FertilizerProductViewModel>();
            }
        }

		public static List<FertilizerProductViewModel> GetByType(string fertType, int cmpId, int farmId, long orgId)
		{
			var fertilizerList = FertilizerProduct.GetByType(fertType, cmpId, farmId, orgId);
            if (fertilizerList != null && fertilizerList.Count > 0)
            {
                return GetFertilizerWithBalance(fertilizerList);
            }
            else
            {
                return new List<FertilizerProductViewModel>();
            }
        }
	}
}
