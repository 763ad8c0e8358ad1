/*
 * Wraps a Pesticide data record as a flat view model for display and search, copying each pst_
 * column into a property with ToViewModel and back with FromViewModel. Constructors and Get load
 * the record and keep it in the private model field. Insert, Update and Delete act on that same
 * record, so it must be set before Update or Delete run. The static list methods fetch Pesticide
 * lists and use country- and field-filtered queries when the compliance restrict-search module
 * applies and a field id is given. When asked, they expand each pesticide into one entry per
 * matching FarmExpenseSummary, whose balance becomes display text.
 */
namespace Mitevex.Core.ViewModel
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using DataModel;

    public class PesticideViewModel : IViewModel, ISearchable, IMaterialDisplay
    {
        /// <summary>
        /// Holds the record most recently read by ToViewModel through a constructor or Get. Insert
        /// creates a new Pesticide when it is null, but Update and Delete use it without a check,
        /// so one of the model-taking constructors or Get must run first.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Group { get; set; }
        public string Type { get; set; }
        public int? CompanyId { get; set; }
        public string Company { get; set; }
        public string Units { get; set; }
        public double? Rate { get; set; }
        public int? CmpId { get; set; }
        public string EpaNum { get; set; }
        public string PcpNum { get; set; }
        public string Deleted { get; set; }
        public string ServiceImport { get; set; }
        public string SignalWord { get; set; }
        public string Rei { get; set; }
        public Decimal? ReiHours { get; set; }
        public string PhysicalState { get; set; }
        public Decimal? Density { get; set; }
        public string DensityUnits { get; set; }
        public string DefaultUnitUsa { get; set; }
        public string DefaultUnitCa { get; set; }
        public Int32? GreenbookId { get; set; }
        public string NoComplianceRequirement { get; set; }
        public DateTime ActiveDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int PstIdParent { get; set; }
        public int? FarmId { get; set; }

        public string DisplayValue1 { get { return (this.Name); } }
        /// <summary>
        /// Reading this property calls GetPesticideBalance, which may look up and cache the balance
        /// text, so a display read can change PesticideBalance.
        /// </summary>
        public string DisplayValue2 { get { return (this.GetPesticideBalance()); } }
        public string DisplayValue3 { get { return (string.Empty); } }
        public DateTime? SearchDate { get { return null; } }
        
        /// <summary>
        /// Null means the balance has not been worked out yet, and an empty string means it was
        /// worked out and there is nothing to show. GetPesticideBalance only looks up a summary
        /// while this is null.
        /// </summary>
        public string PesticideBalance;

        /// <summary>
        /// Of the IMaterialDisplay members here, only MD_Name carries data; quantity, cost and rate
        /// always come back as empty strings.
        /// </summary>
        public string MD_TotalQuantity
        {
            get
            {
                return string.Empty;
            }
        }

        public string MD_Cost
        {
            get
            {
                return string.Empty;
            }
        }

        public string MD_Rate
        {
            get
            {
                return string.Empty;
            }
        }

        public string MD_Name
        {
            get
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Leaves model and all properties at their defaults; call Get or set properties before
        /// Insert.
        /// </summary>
        public PesticideViewModel() { }

        /// <summary>
        /// Sets the balance text from the given summary right away, so GetPesticideBalance will not
        /// search ViewModelBag later for this instance.
        /// </summary>
        public PesticideViewModel(IDataModel model, FarmExpenseSummary summary)
        {
            this.model = model;
            this.ToViewModel(model);

            // A null summary or a balance of exactly zero gives an empty string rather than null,
            // which also stops the lazy lookup from ever running.
            if (summary != null && summary.balance != decimal.Zero)
            {
                string Balance = null;
                // Units "MT" or "T", in any case, keep up to three decimals and all other units up
                // to two, with trailing zeros dropped. Under comma grouping, 1234.5678 MT becomes
                // "1,234.568 MT", while 1234.5678 L becomes "1,234.57 L" and 2.5 L becomes "2.5
                // L".
                if (string.Equals(summary.balance_unit, "MT", StringComparison.OrdinalIgnoreCase) || string.Equals(summary.balance_unit, "T", StringComparison.OrdinalIgnoreCase))
                {
                    Balance = summary.balance.ToString("#,##0.###");
                }
                else
                {
                    Balance = summary.balance.ToString("#,##0.##");
                }
                this.PesticideBalance = Balance + " " + summary.balance_unit;
            }
            else
            {
                this.PesticideBalance = "";
            }
        }

        /// <summary>
        /// Leaves PesticideBalance null, so the first read of DisplayValue2 fetches the balance
        /// from ViewModelBag.FarmExpenseSummaries.
        /// </summary>
        public PesticideViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        /// <summary>
        /// Caches the result on first call: the empty string is stored before the search, so a
        /// pesticide with no summary is not searched again. Only the first summary whose product_id
        /// equals Id is used. Unlike the summary constructor, a zero balance here is still
        /// formatted, for example "0 L".
        /// </summary>
        public string GetPesticideBalance()
        {
            if (this.PesticideBalance == null)
            {
                this.PesticideBalance = "";
                FarmExpenseSummary summary = ViewModelBag.FarmExpenseSummaries.Where(x => x.product_id == Id).FirstOrDefault();
                if (summary != null)
                {
                    string Balance = null;
                    if (string.Equals(summary.balance_unit, "MT", StringComparison.OrdinalIgnoreCase) || string.Equals(summary.balance_unit, "T", StringComparison.OrdinalIgnoreCase))
                    {
                        Balance = summary.balance.ToString("#,##0.###");
                    }
                    else
                    {
                        Balance = summary.balance.ToString("#,##0.##");
                    }
                    this.PesticideBalance = Balance + " " + summary.balance_unit;
                }
            }
            return this.PesticideBalance;
        }

        /// <summary>
        /// A null model or one that is not a Pesticide leaves every property unchanged and throws
        /// nothing.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            Pesticide pesticide = model as Pesticide;
            if (pesticide != null)
            {
                this.Id = pesticide.pst_id;
                this.Name = pesticide.pst_name;
                this.Group = pesticide.pst_group;
                this.Type = pesticide.pst_type;
                this.CompanyId = pesticide.pst_company_id;
                this.Company = pesticide.pst_company;
                this.Units = pesticide.pst_units;
                this.Rate = pesticide.pst_rate;
                this.CmpId = pesticide.pst_cmp_id;
                this.EpaNum = pesticide.pst_epa_num;
                this.PcpNum = pesticide.pst_pcp_num;
                this.Deleted = pesticide.pst_deleted;
                this.ServiceImport = pesticide.pst_service_import;
                this.SignalWord = pesticide.pst_signal_word;
                this.Rei = pesticide.pst_rei;
                this.ReiHours = pesticide.pst_rei_hours;
                this.PhysicalState = pesticide.pst_physical_state;
                this.Density = pesticide.pst_density;
                this.DensityUnits = pesticide.pst_density_units;
                this.DefaultUnitUsa = pesticide.pst_default_unit_usa;
                this.DefaultUnitCa = pesticide.pst_default_unit_ca;
                this.GreenbookId = pesticide.pst_greenbook_id;
                this.NoComplianceRequirement = pesticide.pst_no_compliance_requirement;
                this.ActiveDate = pesticide.pst_active_date;
                this.ExpiryDate = pesticide.pst_expiry_date;
                this.PstIdParent = pesticide.pst_pst_id_parent;
                this.FarmId = pesticide.pst_frm_id;
            }
        }

        /// <summary>
        /// Copies Id as well, so the record written by Insert or Update carries this view model's
        /// Id. A model that is not a Pesticide is left untouched.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            Pesticide pesticide = model as Pesticide;
            if (pesticide != null)
            {
                pesticide.pst_id = this.Id;
                pesticide.pst_name = this.Name;
                pesticide.pst_group = this.Group;
                pesticide.pst_type = this.Type;
                pesticide.pst_company_id = this.CompanyId;
                pesticide.pst_company = this.Company;
                pesticide.pst_units = this.Units;
                pesticide.pst_rate = this.Rate;
                pesticide.pst_cmp_id = this.CmpId;
                pesticide.pst_epa_num = this.EpaNum;
                pesticide.pst_pcp_num = this.PcpNum;
                pesticide.pst_deleted = this.Deleted;
                pesticide.pst_service_import = this.ServiceImport;
                pesticide.pst_signal_word = this.SignalWord;
                pesticide.pst_rei = this.Rei;
                pesticide.pst_rei_hours = this.ReiHours;
                pesticide.pst_physical_state = this.PhysicalState;
                pesticide.pst_density = this.Density;
                pesticide.pst_density_units = this.DensityUnits;
                pesticide.pst_default_unit_usa = this.DefaultUnitUsa;
                pesticide.pst_default_unit_ca = this.DefaultUnitCa;
                pesticide.pst_greenbook_id = this.GreenbookId;
                pesticide.pst_no_compliance_requirement = this.NoComplianceRequirement;
                pesticide.pst_active_date = this.ActiveDate;
                pesticide.pst_expiry_date = this.ExpiryDate;
                pesticide.pst_pst_id_parent = this.PstIdParent;
                pesticide.pst_frm_id = this.FarmId;
            }
        }

        /// <summary>
        /// Builds a fresh Pesticide from the properties; the model field is neither used nor
        /// replaced.
        /// </summary>
        public IDataModel FromViewModel()
        {
            Pesticide pesticide = new Pesticide();
            FromViewModel(pesticide);
            return pesticide;
        }

        /// <summary>
        /// Replaces model with whatever Pesticide.Get returns and copies it in. PesticideBalance is
        /// not reset, so a balance already cached stays.
        /// </summary>
        public void Get(int Id)
        {
            model = new Pesticide().Get(Id);
            ToViewModel(model);
        }

        public static PesticideViewModel GetById(int id)
        {
            return new PesticideViewModel(Pesticide.GetById(id));
        }

        /// <summary>
        /// Produces one view model per returned record, in the order Pesticide.GetByIds gives them,
        /// none with a balance preset.
        /// </summary>
        public static List<PesticideViewModel> GetByIds(int[] ids)
        {
            return Pesticide.GetByIds(ids).Select(x => new PesticideViewModel(x)).ToList();
        }

        /// <summary>
        /// Returns an empty list rather than null when nothing is found.
        /// </summary>
        public static List<PesticideViewModel> GetAll()
        {
            List<Pesticide> pesticideList = Pesticide.GetAll();

            if (pesticideList != null && pesticideList.Count > 0)
            {
                return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// Each pesticide yields one entry per summary with a matching product_id, each with that
        /// summary's balance text. For example, a pesticide with summaries of 10 L and 3 L appears
        /// twice. One with no summary appears once, and its balance is looked up lazily later.
        /// </summary>
        private static List<PesticideViewModel> GetPesticidesWithBalance(List<Pesticide> pesticidesList)
        {
            List<PesticideViewModel> lstPesticideViewModels = new List<PesticideViewModel>();

            List<FarmExpenseSummary> expenseSummaries = ViewModelBag.FarmExpenseSummaries;
            foreach (Pesticide pest in pesticidesList)
            {
                List<PesticideViewModel> lstPestWithBalance =  expenseSummaries
                    .Where(x => x.product_id == pest.pst_id)
                    .Select(x => new PesticideViewModel(pest, x))
                    .ToList();

                if (lstPestWithBalance.Any())
                    lstPesticideViewModels.AddRange(lstPestWithBalance); //list of actual valid materials
                else
                    lstPesticideViewModels.Add(new PesticideViewModel(pest));
            }

            if (lstPesticideViewModels != null && lstPesticideViewModels.Count > 0)
            {
                return lstPesticideViewModels;
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// Unlike the sibling list methods, this one always passes the result through
        /// MaterialViewModel.RemoveDuplicatedNameInMaterials with 4 and orgId, even when the list
        /// is empty, and then casts each item back to PesticideViewModel.
        /// </summary>
        public static List<PesticideViewModel> GetAllByCmpId(int companyId, int frmId, string countryCode, int? fldId, int cropYear, long? orgId, bool UpdateBalance = false)
        {
            List<Pesticide> pesticideList = null;
            List<PesticideViewModel> pests = new List<PesticideViewModel>();

            // The filtered query needs both module access and a field id; the cast of fldId is
            // guarded by the HasValue check in the same condition.
            if (RequiresLabelData(frmId, companyId) && fldId.HasValue)
                pesticideList = Pesticide.GetAllByCmpIdAndCountry(companyId, frmId, countryCode, (int)fldId, cropYear);
            else
                pesticideList = Pesticide.GetAllByCmpId(companyId, frmId);
            
            if (pesticideList != null && pesticideList.Count > 0)
            {
                if (UpdateBalance)
                    pests = GetPesticidesWithBalance(pesticideList);
                else
                    pests = pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            // The cast back to PesticideViewModel succeeds only if every item returned is one of
            // the view models passed in.
            pests = MaterialViewModel.RemoveDuplicatedNameInMaterials(pests.Cast<IMaterialDisplay>().ToList(), 4, orgId).Cast<PesticideViewModel>().ToList();
            return pests;
        }

        /// <summary>
        /// Same source choice as GetAllByCmpId but limited to pesticideIds, and no duplicate-name
        /// removal is done.
        /// </summary>
        public static List<PesticideViewModel> GetAllByCmpIdAndPesticideIds(int companyId, int frmId, string countryCode, int? fldId, int cropYear, IEnumerable<int> pesticideIds, bool UpdateBalance = false)
        {
            List<Pesticide> pesticideList = null;

            if(RequiresLabelData(frmId, companyId) && fldId.HasValue)
                pesticideList = Pesticide.GetAllByCmpIdAndCountryAndPesticideIds(companyId, frmId, countryCode, (int)fldId, cropYear, pesticideIds);
            else
                pesticideList = Pesticide.GetAllByCmpIdAndPesticideIds(companyId, frmId, pesticideIds);
            
            if (pesticideList != null && pesticideList.Count > 0)
            {
                if (UpdateBalance)
                    return GetPesticidesWithBalance(pesticideList);
                else
                    return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// Has no compliance branch: the farm and crop year alone pick the pesticides.
        /// </summary>
        public static List<PesticideViewModel> GetFrequent(int farmId, int cropYear, bool UpdateBalance = false)
        {
            List<Pesticide> pesticideList = Pesticide.GetFrequent(farmId, cropYear);

            if (pesticideList != null && pesticideList.Count > 0)
            {
                if (UpdateBalance)
                    return GetPesticidesWithBalance(pesticideList);
                else
                    return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// On the unfiltered path only frmId and cropYear reach the query, so companyId,
        /// countryCode and fldId have no effect there.
        /// </summary>
        public static List<PesticideViewModel> GetRecent(int companyId, int frmId, string countryCode, int? fldId, int cropYear, bool UpdateBalance = false)
        {
            List<Pesticide> pesticideList = null;

            if (RequiresLabelData(frmId, companyId) && fldId.HasValue)
                pesticideList = Pesticide.GetRecentByCountry(companyId, frmId, countryCode, (int)fldId, cropYear);
            else
                pesticideList = Pesticide.GetRecent(frmId, cropYear);

            if (pesticideList != null && pesticideList.Count > 0)
            {
                if (UpdateBalance)
                    return GetPesticidesWithBalance(pesticideList);
                else
                    return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// As with GetRecent, the unfiltered path uses only frmId and cropYear.
        /// </summary>
        public static List<PesticideViewModel> GetPurchased(int companyId, int frmId, string countryCode, int? fldId, int cropYear, bool UpdateBalance = false)
        {
            List<Pesticide> pesticideList = null;

            if (RequiresLabelData(frmId, companyId) && fldId.HasValue)
                pesticideList = Pesticide.GetPurchasedByCountry(companyId, frmId, countryCode, (int)fldId, cropYear);
            else
                pesticideList = Pesticide.GetPurchased(frmId, cropYear);

            if (pesticideList != null && pesticideList.Count > 0)
            {
                if (UpdateBalance)
                    return GetPesticidesWithBalance(pesticideList);
                else
                    return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// The unfiltered path passes only orgId, so farm, company, country, field and crop year
        /// are ignored unless the compliance module applies.
        /// </summary>
        public static List<PesticideViewModel> GetMyMaterials(long? orgId, int companyId, int frmId, string countryCode, int? fldId, int cropYear, bool UpdateBalance = false)
        {
            List<Pesticide> pesticideList = null;

            if (RequiresLabelData(frmId, companyId) && fldId.HasValue)
                pesticideList = Pesticide.GetMyMaterialsByCountry(orgId, companyId, frmId, countryCode, (int)fldId, cropYear);
            else
                pesticideList = Pesticide.GetMyMaterials(orgId);
            
            if (pesticideList != null && pesticideList.Count > 0)
            {
                if (UpdateBalance)
                    return GetPesticidesWithBalance(pesticideList);
                else
                    return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }
        
        /// <summary>
        /// Has no balance option; entries resolve their balance lazily when displayed.
        /// </summary>
        public static List<PesticideViewModel> GetPotatoStorageProducts(int farmId, int companyId)
        {
            List<Pesticide> pesticideList = Pesticide.GetPotatoStorageProducts(farmId, companyId);

            if (pesticideList != null && pesticideList.Count > 0)
            {
                return pesticideList.Select(x => new PesticideViewModel(x)).ToList();
            }

            return new List<PesticideViewModel>();
        }

        /// <summary>
        /// The session task check runs before FromViewModel so that a forced Type of "W" reaches
        /// the record being inserted.
        /// </summary>
        public void Insert()
        {
            if (model == null)
                model = new Pesticide();

            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                this.Type = "W";
            this.FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// Applies the same "W" type rule as Insert, then writes the properties into the record
        /// loaded earlier and saves it.
        /// </summary>
        public void Update()
        {
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                this.Type = "W";
            this.FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// Acts on the loaded record alone; the view model's properties keep their values
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            model.Delete();
        }

        /// <summary>
        /// True when ModuleAccessView grants the compliance restrict-search module for this farm
        /// and company. The list methods then switch to their country- and field-filtered queries.
        /// </summary>
        private static bool RequiresLabelData(int frmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess("MDL-COMPLIANCE-RESTRICT-SEARCH", frmId, cmpId);
        }

        /// <summary>
        /// The body is empty, so calling it changes no state and the MD_ quantity values stay
        /// empty.
        /// </summary>
        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {

        }
    }
}
