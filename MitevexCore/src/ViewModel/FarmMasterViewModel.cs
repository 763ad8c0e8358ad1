/*
 * Wraps one farm record as an editable view model and gathers the farm-level data a dashboard
 * needs around it. ToViewModel copies each column of a FarmMaster into properties and then sets
 * module-access flags from Id and CmpId. FromViewModel copies the properties back before Insert or
 * Update hands them to the stored model. Other methods fill the public lists on demand, such as
 * growers with their fields, field boundaries, commodities and contract summaries, and several of
 * them read shared state from ViewModelBag, such as the crop year, account and current farm.
 * FilterGrowers and FilterByContractIds prune the growers list in place, so they must run after it
 * has been loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using Newtonsoft.Json;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FarmMasterViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Holds the record this instance was built from or loaded by Get. Update and Delete act on
        /// it, and Insert creates a new FarmMaster here when it is still null.
        /// </summary>
        private IDataModel model { get; set; }
        /// <summary>
        /// Search result text; getFarmOrGrowerName decides when a blank farm name falls back to the
        /// person's name.
        /// </summary>
        public string DisplayValue1 { get { return getFarmOrGrowerName(); } }
        public string DisplayValue2 { get { return CroppedAcres; } }
        /// <summary>
        /// These search members supply no third value and no date.
        /// </summary>
        public string DisplayValue3 { get { return ""; } }
        public DateTime? SearchDate { get { return null; } }

        /// <summary>
        /// Access levels returned by DetermineWorkOrderAccess. The last three names are aliases
        /// with the same values as None, Standard and Display, so each alias compares equal to its
        /// target and either name parses to the same value.
        /// </summary>
        public enum WorkOrderAccess
        {
            Both,
            Standard,
            Display,
            None,
            NoAccess = None, SessionOnly = Standard, WorkOrderOnly = Display
        }

        /// <summary>
        /// Filled by GetGrowers or GetGrowersForFarmMaster, with each grower carrying the fields
        /// associated with it. The filter methods remove entries from it in place.
        /// </summary>
        public List<GrowerFarmViewModel> growers;
        /// <summary>
        /// Holds the fields loaded by GetGrowers. GetGrowersForFarmMaster fills LightFields
        /// instead, and GetTotalArea picks which per-grower list to read from its forceUpdate flag.
        /// </summary>
        public List<FieldDetailLightViewModel> fields;
        public List<FieldDetailLightViewModel> LightFields;
        public List<FieldDetailBoundaryViewModel> fieldBoundaries;
        public List<FarmContractViewModel> farmContracts;
        /// <summary>
        /// Contract totals grouped by crop type and description, rebuilt by GetContracts on each
        /// call.
        /// </summary>
        public List<ContractProductDashboardViewModel> contractSummaries;
        public List<FarmCommodityViewModel> commodities;
        public List<FarmCommodityYearSummaryViewModel> commodityYearSummaries;
        /// <summary>
        /// Distinct strategic crop plan years set by PopulateYears.
        /// </summary>
        public List<int> Years;
        public List<int> ContractYears;
        public List<string> ContractType;
        /// <summary>
        /// Total accessible field area in the display area unit, set by GetTotalArea.
        /// </summary>
        public decimal TotalArea;
        public int TotalBins;
        public int TotalContracts;
        public int TotalCommodities;
        public decimal TotalInputs;
        public int TotalContacts;
        public int TotalAssets;
        /// <summary>
        /// Read from the record in ToViewModel but not written back in FromViewModel.
        /// </summary>
        public string FarmTicketNumValidator;
        public bool AutoSyncEnabled { get; set; }
        public bool HighPrecisionArea { get; set; }
        public bool OperatorLogin { get; set; }
        /// <summary>
        /// Flags set by CheckWorkOrderModule and combined by DetermineWorkOrderAccess.
        /// </summary>
        public bool StandardWorkOrderAccess { get; set; }
        public bool DisplayWorkOrderAccess { get; set; }
        /// <summary>
        /// Looked up from the record's currency code in ToViewModel; only the symbol is kept, and
        /// nothing is written back.
        /// </summary>
        public string CurrencySymbol { get; set; }
        public bool HasFieldApprovalAccess;
        public bool HasFarmerCoreAccess { get; set; }
        public bool HasRestrictedPestsAccess;

        public int Id { get; set; }
        /// <summary>
        /// Same value as Id, widened to a nullable long.
        /// </summary>
        public long? FarmId { get { return Id; } }
        public bool IsUserDetected { get; set; }
        public int? CmpId { get; set; }
        public int? AgcId { get; set; }
        public bool ActiveStatus { get; set; }
        public int Type { get; set; }
        public string TroniaId { get; set; }
        public string FarmName { get; set; }
        public string Lname { get; set; }
        public string Fname { get; set; }
        public string Contact { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string YearFarmEstablished { get; set; }
        public string YearsFarming { get; set; }
        public string CroppedAcres { get; set; }
        public int? CroppedAcresIrrigated { get; set; }
        public int? CroppedDrylandAcres { get; set; }
        public string PastureAcres { get; set; }
        public int? PastureAcresIrrigated { get; set; }
        public string PerennialForageAcres { get; set; }
        public int? PerennialForageAcresIrrigated { get; set; }
        public string Livestock { get; set; }
        public string TypeOfFarm { get; set; }
        public string AnnualRainfall { get; set; }
        public string Irrigation { get; set; }
        public int? SoilGroupId { get; set; }
        public string SoilNotes { get; set; }
        public int? SoilTypeId { get; set; }
        public double? EstNitrogenRelease { get; set; }
        public string Directions { get; set; }
        public string Password { get; set; }
        public int? PaymentPlan { get; set; }
        public DateTime? AnniversaryDate { get; set; }
        public int? BillingMonth { get; set; }
        public int? BillingPlan { get; set; }
        public double? ContractAmount { get; set; }
        public string InformaAccess { get; set; }
        public string BillingMethod { get; set; }
        public string GpsLong { get; set; }
        public string GpsLat { get; set; }
        public string PpcExport { get; set; }
        public DateTime? PasswordResetDate { get; set; }
        public string Aggregation { get; set; }
        public DateTime? LastUpdated { get; set; }
        public string LastUpdatedBy { get; set; }
        public string Title { get; set; }
        public string Address2 { get; set; }
        public int? LoginStatus { get; set; }
        public DateTime? LoginExpiry { get; set; }
        public string ViewInvoices { get; set; }
        public string CreateFieldPermission { get; set; }
        public decimal? AnnualAccessFee { get; set; }
        public decimal? TotalFarmAccessFee { get; set; }
        public string HomeQtr { get; set; }
        public string RmNum { get; set; }
        public string ScicNum { get; set; }
        public string InterfaceDefault { get; set; }
        public string EditAccess { get; set; }
        public int? WesId { get; set; }
        public string EmailInvoice { get; set; }
        public int? PrcPin { get; set; }
        public DateTime? OnboardDate { get; set; }
        public DateTime? OffboardDate { get; set; }
        public int? RegistrationComplete { get; set; }
        public decimal? NitrogenEfficiencyPercent { get; set; }
        public byte[] RowVersionSource { get; set; }
        public bool HideHistoricals { get; set; }
        public string RuralAddress { get; set; }
        public int? CagId { get; set; }
        public string PreferredCommunication { get; set; }
        public string SourcesOfInfluence { get; set; }
        public string AreaUnit { get; set; }
        public string TimeZone { get; set; }
        public long? CfOrgId { get; set; }
        public int? UnitSystem { get; set; }

        /// <summary>
        /// Returns FarmName unless it is exactly the empty string; in that case the first and last
        /// names are joined with a space, so Fname "X" and Lname "Y" give "X Y". A null FarmName
        /// does not equal "" and is returned as null.
        /// </summary>
        public string getFarmOrGrowerName()
        {
            if (FarmName != "")
            {
                return FarmName;
            }
            return Fname + " " + Lname;
        }

        /// <summary>
        /// Creates an empty view model whose growers, fields, contract, commodity and year lists
        /// are ready to add to. model stays null until Get or Insert sets it.
        /// </summary>
        public FarmMasterViewModel()
        {
            this.growers = new List<GrowerFarmViewModel>();
            this.fields = new List<FieldDetailLightViewModel>();
            this.contractSummaries = new List<ContractProductDashboardViewModel>();
            this.commodities = new List<FarmCommodityViewModel>();
            this.commodityYearSummaries = new List<FarmCommodityYearSummaryViewModel>();
            this.Years = new List<int>();
            this.ContractYears = new List<int>();
            this.ContractType = new List<string>();
        }

        /// <summary>
        /// Keeps the passed record as the target for Update and Delete and copies its values in.
        /// The lists that the parameterless constructor creates are not set up on this path.
        /// </summary>
        public FarmMasterViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Static check of the given module key for a farm and company pair; it needs no loaded
        /// record.
        /// </summary>
        public static bool HasPremiumWeatherAccess(int farmMasterId, int cmpId)
        {
            return ModuleAccessView.CheckAccess("ABSPremiumWeather", farmMasterId, cmpId);
        }

        /// <summary>
        /// Does nothing unless model is a FarmMaster. Identity and company fields are copied before
        /// the module checks at the end, because each check reads this.Id and this.CmpId; a null
        /// company id reaches the checks as 0.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var farmMaster = model as FarmMaster;
            if (farmMaster != null)
            {
                Id = farmMaster.frm_id;
                CmpId = farmMaster.frm_cmp_id;
                AgcId = farmMaster.frm_agc_id;
                ActiveStatus = farmMaster.frm_active_status;
                Type = farmMaster.frm_type;
                TroniaId = farmMaster.frm_tronia_id;
                FarmName = farmMaster.frm_farm_name;
                Lname = farmMaster.frm_lname;
                Fname = farmMaster.frm_fname;
                Contact = farmMaster.Contact;
                Address = farmMaster.frm_address;
                City = farmMaster.frm_city;
                Province = farmMaster.frm_province;
                Country = farmMaster.frm_country;
                PostalCode = farmMaster.frm_postal_code;
                HomePhone = farmMaster.frm_home_phone;
                WorkPhone = farmMaster.frm_work_phone;
                CellPhone = farmMaster.frm_cell_phone;
                Fax = farmMaster.frm_fax;
                Email = farmMaster.frm_email;
                YearFarmEstablished = farmMaster.frm_year_farm_established;
                YearsFarming = farmMaster.frm_years_farming;
                CroppedAcres = farmMaster.frm_cropped_acres;
                CroppedAcresIrrigated = farmMaster.frm_cropped_acres_irrigated;
                CroppedDrylandAcres = farmMaster.frm_cropped_dryland_acres;
                PastureAcres = farmMaster.frm_pasture_acres;
                PastureAcresIrrigated = farmMaster.frm_pasture_acres_irrigated;
                PerennialForageAcres = farmMaster.frm_perennial_forage_acres;
                PerennialForageAcresIrrigated = farmMaster.frm_perennial_forage_acres_irrigated;
                Livestock = farmMaster.frm_livestock;
                TypeOfFarm = farmMaster.frm_type_of_farm;
                AnnualRainfall = farmMaster.frm_annual_rainfall;
                Irrigation = farmMaster.frm_irrigation;
                SoilGroupId = farmMaster.frm_soil_group_id;
                SoilNotes = farmMaster.frm_soil_notes;
                SoilTypeId = farmMaster.frm_soil_type_id;
                EstNitrogenRelease = farmMaster.frm_est_nitrogen_release;
                Directions = farmMaster.frm_directions;
                Password = farmMaster.frm_password;
                PaymentPlan = farmMaster.frm_payment_plan;
                AnniversaryDate = farmMaster.frm_anniversary_date;
                BillingMonth = farmMaster.frm_billing_month;
                BillingPlan = farmMaster.frm_billing_plan;
                ContractAmount = farmMaster.frm_contract_amount;
                InformaAccess = farmMaster.frm_informa_access;
                BillingMethod = farmMaster.frm_billing_method;
                GpsLong = farmMaster.frm_gps_long;
                GpsLat = farmMaster.frm_gps_lat;
                PpcExport = farmMaster.frm_ppc_export;
                PasswordResetDate = farmMaster.frm_password_reset_date;
                Aggregation = farmMaster.frm_aggregation;
                LastUpdated = farmMaster.frm_last_updated;
                LastUpdatedBy = farmMaster.frm_last_updated_by;
                Title = farmMaster.frm_title;
                Address2 = farmMaster.frm_address2;
                LoginStatus = farmMaster.frm_login_status;
                LoginExpiry = farmMaster.frm_login_expiry;
                ViewInvoices = farmMaster.frm_view_invoices;
                CreateFieldPermission = farmMaster.frm_create_field_permission;
                AnnualAccessFee = farmMaster.frm_annual_access_fee;
                TotalFarmAccessFee = farmMaster.frm_total_farm_access_fee;
                HomeQtr = farmMaster.frm_home_qtr;
                RmNum = farmMaster.frm_rm_num;
                ScicNum = farmMaster.frm_scic_num;
                InterfaceDefault = farmMaster.frm_interface_default;
                EditAccess = farmMaster.frm_edit_access;
                WesId = farmMaster.frm_wes_id;
                EmailInvoice = farmMaster.frm_email_invoice;
                PrcPin = farmMaster.frm_prc_pin;
                OnboardDate = farmMaster.frm_onboard_date;
                OffboardDate = farmMaster.frm_offboard_date;
                RegistrationComplete = farmMaster.frm_registration_complete;
                NitrogenEfficiencyPercent = farmMaster.frm_nitrogen_efficiency_percent;                
                HideHistoricals = farmMaster.frm_hide_historicals;
                RuralAddress = farmMaster.frm_rural_address;
                CagId = farmMaster.frm_cag_id;
                PreferredCommunication = farmMaster.frm_preferred_communication;
                SourcesOfInfluence = farmMaster.frm_sources_of_influence;
                AreaUnit = farmMaster.frm_area_unit;
                TimeZone = farmMaster.frm_timezone;
                CfOrgId = farmMaster.frm_cf_org_id;
                FarmTicketNumValidator = farmMaster.frm_ticket_number_validator;
                UnitSystem = farmMaster.frm_unit_system;
                // The currency code is only used to look up a symbol and is not kept on the view
                // model.
                var currencyCode = farmMaster.frm_currency_code;
                CurrencySymbol = ViewModelBag.GetCurrencySymbol(currencyCode);
                CheckHighPrecisionAreaModule();
                CheckOperatorPermissions();
                CheckWorkOrderModule();

                // Unlike the Check methods, these three flags are set only here and are not
                // refreshed by PopulateDashData. HasFarmerCoreAccess is checked by farm alone,
                // without a company.
                HasFieldApprovalAccess = Mitevex.Core.DataModel.ModuleAccessView.CheckAccess("MDL-FIELD-MANAGER-APPROVAL", Id, CmpId.GetValueOrDefault());
                HasFarmerCoreAccess = ModuleAccessView.CheckFarmAccess("ABSCore", Id);
                HasRestrictedPestsAccess = ModuleAccessView.CheckAccess("MDL-COMPANY-RESTRICT-PESTS", Id, CmpId.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Copies every mapped property back onto the given FarmMaster; any other model type is
        /// left untouched. FarmTicketNumValidator and the currency are one-way, so the target keeps
        /// whatever values it already holds for them.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var farmMaster = model as FarmMaster;

            if (farmMaster != null)
            {
                // Id is written too, so the target takes this view model's identity.
                farmMaster.frm_id = Id;
                farmMaster.frm_cmp_id = CmpId;
                farmMaster.frm_agc_id = AgcId;
                farmMaster.frm_active_status = ActiveStatus;
                farmMaster.frm_type = Type;
                farmMaster.frm_tronia_id = TroniaId;
                farmMaster.frm_farm_name = FarmName;
                farmMaster.frm_lname = Lname;
                farmMaster.frm_fname = Fname;
                farmMaster.Contact = Contact;
                farmMaster.frm_address = Address;
                farmMaster.frm_city = City;
                farmMaster.frm_province = Province;
                farmMaster.frm_country = Country;
                farmMaster.frm_postal_code = PostalCode;
                farmMaster.frm_home_phone = HomePhone;
                farmMaster.frm_work_phone = WorkPhone;
                farmMaster.frm_cell_phone = CellPhone;
                farmMaster.frm_fax = Fax;
                farmMaster.frm_email = Email;
                farmMaster.frm_year_farm_established = YearFarmEstablished;
                farmMaster.frm_years_farming = YearsFarming;
                farmMaster.frm_cropped_acres = CroppedAcres;
                farmMaster.frm_cropped_acres_irrigated = CroppedAcresIrrigated;
                farmMaster.frm_cropped_dryland_acres = CroppedDrylandAcres;
                farmMaster.frm_pasture_acres = PastureAcres;
                farmMaster.frm_pasture_acres_irrigated = PastureAcresIrrigated;
                farmMaster.frm_perennial_forage_acres = PerennialForageAcres;
                farmMaster.frm_perennial_forage_acres_irrigated = PerennialForageAcresIrrigated;
                farmMaster.frm_livestock = Livestock;
                farmMaster.frm_type_of_farm = TypeOfFarm;
                farmMaster.frm_annual_rainfall = AnnualRainfall;
                farmMaster.frm_irrigation = Irrigation;
                farmMaster.frm_soil_group_id = SoilGroupId;
                farmMaster.frm_soil_notes = SoilNotes;
                farmMaster.frm_soil_type_id = SoilTypeId;
                farmMaster.frm_est_nitrogen_release = EstNitrogenRelease;
                farmMaster.frm_directions = Directions;
                farmMaster.frm_password = Password;
                farmMaster.frm_payment_plan = PaymentPlan;
                farmMaster.frm_anniversary_date = AnniversaryDate;
                farmMaster.frm_billing_month = BillingMonth;
                farmMaster.frm_billing_plan = BillingPlan;
                farmMaster.frm_contract_amount = ContractAmount;
                farmMaster.frm_informa_access = InformaAccess;
                farmMaster.frm_billing_method = BillingMethod;
                farmMaster.frm_gps_long = GpsLong;
                farmMaster.frm_gps_lat = GpsLat;
                farmMaster.frm_ppc_export = PpcExport;
                farmMaster.frm_password_reset_date = PasswordResetDate;
                farmMaster.frm_aggregation = Aggregation;
                farmMaster.frm_last_updated = LastUpdated;
                farmMaster.frm_last_updated_by = LastUpdatedBy;
                farmMaster.frm_title = Title;
                farmMaster.frm_address2 = Address2;
                farmMaster.frm_login_status = LoginStatus;
                farmMaster.frm_login_expiry = LoginExpiry;
                farmMaster.frm_view_invoices = ViewInvoices;
                farmMaster.frm_create_field_permission = CreateFieldPermission;
                farmMaster.frm_annual_access_fee = AnnualAccessFee;
                farmMaster.frm_total_farm_access_fee = TotalFarmAccessFee;
                farmMaster.frm_home_qtr = HomeQtr;
                farmMaster.frm_rm_num = RmNum;
                farmMaster.frm_scic_num = ScicNum;
                farmMaster.frm_interface_default = InterfaceDefault;
                farmMaster.frm_edit_access = EditAccess;
                farmMaster.frm_wes_id = WesId;
                farmMaster.frm_email_invoice = EmailInvoice;
                farmMaster.frm_prc_pin = PrcPin;
                farmMaster.frm_onboard_date = OnboardDate;
                farmMaster.frm_offboard_date = OffboardDate;
                farmMaster.frm_registration_complete = RegistrationComplete;
                farmMaster.frm_nitrogen_efficiency_percent = NitrogenEfficiencyPercent;
                farmMaster.frm_hide_historicals = HideHistoricals;
                farmMaster.frm_rural_address = RuralAddress;
                farmMaster.frm_cag_id = CagId;
                farmMaster.frm_preferred_communication = PreferredCommunication;
                farmMaster.frm_sources_of_influence = SourcesOfInfluence;
                farmMaster.frm_area_unit = AreaUnit;
                farmMaster.frm_timezone = TimeZone;
                farmMaster.frm_cf_org_id = CfOrgId;
                farmMaster.frm_unit_system = UnitSystem;

            }
        }

        /// <summary>
        /// Builds a new FarmMaster from the current properties and returns it. It is not stored in
        /// model, so a later Update still acts on the original record.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var farmMaster = new FarmMaster();
            FromViewModel(farmMaster);
            return farmMaster;
        }

        /// <summary>
        /// Loads the record with the given id, replaces model with it and copies its values in; the
        /// parameter hides the Id property, but ToViewModel sets this.Id from the loaded record.
        /// Contract type names are then read for the company of ViewModelBag's current farm, which
        /// need not be this record's company.
        /// </summary>
        public void Get(int Id)
        {
            this.model = new FarmMaster().Get(Id);
            ToViewModel(model);
            GetContractType();
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no farm records, so callers must check
        /// for null.
        /// </summary>
        public static List<FarmMasterViewModel> GetAll()
        {
            var list = FarmMaster.GetAll();
            if (list != null && list.Count > 0)
            {
                // Each record gets its own view model through the model constructor, which runs
                // every module access check once per record.
                return list.Select(x => new FarmMasterViewModel(x)).ToList();
            }
            return null;
        }

        /// <summary>
        /// Creates a new FarmMaster when no record is attached, so a view model built with the
        /// parameterless constructor can still be inserted.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new FarmMaster();
            }
            FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// Requires model to have been set by Get, Insert or the model constructor.
        /// </summary>
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Deletes through the attached record; the properties are not copied back first.
            model.Delete();
        }

        /// <summary>
        /// Static crop lookup for a farm and year that needs no loaded record.
        /// </summary>
        public static List<CodeCropType> GetAllFarmCrops(int farmId, int year)
        {
            return CodeCropType.GetAllCropsForFarm(farmId, year, -1);
        }

        /// <summary>
        /// Leaves Years unchanged when GetAll returns null. Otherwise the years keep the order in
        /// which they first appear, so plans with years A, B, A give [A, B].
        /// </summary>
        public void PopulateYears()
        {
            List<StrategicCropPlan> listOfPlans = StrategicCropPlan.GetAll(this.Id);

            if (listOfPlans != null)
            {
                this.Years = listOfPlans.Select(x => x.scp_year.Value).Distinct().ToList();
            }
        }

        /// <summary>
        /// Refreshes the dashboard counts for the given year and the module flags. Bins, contracts
        /// and commodities use this record's Id, while contacts and assets are counted for
        /// ViewModelBag.FarmMasterId; the two agree only when this view model is the current farm.
        /// </summary>
        public void PopulateDashData(int Year)
        {
            TotalBins = FarmMaster.GetNumBins(Id, CmpId.GetValueOrDefault());
            TotalContracts = FarmMaster.GetNumContractsForYear(Id, Year);
            TotalCommodities = FarmMaster.GetNumCommodities(Id, Year);
            // Input total is the fertilizer, seed and pesticide values from FarmExpense added
            // together.
            TotalInputs = FarmExpense.GetTotalValueForFertilizer(Id, Year, true) + FarmExpense.GetTotalValueForSeed(Id, Year, true) + FarmExpense.GetTotalValueForPesticide(Id, Year, true);
            TotalContacts = FarmMaster.GetNumContacts(ViewModelBag.FarmMasterId);
            TotalAssets = Asset.GetAllAssetsCount(ViewModelBag.FarmMasterId);

            // Re-reads the module flags so the dashboard shows access as it is now.
            CheckHighPrecisionAreaModule();
            CheckOperatorPermissions();
            CheckWorkOrderModule();
        }

        public void GetCommodities(int year)
        {
            // Replaces commodities with the farm's list for the given year.
            commodities = FarmCommodityViewModel.GetAllForFarmAndYear(this.Id, year);
        }

        /// <summary>
        /// Loads summaries for every plan year found by PopulateYears rather than for a single
        /// year. If no plans exist, Years keeps its previous value.
        /// </summary>
        public void GetCommoditiesForList(int year)
        {
            PopulateYears();
            commodityYearSummaries = FarmCommodityYearSummaryViewModel.GetAllCommoditySummaries(this.Years.ToArray(), this.Id);
        }

        /// <summary>
        /// A year of 0 skips loading and leaves fields and growers as they were. Otherwise it loads
        /// that year's fields and the farm's growers, adds a placeholder grower for unassigned
        /// fields, lets each grower pick up its fields and sorts growers by name.
        /// </summary>
        public void GetGrowers(int year, HarvestFilterType harvestType = HarvestFilterType.None, List<int> cropSequence = null)
        {
            if (year != 0)
            {
                this.fields = FieldDetailLightViewModel.GetAllByFarmIdAndYearLight(this.Id, year, harvestType, cropSequence);
                this.growers = GrowerFarmViewModel.GetGrowerFarmsByFarmId(this.Id, true);
                // Fields without a GfmId belong to no grower, so a placeholder grower with Id 0
                // and this farm's name is added to hold them.
                if (fields.Where(f => !f.GfmId.HasValue).ToList().Count > 0)
                {
                    var GrowerFarmViewModel = new GrowerFarmViewModel
                    {
                        Id = 0,
                        FarmName = this.FarmName,
                    };
                    this.growers.Insert(0, GrowerFarmViewModel);
                }
                foreach (var g in growers)
                {
                    g.AssociateFieldDetails(fields);
                }

                // Sorting after the insert places the placeholder wherever its farm name falls,
                // not necessarily first.
                growers = growers.OrderBy(x => x.FarmName).ToList();
            }
        }

        /// <summary>
        /// A null or empty id list leaves growers untouched. Otherwise each field whose contract
        /// type is not in the list is removed, with a missing type counted as -1, and any grower
        /// left with no fields is removed too. With ids [3], a grower with fields of types 3 and
        /// null keeps only the first.
        /// </summary>
        public void FilterByContractIds(List<int> contractIds)
        {
            if (contractIds != null && contractIds.Count() > 0)
            {
                // Both loops run backwards so RemoveAt does not shift the indexes still to be
                // visited.
                for (var i = growers.Count - 1; i >= 0; i--)
                {
                    var grower = growers[i];
                    for (var j = grower.FieldDetails.Count - 1; j >= 0; j--)
                    {
                        if (!contractIds.Contains(grower.FieldDetails[j].FIeldContractTypeId.GetValueOrDefault(-1)))
                        {
                            grower.FieldDetails.RemoveAt(j);
                        }
                    }
                    if (grower.FieldDetails == null || grower.FieldDetails.Count == 0)
                    {
                        growers.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as GetGrowers, but fills LightFields from the farm-master query
        /// and associates them through AssociateFieldDetailsForFarmMaster. GetTotalArea relies on
        /// this when forceUpdate is true.
        /// </summary>
        public void GetGrowersForFarmMaster(int year)
        {
            if (year != 0)
            {
                this.LightFields = FieldDetailLightViewModel.GetFarmMasterDataByFarmIdAndCropYear(this.Id, year);
                this.growers = GrowerFarmViewModel.GetGrowerFarmsByFarmId(this.Id, true);
                if (LightFields.Where(f => !f.GfmId.HasValue).ToList().Count > 0)
                {
                    var GrowerFarmViewModel = new GrowerFarmViewModel
                    {
                        Id = 0,
                        FarmName = this.FarmName,
                    };
                    this.growers.Insert(0, GrowerFarmViewModel);
                }
                foreach (var g in growers)
                {
                    g.AssociateFieldDetailsForFarmMaster(LightFields);
                }

                growers = growers.OrderBy(x => x.FarmName).ToList();
            }
        }

        /// <summary>
        /// A year of 0 leaves fieldBoundaries unchanged.
        /// </summary>
        public void GetFieldBoundaries(int year)
        {
            if (year != 0)
            {
                this.fieldBoundaries = FieldDetailBoundaryViewModel.GetFarmMasterDataByFarmIdAndCropYear(this.Id, year);
            }
        }

        /// <summary>
        /// Replaces fieldBoundaries with this farm's boundaries inside the box and returns them.
        /// For a year of 0, the previous fieldBoundaries value is returned unchanged, and it may be
        /// null.
        /// </summary>
        public List<FieldDetailBoundaryViewModel> GetFieldBoundariesInBounds(int year, 
            double bottomLeftLatitude,
            double bottomLeftLongitude,
            double topRightLatitude,
            double topRightLongitude)
        {
            if (year != 0)
            {
                fieldBoundaries = new List<FieldDetailBoundaryViewModel>();
                // A box whose right edge lies west of its left edge wraps the date line. For left
                // 170 and right -170, the first query covers 170 to 180; after the left edge is
                // reset to -180, the second covers -180 to -170.
                if (topRightLongitude < 0 && bottomLeftLongitude > topRightLongitude)
                {
                    //crossing the international date line, so do a query for the two sets of boundaries
                    //for each box
                    fieldBoundaries.AddRange(FieldDetailBoundaryViewModel.GetFarmMasterDataByFarmIdAndCropYear(this.Id, year, 
                        bottomLeftLatitude, bottomLeftLongitude,    //set 1
                        topRightLatitude, 180));
                    bottomLeftLongitude = -180;
                }
                fieldBoundaries.AddRange(FieldDetailBoundaryViewModel.GetFarmMasterDataByFarmIdAndCropYear(this.Id, year, 
                    bottomLeftLatitude, bottomLeftLongitude,    //set 2, or 1 if not crossing the datum line
                    topRightLatitude, topRightLongitude));
            }
            return fieldBoundaries;
        }

        /// <summary>
        /// Uses the same date line split as GetFieldBoundariesInBounds, but across all farms and
        /// with no year check, and always returns a new list.
        /// </summary>
        public static List<FieldDetailBoundaryViewModel> GetFieldBoundariesInBoundsForAllFarms(int year,
            double bottomLeftLatitude,
            double bottomLeftLongitude,
            double topRightLatitude,
            double topRightLongitude)
        {
            var allFieldBoundaries = new List<FieldDetailBoundaryViewModel>();
            if (topRightLongitude < 0 && bottomLeftLongitude > topRightLongitude)
            {
                //crossing the international date line, so do a query for the two sets of boundaries
                //for each box
                allFieldBoundaries.AddRange(FieldDetailBoundaryViewModel.GetFarmMasterDataForAllFarms(year,
                    bottomLeftLatitude, bottomLeftLongitude,    //set 1
                    topRightLatitude, 180));
                bottomLeftLongitude = -180;
            }
            allFieldBoundaries.AddRange(FieldDetailBoundaryViewModel.GetFarmMasterDataForAllFarms(year,
                bottomLeftLatitude, bottomLeftLongitude,    //set 2, or 1 if not crossing the datum line
                topRightLatitude, topRightLongitude));
            return allFieldBoundaries;
        }

        public BoundingBoxViewModel GetBoundingBoxOfFieldCenters(int year)
        {
            // The box depends on the contract type ids currently held in ViewModelBag.
            return BoundingBoxViewModel.GetFieldCentersBoundingBoxForFarm(this.Id, year, ViewModelBag.ContractTypeIds);
        }

        public static BoundingBoxViewModel GetBoundingBoxOfFieldCentersForAllFarms(int year)
        {
            return BoundingBoxViewModel.GetFieldCentersBoundingBoxForAllFarms(ViewModelBag.ContractTypeIds, year);
        }

        /// <summary>
        /// Sums the area of fields the account can access and stores it in TotalArea. With
        /// forceUpdate it reloads growers for ViewModelBag.CropYear and reads
        /// FieldDetailsForFarmMaster. Without it, it reads the FieldDetails left by an earlier
        /// GetGrowers or filter, so filtered-out fields are not counted.
        /// </summary>
        public string GetTotalArea(bool forceUpdate = true)
        {
            decimal totalArea = 0.0m;
            if (forceUpdate)
            {
                GetGrowersForFarmMaster(ViewModelBag.CropYear);
            }
            var authorizationManager = new AuthorizationManager();
            // ToDictionary throws when the same field id appears under two growers, so each field
            // must belong to only one grower.
            var fieldIdtoAreaMap = growers.SelectMany(grower => forceUpdate ? grower.FieldDetailsForFarmMaster : grower.FieldDetails).ToDictionary(k => k.Id, v => v.Area);
            // Access for all field ids is checked in one call, using the account, crop year, farm
            // and company held in ViewModelBag; CurrentFarm must be set at this point.
            var fieldIdtoAccessMap = authorizationManager.CheckAccountAndResourceAccesses(-1, ViewModelBag.AccountId, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), fieldIdtoAreaMap.Keys.ToArray());
            foreach (KeyValuePair<int, AccessType> entry in fieldIdtoAccessMap)
            {
                // A field counts only if its access is not Disabled and it has an area. For fields
                // 1 (10.5, allowed), 2 (no area) and 3 (4, Disabled), the sum is 10.5.
                if (entry.Value != AccessType.Disabled && fieldIdtoAreaMap.ContainsKey(entry.Key) && fieldIdtoAreaMap[entry.Key].HasValue)
                {
                    {
                        totalArea += fieldIdtoAreaMap[entry.Key].Value;
                    }
                }

            }

            // Converted to the display unit. Format "G29" prints the decimal without trailing
            // zeros, so 10.50 becomes "10.5".
            TotalArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), totalArea);
            return TotalArea.ToString("G29");
        }

        public static int? GetUnitSystem(int farmId)
        {
            return FarmMaster.GetUnitSystem(farmId);
        }

        public void GetField(int fieldId)
        {

        }

        /// <summary>
        /// Loads the contract years for ViewModelBag's current farm and contract status, and a null
        /// result becomes an empty list. While the shared contract crop year is still 0, the last
        /// year in the returned list becomes that shared default.
        /// </summary>
        public void GetContractYears()
        {
            ContractYears = FarmContract.GetFarmContractYears(ViewModelBag.CurrentFarm.Id,ViewModelBag.ContractStatus);
            if (ContractYears == null)
            {
                ContractYears = new List<int>();
                return;
            }
            if(ViewModelBag.ContractCropYear == 0)
            {
                ViewModelBag.ContractCropYear = ContractYears[ContractYears.Count-1];
            }
        }

        /// <summary>
        /// Sets ContractType to the names of the contract types of the current farm's company, or
        /// to an empty list. A farm with no company is looked up with -1.
        /// </summary>
        public void GetContractType()
        {
            var types = FarmContractTypeViewModel.GetByCompany(ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(-1));
            if (types == null || types.Count() == 0)
            {
                ContractType = new List<string>();
                return;
            }
            ContractType = types.Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Reloads the contract years, then groups the farm's contracts into one summary per crop
        /// type and description. With a year, only contracts with ViewModelBag.ContractStatus in
        /// that crop year are used; without one, every contract of the farm is used.
        /// </summary>
        public void GetContracts(int? ContractYear)
        {
            GetContractYears();
            // Summaries from an earlier call are cleared so their totals are not added twice.
            contractSummaries.Clear();
            if (ContractYear.HasValue)
            {
                farmContracts = FarmContractViewModel.GetByFarmIdAndStatusAndCropYear(this.Id, ViewModelBag.ContractStatus, ContractYear.Value);
            }
            else
            {
                farmContracts = FarmContractViewModel.GetByFarmId(this.Id);
            }
            // Each contract adds its volume to TotalInventory and its price times volume to
            // TotalPrice, with missing values counted as 0.
            foreach (var contract in farmContracts)
            {
                var contractSummary = contractSummaries.FirstOrDefault(x => x.CropTypeId == contract.CropTypeId && x.CropDescription == contract.CommodityDesc);
                if (contractSummary != null)
                {
                    contractSummary.Contracts.Add(contract);
                    contractSummary.TotalInventory += contract.Volume.GetValueOrDefault(0);
                    contractSummary.TotalPrice += contract.Price.GetValueOrDefault(0) * contract.Volume.GetValueOrDefault(0);
                    // Each added contract overwrites Unit, so a summary shows the unit of its last
                    // contract.
                    contractSummary.Unit = contract.VolumeUnit;
                }
                else
                {
                    var summary = new ContractProductDashboardViewModel((contract.CropTypeId.GetValueOrDefault(0)), contract.CropTypeString, contract.CommodityDesc, contract.CropVariety)
                    {
                        TotalInventory = contract.Volume.GetValueOrDefault(0),
                        TotalPrice = contract.Price.GetValueOrDefault(0) * contract.Volume.GetValueOrDefault(0),
                        Unit = contract.VolumeUnit
                    };
                    // A contract with no crop type and no description goes into the summary keyed
                    // by crop type 0 and a null description. If that summary exists, the contract
                    // is added to it and its volume and price are included in the totals.
                    if (contract.CropTypeId == null && string.IsNullOrEmpty(contract.CommodityDesc))
                    {
                        var contractSummaryToInclude = contractSummaries.FirstOrDefault(x => x.CropTypeId == 0 && x.CropDescription == null);
                        if (contractSummaryToInclude != null)
                        {
                            contractSummaryToInclude.Contracts.Add(contract);
                            contractSummaryToInclude.TotalInventory += contract.Volume.GetValueOrDefault(0);
                            contractSummaryToInclude.TotalPrice += contract.Price.GetValueOrDefault(0) * contract.Volume.GetValueOrDefault(0);
                        }
                        else
                        {
                            summary.Contracts.Add(contract);
                            contractSummaries.Add(summary);
                        }
                    }
                    else
                    {
                        summary.Contracts.Add(contract);
                        contractSummaries.Add(summary);
                    }

                }
            }

            // The weighted average price is TotalPrice over TotalInventory, so contracts of 100 at
            // 5 and 300 at 6 give 2300 / 400 = 5.75. A zero inventory gives 0 instead of a
            // division by zero.
            foreach (var contractSummary in contractSummaries)
            {
                if (contractSummary.TotalInventory == 0)
                {
                    contractSummary.AverageWeightedPrice = 0;
                    continue;
                }
                contractSummary.AverageWeightedPrice = contractSummary.TotalPrice / contractSummary.TotalInventory;
            }

            // Sorted by crop text after the averages are set.
            contractSummaries = contractSummaries.OrderBy(x => x.CropString).ToList();
        }

        /// <summary>
        /// Reloads growers for ViewModelBag.CropYear, then keeps only fields whose crop is in the
        /// list and drops growers left empty. The actual crop decides when it is set; the intended
        /// crop is used only when there is no actual crop, and a missing intended crop counts as
        /// -1. With ids [7], a field with actual crop 5 and intended crop 7 is removed, while one
        /// with no actual crop and intended crop 7 is kept.
        /// </summary>
        public void FilterGrowers(List<int> cropIds, HarvestFilterType filter, List<int> cropsSequence)
        {
            GetGrowers(ViewModelBag.CropYear, filter, cropsSequence);
            // cropIds must not be null, since Any throws on a null source. An empty list skips
            // filtering.
            if (cropIds.Any())
            {
                for (var i = growers.Count - 1; i >= 0; i--)
                {
                    var grower = growers[i];
                    for (var j = grower.FieldDetails.Count - 1; j >= 0; j--)
                    {
                        if (grower.FieldDetails[j].ActualCropId.HasValue)
                        {
                            if(cropIds.Contains(grower.FieldDetails[j].ActualCropId.Value)) {
                                continue;
                            }
                        }
                        if(!grower.FieldDetails[j].ActualCropId.HasValue)
                        {
                            if (cropIds.Contains(grower.FieldDetails[j].IntendedCropId.GetValueOrDefault(-1)))
                            {
                                continue;
                            }
                        }
                        grower.FieldDetails.RemoveAt(j);
                    }

                    if (grower.FieldDetails == null || grower.FieldDetails.Count == 0)
                    {
                        growers.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Each Check method stores one module flag for this farm and company, passing 0 when CmpId
        /// is null. ToViewModel and PopulateDashData both run them.
        /// </summary>
        public void CheckHighPrecisionAreaModule()
        {
            this.HighPrecisionArea = ModuleAccessView.CheckAccess("MDL-HIGH-PRECISION-AREA", this.Id, this.CmpId.GetValueOrDefault());
        }

        public void CheckOperatorPermissions()
        {
            this.OperatorLogin = ModuleAccessView.CheckAccess("MDL-OPERATOR-PERMISSIONS", this.Id, this.CmpId.GetValueOrDefault());
        }

        public void CheckWorkOrderModule()
        {
            this.StandardWorkOrderAccess = ModuleAccessView.CheckAccess("MDL-WORK-ORDERS", this.Id, this.CmpId.GetValueOrDefault());
            this.DisplayWorkOrderAccess = ModuleAccessView.CheckAccess("MDL-DISPLAY-WORKORDERS", this.Id, this.CmpId.GetValueOrDefault());
        }

        /// <summary>
        /// Reports the standard work order flag only; DetermineWorkOrderAccess combines it with the
        /// display flag.
        /// </summary>
        public bool GetWorkOrderAccess()
        {
            return this.StandardWorkOrderAccess;
        }

        /// <summary>
        /// Display access plus farmer core access is handled first. It becomes Both only for a
        /// login that has an BrireBex record for the current company, and then only with the
        /// standard work order module or one of the listed farm packages. Otherwise it stays
        /// Display.
        /// </summary>
        public WorkOrderAccess DetermineWorkOrderAccess()
        {
            // Starts at None, which is the result when neither work order flag is set.
            var access = WorkOrderAccess.None;
            if (this.HasFarmerCoreAccess && this.DisplayWorkOrderAccess)
            {
                access = WorkOrderAccess.Display;
                var loginId = ViewModelBag.AccountId;
                // A missing current farm or company is looked up as company 0.
                var cmpId = ViewModelBag.CurrentFarm?.CmpId.GetValueOrDefault() ?? 0;
                var brireBexes = BrireBexView.GetByLoginIdAndCmpId(loginId, cmpId);

                // Only a null result counts as having no record here.
                if (brireBexes != null)
                {
                    if (this.StandardWorkOrderAccess)
                    {
                        access = WorkOrderAccess.Both;
                    }
                    else if (ModuleAccessView.CheckFarmAccess("ABSFarmPro", ViewModelBag.FarmMasterId) ||
                          ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", ViewModelBag.FarmMasterId) ||
                          ModuleAccessView.CheckFarmAccess("ABSEnterprise", ViewModelBag.FarmMasterId) ||
                          ModuleAccessView.CheckFarmAccess("ABSTASFarmOrganization", ViewModelBag.FarmMasterId))
                    {
                        access = WorkOrderAccess.Both;
                    }
                }
            }
            else if (this.StandardWorkOrderAccess && this.DisplayWorkOrderAccess)
            {
                access = WorkOrderAccess.Both;
            }
            else if (this.StandardWorkOrderAccess && !this.DisplayWorkOrderAccess)
            {
                access = WorkOrderAccess.Standard;
            }
            else if (!this.StandardWorkOrderAccess && this.DisplayWorkOrderAccess)
            {
                access = WorkOrderAccess.Display;
            }

            return access;
        }

        /// <summary>
        /// Loads the farm's company on every call, using company 0 when CmpId is null. Returns true
        /// only if that company has a non-empty recommendation footer.
        /// </summary>
        public bool ShowDisclaimerView()
        {
            var company = new CompanyViewModel();
            company.Get(this.CmpId.GetValueOrDefault());

            if (!string.IsNullOrEmpty(company.RecommendationFooter))
            {
                return true;
            }
            return false;
        }

    }
}
