/*
 * Holds the app's shared navigation, session and lookup state in static members that other code
 * reads and writes directly. Most id and context properties are thin wrappers over the single
 * AppState object. RetreiveState swaps that object, which changes all of those properties
 * together, and SaveState and ClearState hand off to it. Lookup lists load lazily on first read
 * through the GetSession* methods, usually after GetCurrentFarm has filled CurrentFarm. Those
 * caches stay filled until ResetSessionCollectionInformation nulls the ones it covers. Reset
 * methods clear groups of selections, transaction context or session data, and helpers derive area
 * units, currency symbols, account names and permitted crop years from this state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel.FarmDocuments;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Text.RegularExpressions;



namespace Mitevex.Core.ViewModel
{
    public static class ViewModelBag
    {
        /// <summary>
        /// These three names are constants rather than AppState values, so they are the same for
        /// every account and nothing at runtime can change them.
        /// </summary>
        public const string SYSTEM_DB_NAME = "SeldeTroSystem.db";
        public const string ROOT_FOLDER_NAME = "AgriDataMobile";
        public const string DATA_DIR_NAME = "Data";

        /// <summary>
        /// Marks which transaction flow is active; ResetTransactionInformation puts it back to None
        /// together with the bin, the contract and the from/to ids.
        /// </summary>
        public static TransactionContextType TransactionContext;

        /// <summary>
        /// Backing store for most properties in this class. RetreiveState replaces this instance,
        /// so a reference taken before that call keeps pointing at the replaced object while the
        /// properties read the new one.
        /// </summary>
        public static SysAppState AppState = new SysAppState();

        /// <summary>
        /// Its Reset method runs whenever FarmMasterId is assigned, so any change of farm, or even
        /// reassigning the same id, resets it.
        /// </summary>
        public static SyncConfiguration DefaultSyncConfiguration = new SyncConfiguration();

        #region Navigtion Variables
            /// <summary>
            /// Loaded lazily by GetCurrentFarm for FarmMasterId and reused afterwards. Assigning a
            /// new FarmMasterId does not clear it, so it must be set to null for GetCurrentFarm to
            /// load a different farm.
            /// </summary>
            public static FarmMasterViewModel CurrentFarm;
            public static UserProfile CurrentUser;
            /// <summary>The crop years the CRM data covers (the all-farms map offers only these).</summary>
            public static List<int> CRMCropYears;
            /// <summary>
            /// GetSessionFieldDetails replaces this on every call, unlike CurrentBin and
            /// CurrentContract, which are reused once set.
            /// </summary>
            public static FieldDetailViewModel CurrentField;
            /// <summary>
            /// Reused by GetSessionBinDetails whatever id is passed; ResetTransactionInformation
            /// nulls it so that the next call loads afresh.
            /// </summary>
            public static FarmBinDetailViewModel CurrentBin;
            public static FarmContractViewModel CurrentContract;
            public static FarmBinTransactionViewModel CurrentTransaction;
            /// <summary>
            /// Read by GetSessionTaskDetails to copy the crop stage into a new session, and nulled
            /// by ResetSessionData.
            /// </summary>
            public static ProductApplicationDetailViewModel CurrentProductApp;
            public static PesticideApplicationViewModel CurrentPestApp;
            public static FieldReportViewModel CurrentFieldReport;
            public static SoilSamplingJobViewModel CurrentSoilSamplingJob;
            /// <summary>
            /// Replaced on every GetSessionTaskDetails call and nulled by ResetSessionData together
            /// with SessionId.
            /// </summary>
            public static SessionViewModel CurrentSessionTask;
            public static WeatherDataViewModel CurrentSessionCondition;
            public static FarmNoteViewModel CurrentCRMNote;
            public static AccountSettingsViewModel CurrentAccountSettings;
            public static decimal? SetSprayVolume;
            public static string SetSprayUnits;
            public static string SetApplicationType;
            /// <summary>
            /// Plain field, separate from the AppState-backed ProductApplicationDetailsId below;
            /// setting one does not change the other.
            /// </summary>
            public static int ProductApplicationRecDetailsId;
            public static bool AddingPesticidesToRec;
            public static bool IsInitialLoading;
            public static bool NewAccount { get; set; }
            public static bool isShowCrossSign = false;
            public static bool isSideBySideView = false;
            /// <summary>
            /// Zoom is kept in AppState, so it is read from whatever AppState instance is current,
            /// unlike the plain fields around it.
            /// </summary>
            public static float CurrentZoom
            {
                get
                {
                    return AppState.CurrentZoom;
                }
                set
                {
                    AppState.CurrentZoom = value;
                }
            }

            public static string AppName;
            public static string AppVersion;
            public static int BuildVersion;
            public static int DbVersion;
            public static string DeviceModel;
            public static string DeviceVersion;
            /// <summary>
            /// Plain fields, distinct from the AppState-backed Latitude and Longitude further down;
            /// nothing in this class copies one pair into the other.
            /// </summary>
            public static double CenterLatitude;
            public static double CenterLongitude;
            public static string ContractCommodityDesc;
            public static string CurrentPremiumWeatherOverlay;
            public static string CurrentPremiumWeatherDataSource;
            public static string CurrentPremiumWeatherDateFilter;
            public static CFWeatherTileServerConfig CFWeatherTileServerConfig;
            public static EquipmentActivitySummaryViewModel CurrentEquipmentActivitySummary;
            public static EquipmentActivityDetailsViewModel CurrentEquipmentActivityDetails;
            /// <summary>
            /// Extra key/value lines appended by GetAppAndDeviceDetails; it may stay null, which
            /// that method checks for before looping.
            /// </summary>
            public static Dictionary<string,string> DevicesDetails;

        #endregion

        #region Authentication Information
        /// <summary>
        /// Like every wrapper in this region, the getter and setter read and write the current
        /// AppState instance directly, with no validation or change notification.
        /// </summary>
        public static string AccountName
        {
            get
            {
                return AppState.AccountName;
            }
            set
            {
                AppState.AccountName = value;
            }
        }
            /// <summary>
            /// A nonzero value makes AccountAccessName append "org" and this id to the account
            /// name, and makes IsMigratedUser return true.
            /// </summary>
            public static int OrganizationId
            {
            get
                {
                return AppState.OrganizationId;
                }
            set
                {
                AppState.OrganizationId = value;
                }
            }
        /// <summary>
        /// Read as the login id by GetSessionAccountSettings, GetAreaUnit and IsBrireBex.
        /// </summary>
        public static int AccountId
        {
            get
            {
                return AppState.AccountId;
            }
            set
            {
                AppState.AccountId = value;
            }
        }
        /// <summary>
        /// Maps to AppState.CoachType, so this property and that field are one stored value under
        /// two names.
        /// </summary>
        public static AccountStatus AcctStatus
        {
            get
            {
                return AppState.CoachType;
            }
            set
            {
                AppState.CoachType = value;
            }
        }
        public static int CoachId
        {
            get
            {
                return AppState.CoachId;
            }
            set
            {
                AppState.CoachId = value;
            }
        }
        #endregion

        #region App Context Information
        /// <summary>
        /// The properties in this region pass values through to AppState; FarmMasterId,
        /// FieldHarvestId and CropYear are the only ones whose setters also do other work.
        /// </summary>
        public static int AppSettingsId
        {
            get
            {
                return AppState.AppSettingsId;
            }
            set
            {
                AppState.AppSettingsId = value;
            }
        }
        public static int FarmEventId
        {
            get
            {
                return AppState.FarmEventId;
            }
            set
            {
                AppState.FarmEventId = value;
            }
        }
        public static int FarmMasterId
        {
            get
            {
                return AppState.FarmMasterId;
            }
            set
            {
                AppState.FarmMasterId = value;
                // Runs on every assignment, even when the new id equals the old one. It does not
                // touch CurrentFarm or the lookup caches.
                DefaultSyncConfiguration.Reset();
            }
        }
        public static int ProductApplicationDetailsId
        {
            get
            {
                return AppState.ProductApplicationDetailsId;
            }
            set
            {
                AppState.ProductApplicationDetailsId = value;
            }
        }
        public static int ProductApplicationPesticideId
        {
            get
            {
                return AppState.ProductApplicationPesticideId;
            }
            set
            {
                AppState.ProductApplicationPesticideId = value;
            }
        }
        public static int SoilPlacementActualId
        {
            get
            {
                return AppState.SoilPlacementActualId;
            }
            set
            {
                AppState.SoilPlacementActualId = value;
            }
        }
        public static int GrowerFarmId
        {
            get
            {
                return AppState.GrowerFarmId;
            }
            set
            {
                AppState.GrowerFarmId = value;
            }
        }
        public static int FieldDetailId
        {
            get
            {
                return AppState.FieldDetailId;
            }
            set
            {
                AppState.FieldDetailId = value;
            }
        }
        public static int FieldLocationId
        {
            get
            {
                return AppState.FieldLocationId;
            }
            set
            {
                AppState.FieldLocationId = value;
            }
        }

        public static int FarmBinId
        {
            get
            {
                return AppState.FarmBinId;
            }
            set
            {
                AppState.FarmBinId = value;
            }
        }
        public static int FarmBinTransactionId
        {
            get
            {
                return AppState.FarmBinTransactionId;
            }
            set
            {
                AppState.FarmBinTransactionId = value;
            }
        }
        public static int ContractCropYear
        {
            get
            {
                return AppState.ContractCropYear;
            }
            set
            {
                AppState.ContractCropYear = value;
            }
        }
        public static int FieldReportId
        {
            get
            {
                return AppState.FieldReportId;
            }
            set
            {
                AppState.FieldReportId = value;
            }
        }
        public static int SeedApplicationId
        {
            get
            {
                return AppState.SeedApplicationId;
            }
            set
            {
                AppState.SeedApplicationId = value;
            }
        }
        public static int FieldHarvestId
        {
            get
            {
                return AppState.FieldHarvestId;
            }
            set
            {
                // Clearing SessionHarvestId before storing the id drops any session harvest
                // whenever the field harvest changes, including when ResetSessionData sets this to
                // 0.
                SessionHarvestId = null;
                AppState.FieldHarvestId = value;
            }
        }
        public static int FarmFileIndex
        {
            get
            {
                return AppState.FarmFileIndex;
            }
            set
            {
                AppState.FarmFileIndex = value;
            }
        }
        public static double Latitude
        {
            get
            {
                return AppState.Latitude;
            }
            set
            {
                AppState.Latitude = value;
            }
        }
        public static double Longitude
        {
            get
            {
                return AppState.Longitude;
            }
            set
            {
                AppState.Longitude = value;
            }
        }

        public static int ContractCropTypeId
        {
            get
            {
                return AppState.ContractCropTypeId;
            }
            set
            {
                AppState.ContractCropTypeId = value;
            }
        }
        public static string ContractStatus
        {
            get
            {
                return AppState.ContractStatus;
            }
            set
            {
                AppState.ContractStatus = value;
            }
        }
        public static int ContractId
        {
            get
            {
                return AppState.ContractId;
            }
            set
            {
                AppState.ContractId = value;
            }
        }
        public static int CommodityId
        {
            get
            {
                return AppState.CommodityId;
            }
            set
            {
                AppState.CommodityId = value;
            }
        }
        public static string CommodityString
        {
            get
            {
                return AppState.CommodityString;
            }
            set
            {
                AppState.CommodityString = value;
            }
        }
        public static ProductAppContexts ProductApplicationContext
        {
            get
            {
                return AppState.ProductApplicationContext;
            }
            set
            {
                AppState.ProductApplicationContext = value;
            }
        }
        public static int ReportSoilId
        {
            get
            {
                return AppState.ReportSoilId;
            }
            set
            {
                AppState.ReportSoilId = value;
            }
        }
        public static string AccountKey
        {
            get
            {
                return AppState.AccountKey;
            }
            set
            {
                AppState.AccountKey = value;
            }
        }
        public static int CropYear
        {
            get
            {
                return AppState.CropYear;
            }
            set
            {
                AppState.CropYear = value;

                // The crop year manager is resolved from the service locator on each assignment.
                // If the resolve gives null, the year is still stored in AppState but nothing is
                // notified.
                var cropYearManager = ServiceLocator.Resolve<ICropYearManager>();
                if(cropYearManager != null)
                    cropYearManager.UpdateCropYear(value);
            }
        }
        public static int OtherExpenseId
        {
            get
            {
                return AppState.OtherExpenseId;
            }
            set
            {
                AppState.OtherExpenseId = value;
            }
        }
        /// <summary>
        /// Null means no session is set; GetSessionTaskDetails fills it with the task's id and
        /// ResetSessionData clears it.
        /// </summary>
        public static long? SessionId
        {
            get
            {
                return AppState.SessionId;
            }
            set
            {
                AppState.SessionId = value;
            }
        }
        public static int SoilSamplingJobId
        {
            get
            {
                return AppState.SoilSamplingJobId;
            }
            set
            {
                AppState.SoilSamplingJobId = value;
            }
        }
        public static int CRMFarmNoteId
        {
            get
            {
                return AppState.CRMFarmNoteId;
            }
            set
            {
                AppState.CRMFarmNoteId = value;
            }
        }
        public static int CRMCropYear
        {
            get
            {
                return AppState.CRMCropYear;
            }
            set
            {
                AppState.CRMCropYear = value;
            }
        }
        /// <summary>
        /// ResetTransactionInformation resets the two type strings to empty strings, not null, and
        /// the matching from/to ids to 0.
        /// </summary>
        public static string TransactionFromType
        {
            get
            {
                return AppState.TransactionFromType;
            }
            set
            {
                AppState.TransactionFromType = value;
            }
        }
            public static string TransactionToType
        {
            get
            {
                return AppState.TransactionToType;
            }
            set
            {
                AppState.TransactionToType = value;
            }
        }
        public static int TransactionFromId
        {
            get
            {
                return AppState.TransactionFromId;
            }
            set
            {
                AppState.TransactionFromId = value;
            }
        }
        public static int TransactionToId
        {
            get
            {
                return AppState.TransactionToId;
            }
            set
            {
                AppState.TransactionToId = value;
            }
        }
        #region Operation Costs

        /// <summary>
        /// Operation cost context ids and units, all plain pass-throughs to AppState.
        /// </summary>
        public static int FarmExpenseId
        {
            get
            {
                return AppState.FarmExpenseId;
            }
            set
            {
                AppState.FarmExpenseId = value;
            }
        }
        public static int FarmExpenseTypeId
        {
            get
            {
                return AppState.FarmExpenseTypeId;
            }
            set
            {
                AppState.FarmExpenseTypeId = value;
            }
        }
        public static int FarmExpenseProductId
        {
            get
            {
                return AppState.FarmExpenseProductId;
            }
            set
            {
                AppState.FarmExpenseProductId = value;
            }
        }
        public static string FarmExpenseProductUnit
        {
            get
            {
                return AppState.FarmExpenseProductUnit;
            }
            set
            {
                AppState.FarmExpenseProductUnit = value;
            }
        }
        public static string FarmExpenseAppliedRateAvgUnit
        {
            get
            {
                return AppState.FarmExpenseAppliedRateAvgUnit;
            }
            set
            {
                AppState.FarmExpenseAppliedRateAvgUnit = value;
            }
        }
        #endregion

        /// <summary>
        /// ResetPremiumWeatherPolygonData sets both polygon dates back to null, along with the
        /// overlay and date-filter fields.
        /// </summary>
        public static DateTime? PremiumWeatherPolygonStartDate
        {
            get
            {
                return AppState.PremiumWeatherPolygonStartDate;
            }
            set
            {
                AppState.PremiumWeatherPolygonStartDate = value;
            }
        }
        public static DateTime? PremiumWeatherPolygonEndDate
        {
            get
            {
                return AppState.PremiumWeatherPolygonEndDate;
            }
            set
            {
                AppState.PremiumWeatherPolygonEndDate = value;
            }
        }
        #region Harvester UserLinks
        public static int HarvesterId
        {
            get
            {
                return AppState.HarvesterId;
            }
            set
            {
                AppState.HarvesterId = value;
            }
        }
        #endregion

        public static int FarmContactId
        {
            get
            {
                return AppState.FarmContactId;
            }
            set
            {
                AppState.FarmContactId = value;
            }
        }

        public static long IrrigationId
        {
            get
            {
                return AppState.IrrigationId;
            }
            set
            {
                AppState.IrrigationId = value;
            }
        }
        #endregion

        #region Database and Data Handling
        /// <summary>
        /// File-system locations are kept in AppState as well, and ToString reports them straight
        /// from there.
        /// </summary>
        public static string DatabaseFileName
        {
            get
            {
                return AppState.DatabaseFileName;
            }
            set
            {
                AppState.DatabaseFileName = value;
            }
        }
        public static string PhoneRootDir
        {
            get
            {
                return AppState.PhoneRootDir;
            }
            set
            {
                AppState.PhoneRootDir = value;
            }
        }
        public static string PhoneDatabaseDir
        {
            get
            {
                return AppState.PhoneDatabaseDir;
            }
            set
            {
                AppState.PhoneDatabaseDir = value;
            }
        }
        public static string PhoneDBFilePath
        {
            get
            {
                return AppState.PhoneDBFilePath;
            }
            set
            {
                AppState.PhoneDBFilePath = value;
            }
        }
        public static string PhoneDataDir
        {
            get
            {
                return AppState.PhoneDataDir;
            }
            set
            {
                AppState.PhoneDataDir = value;
            }
        }

        public static bool isForceSync = false;
        #endregion

        #region Session/cache variables
        /// <summary>
        /// Private caches behind the read-only properties below; each is filled by its GetSession*
        /// method on the first read that finds it missing.
        /// </summary>
        private static PesticideViewModel[] companyPesticides;
        private static CodeCropType[] codeCropTypes;
        private static CropSubType[] cropSubTypes;
        private static CropVariety[] cropVarieties;
        private static YieldUnitsOfMeasure[] yieldUnitsOfMeasure;
        private static FarmCommoditySaleUnit[] commoditySaleUnits;
        private static ApplicationUnitsOfMeasure[] applicationUnitsOfMeasure;
        private static PesticideRateUnit[] pesticideRateUnits;
        private static PlacementType[] placementTypes;
        private static FertilizerType[] fertilizerTypes;
        private static FertilizerProduct[] fertilizerProducts;

        /// <summary>
        /// Every read goes through a GetSession* method, so a read can hit the data model when the
        /// cache is null (or, for some lists, empty).
        /// </summary>
        public static PesticideViewModel[] CompanyPesticides
        {
            get
            {
                return GetSessionCompanyPesticides();
            }
        }

        public static CodeCropType[] CodeCropTypes
        {
            get
            {
                return GetSessionCodeCropTypes();
            }
        }

        public static CropSubType[] CropSubTypes
        {
            get
            {
                return GetSessionCropSubTypes();
            }
        }

        public static CropVariety[] CropVarieties
        {
            get
            {
                return GetSessionCropVarieties();
            }
        }

        public static YieldUnitsOfMeasure[] YieldUnitsOfMeasures
        {
            get
            {
                return GetSessionYieldUnitsOfMeasure();
            }
        }
        /// <summary>
        /// Each read builds a new array, so code that loops over it should keep one copy rather
        /// than read the property inside the loop.
        /// </summary>
        public static YieldUnitsOfMeasure[] YieldSeedUnitsOfMeasures
        {
            get
            {
                return GetSessionSeedUnitsOfMeasure();
            }
        }

        public static FarmCommoditySaleUnit[] CommoditySaleUnits
        {
            get
            {
                return GetSessionFarmCommoditySaleUnits();
            }
        }

        public static ApplicationUnitsOfMeasure[] ApplicationUnitsOfMeasures
        {
            get
            {
                return GetSessionApplicationUnitsOfMeasure();
            }
        }

        public static PesticideRateUnit[] PesticideRateUnits
        {
            get
            {
                return GetSessionPesticideRateUnits();
            }
        }
        public static PlacementType[] PlacementTypes
        {
            get
            {
                return GetSessionPlacementTypes();
            }
        }
        public static FertilizerType[] FertilizerTypes
        {
            get
            {
                return GetSessionFertilizerTypes();
            }
        }

        public static ActualApplicationProduct[] ActualApplicationProducts
        {
            get
            {
                return GetSessionActualApplicationProducts();
            }
        }

        public static FertilizerProduct[] FertilizerProducts
        {
            get
            {
                return GetSessionFertilizerProducts();
            }
        }
        /// <summary>
        /// Public, unlike the other cache fields, so outside code can assign it;
        /// GetSessionCropDateCategories loads only when it is null.
        /// </summary>
        public static FieldCropDateCategory[] cropDateCategories;
        public static FieldCropDateCategory[] CropDateCategories
        {
            get
            {
                return GetSessionCropDateCategories();
            }
        }
        /// <summary>
        /// Plain field, separate from the AppState-backed ContractCropYear.
        /// </summary>
        public static int ContractYear;
        #endregion

        #region Data Access
            public static List<FarmContractTypeViewModel> ContractTypes { get; set;}
            /// <summary>
            /// For example, AccountName "grower" with OrganizationId 42 gives "growerorg42", and
            /// with OrganizationId 0 it gives "grower". A null or empty AccountName gives an empty
            /// string whatever the id; UpdateAccountDetails splits such a string back apart.
            /// </summary>
            public static string AccountAccessName
            {
                get
                {
                    if (!String.IsNullOrEmpty (AccountName))
                    {
                        if (OrganizationId != 0)
                        {
                            return AccountName + "org" + OrganizationId;
                        }
                        else
                        {
                            return AccountName;
                        }
                    }
                    else
                    {
                        return String.Empty;
                    }
                }
            }
            /// <summary>
            /// Cleared in place by ResetSessionData, so references held elsewhere see the list
            /// empty rather than replaced.
            /// </summary>
            public static List<int> workOrderFieldIds = new List<int>();
            public static List<int> fieldListWorkOrderFieldIds = new List<int>();
            public static SessionViewModel OriginSession;
            public static bool WorkOrderApplyToAllWarningMessage = false;
            /// <summary>
            /// Three states: null until a choice is made, then true or false. ResetSessionData puts
            /// it back to null.
            /// </summary>
            public static bool? WorkOrderApplyToAll = null;
            public static bool WorkOrderSaveAsActual = false;

            #region File Tags

                    /// <summary>
                    /// Farm file filters, cleared in place at the end of ResetWorkOrderSessionData.
                    /// </summary>
                    public static List<FarmDocumentType> selectedFarmFileType = new List<FarmDocumentType>();
                    public static List<int> selectedFarmFileFields = new List<int>();
                    public static List<int> selectedFarmFileYears = new List<int>();

            #endregion

            /// <summary>
            /// Neither this nor selectedEquipmentActivityFieldName is cleared by any reset method
            /// in this class.
            /// </summary>
            public static Dictionary<FilterType, int> selectedEquipmentActivityFilters;
            public static string selectedEquipmentActivityFieldName;
             // Work Order Page Selection
            public static List<int> selectedWorkOrderFields;
            /// <summary>
            /// These filter lists start as null, and ResetWorkOrderSessionData only clears them,
            /// never creates them, so code that adds to them must first assign a list.
            /// </summary>
            public static List<FilterInfo> selectedWorkOrderCrops;
            public static List<FilterInfo> selectedWorkOrderOperations;
            public static List<FilterInfo> selectedWorkOrderAssets;
            public static List<FilterInfo> selectedWorkOrderImplements;
            public static List<FilterInfo> selectedWorkOrderOperators;
            public static List<FilterInfo> selectedWorkOrderChemicals;
            public static List<FilterInfo> selectedWorkOrderFertilizers;
            public static List<FilterInfo> selectedWorkOrderSeeds;
            /// <summary>
            /// ResetBinFilter turns this off together with the three bin crop lists.
            /// </summary>
            public static bool PresetFilterOnBinList = false;
            public static FilterInfo selectedBinDetailsFilter = null;
            public static FilterInfo selectedContractDetailsFilter = null;
            public static List<string> selectedFieldContractType;
            /// <summary>
            /// Starts empty and is cleared by ResetWorkOrderSessionData.
            /// </summary>
            public static List<int> ContractTypeIds = new List<int>();
            public static List<string> selectedEquipmentsGroup;
            public static List<string> selectedEquipmentsType;
            /// <summary>
            /// ResetWorkOrderSessionData returns this to None.
            /// </summary>
            public static HarvestFilterType CurrentHarvestFilter = HarvestFilterType.None;
            public static List<string> selectedWorkOrderType;
            /// <summary>
            /// Unlike the neighbouring selections, this list is not cleared by
            /// ResetWorkOrderSessionData.
            /// </summary>
            public static List<string> selectedEquipmentActivityVerification;
            public static List<FilterInfo> selectedCFFClients;
            public static List<FilterInfo> selectedCFFFarms;
            /// <summary>
            /// Cleared without a null check in ResetWorkOrderSessionData, so that call depends on
            /// this initial list staying assigned.
            /// </summary>
            public static List<int> CropSequenceFilter = new List<int>();
            public static FilterInfo selectedCFFRetired = null;

            /// <summary>
            /// Created empty here because ResetBinFilter clears these three lists without null
            /// checks.
            /// </summary>
            public static List<string> selectedBinCrops = new List<string>();
            public static List< string> selectedCropDescriptions = new List<string>();
            public static List<string> selectedCropVarieties = new List<string>();

            public static bool WorkOrderStartEndDateUpdate = false;
            public static bool IsAllYearWOsSelected = false;
            /// <summary>
            /// 0 is the value ResetWorkOrderSessionData restores.
            /// </summary>
            public static int selectedCRMCropYear = 0;

            public static string CurrentOperatorName;
            public static bool shouldGoToVRFertilizerDetail;
            public static int FarmBinApplicationId;
        #endregion

        #region Methods
        /// <summary>
        /// Builds a multi-line diagnostic string of the storage paths and the main context ids,
        /// read straight from AppState. Each line is "Name: value", and a null path prints as
        /// nothing after the colon.
        /// </summary>
        public static string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("DatabaseFileName: " + AppState.DatabaseFileName);
            sb.AppendLine("PhoneRootDir: " + AppState.PhoneRootDir);
            sb.AppendLine("PhoneDatabaseDir: " + AppState.PhoneDatabaseDir);
            sb.AppendLine("PhoneDBFilePath: " + AppState.PhoneDBFilePath);
            sb.AppendLine("PhoneDataDir: " + AppState.PhoneDataDir);
            sb.AppendLine("FarmMasterId: " + AppState.FarmMasterId);
            sb.AppendLine("GrowerFarmId: " + AppState.GrowerFarmId);
            sb.AppendLine("FieldDetailId: " + AppState.FieldDetailId);
            sb.AppendLine("CropYear: " + AppState.CropYear);
            sb.AppendLine("FieldHarvestId: " + AppState.FieldHarvestId);


            return sb.ToString();
        }
        /// <summary>
        /// Device 1 means Android; any other value is reported as iOS. The result has the form
        /// "BrimetoAg/&lt;AppVersion&gt;+&lt;BuildVersion&gt; (&lt;OS&gt; &lt;DeviceVersion&gt;)",
        /// for example "BrimetoAg/2.3+145 (Android 9)".
        /// </summary>
        public static string GetUserAgent(int device)
        {
            string userAgent = "BrimetoAg";
            if (device == 1)
                return userAgent + "/" + AppVersion + "+" + BuildVersion + " (Android " + DeviceVersion + ")";
            else
                return userAgent + "/" + AppVersion + "+" + BuildVersion + " (iOS " + DeviceVersion + ")";
        }
        /// <summary>
        /// Always creates and loads a fresh view model and replaces CurrentField, even if it
        /// already held the same id and crop year.
        /// </summary>
        public static FieldDetailViewModel GetSessionFieldDetails(int id, int cropYear)
        {
            CurrentField = new FieldDetailViewModel();

            CurrentField.Get(id, cropYear);

            return CurrentField;
        }
        /// <summary>
        /// Loads only when CurrentBin is null. Otherwise it returns the existing bin even if its id
        /// differs from the one passed, so ResetTransactionInformation or nulling CurrentBin must
        /// come first when switching bins.
        /// </summary>
        public static FarmBinDetailViewModel GetSessionBinDetails(int id)
        {
            if (CurrentBin == null)
            {
                CurrentBin = new FarmBinDetailViewModel();
                CurrentBin.Get(id);
            }

            return CurrentBin;
        }

        /// <summary>
        /// Same rule as GetSessionBinDetails: an existing CurrentContract is returned whatever id
        /// is passed.
        /// </summary>
        public static FarmContractViewModel GetSessionContractDetails(int id)
        {
            if (CurrentContract == null)
            {
                CurrentContract = new FarmContractViewModel();
                CurrentContract.Get(id);
            }

            return CurrentContract;
        }

        /// <summary>
        /// Loads the settings for AccountId once and keeps them; GetAreaUnit does not use this
        /// cache and builds its own settings object on every call.
        /// </summary>
        public static AccountSettingsViewModel GetSessionAccountSettings()
        {
            if (CurrentAccountSettings == null)
            {
                CurrentAccountSettings = new AccountSettingsViewModel();
                CurrentAccountSettings.GetAllSettings(AccountId);
            }

            return CurrentAccountSettings;
        }
        /// <summary>
        /// The GetCurrentFarm call only makes sure CurrentFarm is loaded; the crop types are
        /// fetched with -1 and do not depend on the farm. An empty result is fetched again on every
        /// call because the IsNullOrEmpty check reloads on empty as well as on null.
        /// </summary>
        public static CodeCropType[] GetSessionCodeCropTypes()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (codeCropTypes.IsNullOrEmpty())
            {
                var cropTypes = CodeCropType.GetAll(-1);

                codeCropTypes = cropTypes.ToArray();
            }

            return codeCropTypes;
        }
        /// <summary>
        /// Same pattern as GetSessionCodeCropTypes: the farm is loaded along the way, the query
        /// uses -1, and it reloads when the cache is null or empty.
        /// </summary>
        public static CropSubType[] GetSessionCropSubTypes()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (cropSubTypes.IsNullOrEmpty())
            {
                var cropTypes = CropSubType.GetAll(-1);

                cropSubTypes = cropTypes.ToArray();
            }

            return cropSubTypes;
        }
        /// <summary>
        /// Same pattern again; this cache is not cleared by ResetSessionCollectionInformation.
        /// </summary>
        public static CropVariety[] GetSessionCropVarieties()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (cropVarieties.IsNullOrEmpty())
            {
                var cropTypes = CropVariety.GetAll(-1);

                cropVarieties = cropTypes.ToArray();
            }

            return cropVarieties;
        }
        /// <summary>
        /// The load is scoped by the farm's company id (-1 when CmpId is null) and by FarmMasterId,
        /// but the cache is keyed by neither. After a farm change it keeps the old farm's
        /// pesticides until ResetSessionCollectionInformation nulls it. GetCurrentFarm runs only
        /// when a load is needed, because CmpId is read from CurrentFarm.
        /// </summary>
        public static PesticideViewModel[] GetSessionCompanyPesticides()
        {
            if (companyPesticides.IsNullOrEmpty())
            {
                if (CurrentFarm == null)
                    GetCurrentFarm();

                var allPestis = Pesticide.GetAllByCmpId(CurrentFarm.CmpId.GetValueOrDefault(-1), FarmMasterId);

                // Each data-model row is wrapped in a PesticideViewModel once, at load time, and
                // the wrappers are shared by every later reader.
                companyPesticides = allPestis.Select(x => new PesticideViewModel(x)).ToArray();
            }

            return companyPesticides;
        }
        public static YieldUnitsOfMeasure[] GetSessionYieldUnitsOfMeasure()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            // Same null-or-empty rule as the other caches, written out explicitly.
            if (yieldUnitsOfMeasure == null || (yieldUnitsOfMeasure != null && yieldUnitsOfMeasure.Count() == 0))
            {
                var allPestis = YieldUnitsOfMeasure.GetAll(-1);

                yieldUnitsOfMeasure = allPestis.ToArray();
            }

            return yieldUnitsOfMeasure;
        }
        /// <summary>
        /// This never caches and leaves the field used by GetSessionYieldUnitsOfMeasure untouched.
        /// </summary>
        public static YieldUnitsOfMeasure[] GetSessionSeedUnitsOfMeasure()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();

            var allUnits = YieldUnitsOfMeasure.GetAllSeedUnits(-1);

            return allUnits.ToArray();
        }

        /// <summary>
        /// Fetched without any argument, so the list does not depend on farm or company, and
        /// ResetSessionCollectionInformation does not clear it.
        /// </summary>
        public static FarmCommoditySaleUnit[] GetSessionFarmCommoditySaleUnits()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (commoditySaleUnits.IsNullOrEmpty())
            {
                var allUnits = FarmCommoditySaleUnit.GetAll();

                commoditySaleUnits = allUnits.ToArray();
            }

            return commoditySaleUnits;
        }
        /// <summary>
        /// Cleared by ResetSessionCollectionInformation, unlike the yield and sale unit caches.
        /// </summary>
        public static ApplicationUnitsOfMeasure[] GetSessionApplicationUnitsOfMeasure()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (applicationUnitsOfMeasure.IsNullOrEmpty())
            {
                var oum = ApplicationUnitsOfMeasure.GetAll(-1);

                applicationUnitsOfMeasure = oum.ToArray();
            }

            return applicationUnitsOfMeasure;
        }
        /// <summary>
        /// Only null triggers a load here, so an empty array from the first load stays cached. As
        /// with the pesticides, the query uses the farm's company id (-1 if none) without keying
        /// the cache by it.
        /// </summary>
        public static PesticideRateUnit[] GetSessionPesticideRateUnits()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (pesticideRateUnits == null)
            {
                var allUnits = PesticideRateUnit.GetAll(CurrentFarm.CmpId.GetValueOrDefault(-1));

                pesticideRateUnits = allUnits.ToArray();
            }

            return pesticideRateUnits;
        }
        /// <summary>
        /// Does not call GetCurrentFarm, since the query takes the fixed -1 argument;
        /// ResetSessionCollectionInformation clears this cache.
        /// </summary>
        public static PlacementType[] GetSessionPlacementTypes()
        {
            if (placementTypes.IsNullOrEmpty())
            {
                var allTypes = PlacementType.GetAll(-1);

                placementTypes = allTypes.ToArray();
            }

            return placementTypes;
        }
        /// <summary>
        /// Null-only check: an empty result is kept until ResetSessionCollectionInformation nulls
        /// the field.
        /// </summary>
        public static FertilizerType[] GetSessionFertilizerTypes()
        {
            if (fertilizerTypes == null)
            {
                var allTypes = FertilizerType.GetAll(-1);

                fertilizerTypes = allTypes.ToArray();
            }

            return fertilizerTypes;
        }
        /// <summary>
        /// Null-only check. ResetSessionCollectionInformation does not clear this cache, so the
        /// first loaded array stays for as long as the process runs.
        /// </summary>
        public static ActualApplicationProduct[] GetSessionActualApplicationProducts()
        {
            if (actualApplicationProducts == null)
            {
                var allProducts = ActualApplicationProduct.GetAll();

                actualApplicationProducts = allProducts.ToArray();
            }

            return actualApplicationProducts;
        }

        private static ActualApplicationProduct[] actualApplicationProducts;

        /// <summary>
        /// Also outside ResetSessionCollectionInformation, so the first loaded array is kept for
        /// the rest of the process.
        /// </summary>
        public static FertilizerProduct[] GetSessionFertilizerProducts()
        {
            if (fertilizerProducts == null)
            {
                var allProducts = FertilizerProduct.GetAll();

                fertilizerProducts = allProducts.ToArray();
            }

            return fertilizerProducts;
        }

        /// <summary>
        /// Null-only check; because the field is public, assigning null to it from outside also
        /// forces a reload.
        /// </summary>
        public static FieldCropDateCategory[] GetSessionCropDateCategories()
        {
            if (cropDateCategories == null)
            {
                var allCats = FieldCropDateCategory.GetAll(-1);

                cropDateCategories = allCats.ToArray();
            }

            return cropDateCategories;
        }
        /// <summary>
        /// Reads FarmMasterId from AppState, so FarmMasterId must be set before the first call.
        /// Once loaded, CurrentFarm is returned as is until something sets it to null.
        /// </summary>
        public static FarmMasterViewModel GetCurrentFarm()
        {
            if (CurrentFarm == null)
            {
                CurrentFarm = new FarmMasterViewModel();
                CurrentFarm.Get(ViewModelBag.FarmMasterId);
            }
            return CurrentFarm;
        }
        /// <summary>
        /// Uses the symbol for "USD", which is "$", when the farm's symbol is null or empty.
        /// </summary>
        public static string GetCurrentFarmCurrencySymbol()
        {
            if (CurrentFarm == null)
                GetCurrentFarm();
            if (!String.IsNullOrEmpty(CurrentFarm.CurrencySymbol))
                return CurrentFarm.CurrencySymbol;
            else
                return GetCurrencySymbol("USD");
        }
        #endregion
        /// <summary>
        /// Clears six caches. Code crop types, sub-types, varieties, yield units, sale units,
        /// fertilizer products and actual application products are not listed here and keep their
        /// arrays.
        /// </summary>
        public static void ResetSessionCollectionInformation()
        {
            companyPesticides = null;
            cropDateCategories = null;
            fertilizerTypes = null;
            placementTypes = null;
            pesticideRateUnits = null;
            applicationUnitsOfMeasure = null;
        }
        /// <summary>
        /// A null sessionId creates a new session with a leased id, an open end date and Source 3
        /// for BRAVERIX or 1 otherwise. It copies the crop stage of the current product application when
        /// there is one. An existing id is loaded and marked as having an end date. In both cases
        /// SessionId is updated to the task's id.
        /// </summary>
        public static SessionViewModel GetSessionTaskDetails(long? sessionId, decimal defaultArea, bool isBRAVERIX = true)
        {
            // Start and end are both set to the current local time before either branch runs, so a
            // new session begins with the two equal.
            CurrentSessionTask = new SessionViewModel();
            CurrentSessionTask.StartDateTimeLocal =  DateTime.Now;
            CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
            CurrentSessionTask.DisplayArea = defaultArea;

            if (sessionId == null)
            {
                // The id leased here is the one SessionId receives at the end of the method.
                CurrentSessionTask.LeaseNewId(false);

                CurrentSessionTask.isNew = true;
                CurrentSessionTask.isEndDateSet = false;

                if (isBRAVERIX)
                    CurrentSessionTask.Source = 3;
                else
                    CurrentSessionTask.Source = 1;

                if (ViewModelBag.CurrentProductApp != null)
                {
                    CurrentSessionTask.Condition.GrowthStage = ViewModelBag.CurrentProductApp.CropStage;
                }
            }
            else
            {
                CurrentSessionTask.Get(sessionId.Value);
                CurrentSessionTask.isNew = false;
                CurrentSessionTask.isEndDateSet = true;
                CurrentSessionTask.UpdateSessionEndDateForOldRecords();
            }

            SessionId = CurrentSessionTask.ID;

            return CurrentSessionTask;
        }

        /// <summary>
        /// Clears the transaction context, the cached bin and contract, and the from/to endpoints.
        /// The id properties write through to AppState, so these zeros replace the stored ids.
        /// </summary>
        public static void ResetTransactionInformation()
        {
            TransactionContext = TransactionContextType.None;
            CurrentTransaction = null;
            CurrentBin = null;
            CurrentContract = null;
            FarmBinId = 0;
            ContractId = 0;
            TransactionFromId = 0;
            TransactionFromType = "";
            TransactionToId = 0;
            TransactionToType = "";
        }

        /// <summary>
        /// Ends the current session. Besides the session itself, it clears the work-order flags and
        /// field lists and the ids of the seed, soil placement and harvest actuals. Setting
        /// FieldHarvestId to 0 also nulls SessionHarvestId through that property's setter.
        /// </summary>
        public static void ResetSessionData()
        {
            SessionId = null; //Reset Session Id
            CurrentSessionCondition = null;
            CurrentSessionTask = null;
            if(workOrderFieldIds != null)
                workOrderFieldIds.Clear();
            if (fieldListWorkOrderFieldIds != null)
                fieldListWorkOrderFieldIds.Clear();
            OriginSession = null;
            WorkOrderApplyToAllWarningMessage = false;
            WorkOrderStartEndDateUpdate = false;
            WorkOrderApplyToAll = null;
            WorkOrderSaveAsActual = false;
            CurrentProductApp = null;
            SeedApplicationId = 0;
            SoilPlacementActualId = 0;
            FieldHarvestId = 0;
        }

        /// <summary>
        /// Clears work-order and filter selections in place, so lists shared by reference with
        /// pages become empty rather than replaced. Lists that are still null are skipped, and
        /// single selections go back to null, false, 0 or None. selectedEquipmentActivityFilters,
        /// selectedEquipmentActivityVerification and SelectedWorkOrderIds are not touched.
        /// </summary>
        public static void ResetWorkOrderSessionData()
        {
            if (selectedWorkOrderFields != null)
                selectedWorkOrderFields.Clear();
            if (selectedWorkOrderCrops != null)
                selectedWorkOrderCrops.Clear();
            if (selectedWorkOrderOperations != null)
                selectedWorkOrderOperations.Clear();
            if (selectedWorkOrderAssets != null)
                selectedWorkOrderAssets.Clear();
            if (selectedWorkOrderImplements != null)
                selectedWorkOrderImplements.Clear();
            if (selectedWorkOrderOperators != null)
                selectedWorkOrderOperators.Clear();
            if (selectedWorkOrderSeeds != null)
                selectedWorkOrderSeeds.Clear();
            if (selectedWorkOrderFertilizers != null)
                selectedWorkOrderFertilizers.Clear();
            if (selectedWorkOrderChemicals != null)
                selectedWorkOrderChemicals.Clear();
            if (selectedFieldContractType != null)
                selectedFieldContractType.Clear();
            if (selectedEquipmentsGroup != null)
                selectedEquipmentsGroup.Clear();
            if (selectedEquipmentsType != null)
                selectedEquipmentsType.Clear();
            if (ContractTypeIds != null)
                ContractTypeIds.Clear();
            if (selectedWorkOrderType != null)
                selectedWorkOrderType.Clear();
            if (selectedCFFClients != null)
                selectedCFFClients.Clear();
            if (selectedCFFFarms != null)
                selectedCFFFarms.Clear();
            selectedBinDetailsFilter = null;
            selectedContractDetailsFilter = null;
            selectedCFFRetired = null;
            IsAllYearWOsSelected = false;
            selectedBinCrops?.Clear();
            CropSequenceFilter.Clear();
            CurrentHarvestFilter = HarvestFilterType.None;
            selectedCropDescriptions?.Clear();
            selectedCropVarieties?.Clear();
            selectedCRMCropYear = 0;
            selectedFarmFileYears?.Clear();
            selectedFarmFileType?.Clear();
            selectedFarmFileFields?.Clear();
        }

        /// <summary>
        /// Resets the overlay, the date filter and the AppState-backed polygon dates;
        /// CurrentPremiumWeatherDataSource keeps its value.
        /// </summary>
        public static void ResetPremiumWeatherPolygonData()
        {
            CurrentPremiumWeatherOverlay = null;
            CurrentPremiumWeatherDateFilter = null;
            PremiumWeatherPolygonStartDate = null;
            PremiumWeatherPolygonEndDate = null;
        }

        /// <summary>
        /// Clears the three bin crop lists without null checks, relying on their initial empty
        /// lists, and turns off the preset flag.
        /// </summary>
        public static void ResetBinFilter()
        {
            selectedBinCrops.Clear();
            selectedCropDescriptions.Clear();
            selectedCropVarieties.Clear();
            PresetFilterOnBinList = false;
        }

        #region Overloaded Variables
        /// <summary>
        /// Counts the LightFields of the already loaded CurrentFarm without loading it, so no farm
        /// or no field list counts as 0. The limit is strict: 200 fields gives false and 201 gives
        /// true.
        /// </summary>
        public static bool FieldCountLimitExceeded
        {
            get
            {
                var retValue = false;
                var fieldCount = 0;
                if (CurrentFarm != null && CurrentFarm.LightFields != null)
                    fieldCount = CurrentFarm.LightFields.Count();
                if (fieldCount > 200)
                    retValue = true;

                return retValue;
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// An explicit account preference wins: AreaMetric true gives "ha" and false gives "ac".
        /// Only when it is null does the farm's AreaUnit apply, with "ac" for a null unit; any
        /// other farm unit string is returned unchanged. Settings are reloaded from AccountId on
        /// every call.
        /// </summary>
        public static string GetAreaUnit()
        {
            //Check account preferences and return the areaunit.
            var accountSettings = new AccountSettingsViewModel();

            accountSettings.GetAllSettings(ViewModelBag.AccountId);

            if (accountSettings.AreaMetric != null)
            {
                if ((bool)accountSettings.AreaMetric)
                    return "ha";
                else
                    return "ac";
            }
            else
            {
                //Show the farm area unit.
                GetCurrentFarm();
                if (CurrentFarm.AreaUnit == null)
                    return "ac";
                else
                    return CurrentFarm.AreaUnit;
            }

        }

        /// <summary>
        /// Anything other than "ac", whether "ha" or another farm unit string, gives "kg". Each
        /// call re-reads the account settings through GetAreaUnit.
        /// </summary>
        public static string GetRateUnit()
        {
            if (GetAreaUnit() == "ac")
            {
                return "lb";
            }
            return "kg";
        }

        /// <summary>
        /// Function to get the tag of the label containing the metric string.
        /// </summary>
        /// <returns>The area tag.</returns>
        /// <param name="text">Text.</param>
        public static string GetAreaTag(string text)
        {
            // Maps an acre-based label key to its hectare counterpart whenever the area unit is
            // not "ac". For example, with "ha", "costPerAcre" becomes "costPerHectare" and
            // "inches" becomes "millimetersAbbr"; with "ac", every key, known or not, comes back
            // unchanged.
            var unit = GetAreaUnit();
            string tag = null;
            if (unit == "ac")
                tag = text;
            else
            {

                switch (text)
                {
                    case "ac":
                        tag = "hectaresAbbreviation";
                        break;
                    case "unit_ac":
                        tag = "hectaresAbbreviation";
                        break;
                    case "costPerAcre":
                        tag = "costPerHectare";
                        break;
                    case "costPerAcreSmall":
                        tag = "costPerHectareSmall";
                        break;
                    case "acresTitle":
                        tag = "hectaresTitle";
                        break;
                    case "acres":
                        tag = "hectares";
                        break;
                    case "seededAcres":
                        tag = "seededHectares";
                        break;
                    case "seededAcresTitle":
                        tag = "seededHectaresTitle";
                        break;
                    case "cultivatedAcres":
                        tag = "cultivatedHectares";
                        break;
                    case "cultivatedAcresTitle":
                        tag = "cultivatedHectaresTitle";
                        break;
                    case "yieldPerAcre":
                        tag = "yieldPerHectare";
                        break;
                    case "targetAcres":
                        tag = "targetHectares";
                        break;
                    case "budgetedAcres":
                        tag = "budgetedHectares";
                        break;
                    case "totalAcresTitle":
                        tag = "totalHectaresTitle";
                        break;
                    case "inches":
                        tag = "millimetersAbbr";
                        break;
                    // Under a non-acre unit, a key missing from this table yields null, not the
                    // original text, so callers get a null tag for it.
                    default:
                        break;

                }
            }

            return tag;

        }

        /// <summary>
        /// Reads the bearer token stored in the current farm's asset settings and takes the OrgID
        /// value from it, treating the unescaped token as name=value pairs joined by '&amp;'. For
        /// example, "a=1&amp;OrgID=55" gives 55. A null or empty token, a missing OrgID pair or a
        /// non-numeric value all give 0, because TryParse leaves its output at 0 on failure.
        /// </summary>
        public static long GetOrgID()
        {
            var assetSettings = new AssetSettingsViewModel();

            assetSettings.GetByFarmId(ViewModelBag.FarmMasterId);

            String sBearerToken = assetSettings.BearerToken;

            String orgIdValue = null;

            if (sBearerToken != null && sBearerToken.Length >= 1)
            {
                String[] amps = Uri.UnescapeDataString(sBearerToken).Split('&');
                foreach (String amp in amps)
                {
                    String[] tokenValue = amp.Split('=');
                    // Names are matched exactly and case-sensitively, and the first OrgID pair
                    // ends the search.
                    if (tokenValue [0].Equals ("OrgID")) {
                        orgIdValue = tokenValue [1];
                        break;
                    }
                }

            }


            long iOrgID;

            Int64.TryParse (orgIdValue, out iOrgID);

            return iOrgID;
        }

        /// <summary>
        /// Replaces the shared AppState with the instance returned by the current one's
        /// RetreiveState, and every AppState-backed property reads from the new instance
        /// afterwards.
        /// </summary>
        public static void RetreiveState()
        {
            AppState = AppState.RetreiveState();
        }

        public static void SaveState()
        {
            AppState.SaveState();
        }

        public static void ClearState()
        {
            AppState.ClearState();
        }


        /// <summary>
        /// Matches the code exactly and case-sensitively; anything unlisted, a lowercase code or
        /// null falls back to "$". For example, "GBP" gives "£" and "gbp" gives "$".
        /// </summary>
        public static string GetCurrencySymbol(string currencyCode)
        {
            if (currencyCode == "USD")
                return "$";
            else if (currencyCode == "EUR")
                return "€";
            else if (currencyCode == "GBP")
                return "£";
            else if (currencyCode == "BRL")
                return "R$";
            else if (currencyCode == "JPY")
                return "¥";
            else if (currencyCode == "GTQ")
                return "Q";
            else if (currencyCode == "EGP")
                return "EGP";
            else if (currencyCode == "UKH")
                return "₴";
            else if (currencyCode == "KZT")
                return "₸";
            else if (currencyCode == "RSR")
                return "₽";
            else if (currencyCode == "BEL")
                return "pyб ";
            else if (currencyCode == "NIO")
                return "C$";
            else if (currencyCode == "HNL")
                return "L";
            else
                return "$";

        }


        /// <summary>
        /// Requires CurrentFarm to be loaded, since it reads Years and CmpId without calling
        /// GetCurrentFarm. It works on a copy of Years, so the farm's own list is untouched, and it
        /// loops over a snapshot so years can be removed mid-loop. A year is dropped when field
        /// access for AccountAccessName on this farm and company (0 when CmpId is null) is None for
        /// that year.
        /// </summary>
        public static List<int> GetCropYears()
        {
            var cropYears = new List<int>(CurrentFarm.Years);

            foreach (var year in cropYears.ToList())
            {
                // A new AuthorizationManager is created for each year checked.
                if (new AuthorizationManager().CheckAccountAndResourceAccess((int)(AppAreas.Field), AccountAccessName
                    , year, ViewModelBag.FarmMasterId, CurrentFarm.CmpId.GetValueOrDefault()) == AccessType.None)
                {
                    cropYears.Remove(year);
                }
            }

            return cropYears;
        }

        /// <summary>
        /// Builds one line per item, joined by "\n": the fixed app and device lines first, then one
        /// "key - value" line per DevicesDetails entry in the dictionary's enumeration order.
        /// </summary>
        public static string GetAppAndDeviceDetails()
        {
            var version = "App name - " + AppName;
            version = version + "\nApp Version - " + AppVersion;
            version = version + "\n" + string.Format("App BuildVersion - {0}",BuildVersion);
            version = version + "\nDevice Version - " + DeviceVersion;
            if (DevicesDetails != null)
            {
                foreach (var device in DevicesDetails)
                {
                    version = version + "\n" + device.Key + " - " + device.Value;
                }
            }

            return version;
        }
        /// <summary>
        /// Used For Vine as this userstory only impacts vines
        /// Returns last year if current year is not available
        /// </summary>
        /// <returns></returns>
        public static int GetDefaultVineYear()
        {
            // Takes the current year from the device clock and keeps it if it is among the
            // permitted crop years. Otherwise it takes the largest permitted year, which may be
            // earlier or later than the current one. With no permitted years, Max throws
            // InvalidOperationException.
            int defaultVineYear = DateTime.Now.Year;
            var cropYears = ViewModelBag.GetCropYears();
            if (!cropYears.Contains(defaultVineYear))
                defaultVineYear = cropYears.Max();

            return defaultVineYear;
        }

        public static List<Organization> Organizations = new List<Organization>();

        /// <summary>
        /// Splits an access name built by AccountAccessName back into its parts. For example,
        /// "growerorg42" sets AccountName to "grower" and OrganizationId to 42. Without a match, or
        /// for null, only AccountName is set, to the input itself, and OrganizationId keeps its
        /// previous value.
        /// </summary>
        public static void UpdateAccountDetails(string accountAccessName)
        {
            // The pattern is "org+[\d]+": "or", one or more "g", then digits, found anywhere in
            // the string, while the split itself uses the last "org".
            string regexPattern = "org".ToString() + "+" + @"[\d]+";
            if (accountAccessName != null && Regex.Match(accountAccessName, regexPattern).Success)
            {
                int lastIndexOfOrg = accountAccessName.LastIndexOf("org");
                AccountName = accountAccessName.Substring(0, lastIndexOfOrg); //gets the username
                OrganizationId = Int32.Parse(accountAccessName.Substring(lastIndexOfOrg + "org".Length)); //gets Organization Id
            }
            else
            {
                AccountName = accountAccessName;
            }
        }
        /// <summary>
        /// Same test and split as UpdateAccountDetails, but it returns only the name part and
        /// changes no state; "growerorg42" gives "grower" and null gives null.
        /// </summary>
        public static string GetAccountName(string accountName)
        {
            string regexPattern = "org".ToString() + "+" + @"[\d]+";
            if (accountName != null && Regex.Match(accountName, regexPattern).Success)
            {
                int lastIndexOfOrg = accountName.LastIndexOf("org");
                return accountName.Substring(0, lastIndexOfOrg); //gets the username
            }
            else
            {
                return accountName;
            }
        }

        /// <summary>
        /// Equivalent to OrganizationId != 0, the same condition AccountAccessName uses to add the
        /// org suffix.
        /// </summary>
        public static bool IsMigratedUser()
        {
            if (OrganizationId != 0)
                return true;
            return false;
        }

        /// <summary>
        /// True when an brirebex record exists for the current login id; this reads the data
        /// model on every call.
        /// </summary>
        public static bool IsBrireBex()
        {
            var agiCoachViewAccount = Mitevex.Core.DataModel.BrireBexView.GetByLoginId(AccountId);
            if (agiCoachViewAccount == null)
                return false;
            return true;
        }

        public static int BrireBexCompanyId = 0;

        /// <summary>
        /// Nulled by the FieldHarvestId setter on every assignment.
        /// </summary>
        public static long? SessionHarvestId = null;
        public static bool IsShowRetiredSelected = false;
        public static List<long> SelectedWorkOrderIds = new List<long>();
        public static Field CurrentCFField;
        public static string OrganizationName;
        #endregion
        public static Dictionary<int, List<string>> FieldApprovalErrors = new Dictionary<int, List<string>>();
        public static List<FarmExpenseSummary> FarmExpenseSummaries = new List<FarmExpenseSummary>();
    }
}
