// Stand-in for the farm-data web service: the collection names the sync client uses for each Core
// data-model class (TablesInitializer.LookupTables.cs and TablesInitializer.DataTables.cs in MitevexSync). Sync and
// SyncDelete name tables by class name; the per-table calls name them by collection.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyncServer
{
    public static class Collections
    {
        const string TypeToCollection =
            "AccountSettings=AccountSettings;ActiveIngredient=ActiveIngredients;" +
            "ActualApplicationProduct=ActualApplicationProducts;" +
            "ApplicationUnitsOfMeasure=ApplicationUnitsOfMeasures;Asset=Assets;AssetDevice=AssetDevices;" +
            "AssetGroup=AssetGroups;AssetIcon=AssetIcons;AssetMake=AssetMakes;AssetProfile=AssetProfiles;" +
            "AssetSettings=AssetSettings;AssetStatus=AssetStatus;AssetSyncActivity=AssetSyncActivity;" +
            "AssetSyncSettings=AssetSyncSettings;AssetType=AssetTypes;Boundary=Boundaries;BrireBexView=BrireBex;" +
            "CFLastModifiedEntity=CFLastModifiedEntity;Client=Clients;CodeCropType=CodeCropTypes;" +
            "CollectionForm=CollectionForms;CollectionFormAnswer=CollectionFormAnswers;" +
            "CollectionFormType=CollectionFormTypes;CollectionQuestion=CollectionQuestions;" +
            "CollectionQuestionGroup=CollectionQuestionGroups;" +
            "CollectionQuestionGroupLanguage=CollectionQuestionGroupLanguages;" +
            "CollectionQuestionLanguage=CollectionQuestionLanguages;" +
            "CollectionQuestionOption=CollectionQuestionOptions;" +
            "CollectionQuestionOptionLanguage=CollectionQuestionOptionLanguages;" +
            "CollectionQuestionType=CollectionQuestionTypes;CompanyFertilizerView=CompanyFertilizerViews;" +
            "CompanyView=Company;ContactAccessRole=ContactAccessRoles;ContactOperatorGroup=ContactOperatorGroups;" +
            "CropDisease=CropDiseases;CropGrade=CropGrades;CropGradesCompanyView=CropGradesCompanyViews;" +
            "CropInsect=CropInsects;CropNematode=CropNematodes;CropRootstock=CropRootstocks;" +
            "CropSubType=CropSubTypes;CropVariety=CropVarieties;CropVarietyClone=CropVarietyClones;" +
            "Device=Devices;DeviceSyncActivity=DeviceSyncActivity;DeviceSyncSettings=DeviceSyncSettings;" +
            "Disease=Diseases;EventField=EventFields;EventType=EventTypes;EventTypeDetail=EventTypeDetails;" +
            "ExpenseType=ExpenseTypes;FarmBinApplicationDetail=FarmBinApplicationDetails;" +
            "FarmBinApplicationProduct=FarmBinApplicationProducts;FarmBinDetails=FarmBinDetails;" +
            "FarmBinTransaction=FarmBinTransactions;FarmBinTransactionAsset=FarmBinTransactionAssets;" +
            "FarmBinTransactionUnitType=FarmBinTransactionUnitTypes;FarmBinType=FarmBinTypes;" +
            "FarmCommodity=FarmCommodities;FarmCommoditySaleUnit=FarmCommoditySaleUnits;FarmContact=FarmContacts;" +
            "FarmContract=FarmContracts;FarmContractType=FarmContractType;FarmEvent=FarmEvents;" +
            "FarmExpense=FarmExpenses;FarmExpenseFertilizer=FarmExpenseFertilizers;" +
            "FarmExpensePesticide=FarmExpensePesticides;FarmExpenseSeed=FarmExpenseSeeds;" +
            "FarmFertilizerView=FarmFertilizerViews;FarmFile=FarmFiles;FarmFileFarmBin=FarmFileFarmBins;" +
            "FarmImplement=Implements;FarmMaster=FarmMasters;FarmMechanicalExpense=FarmMechanicalExpenses;" +
            "FarmNote=FarmNotes;FertilizerProduct=FertilizerProducts;FertilizerType=FertilizerTypes;Field=Fields;" +
            "FieldAudit=FieldAudits;FieldBenchmarkIcon=FieldBenchmarkIcons;" +
            "FieldBenchmarkLocation=FieldBenchmarkLocations;FieldContract=FieldContract;" +
            "FieldContractStatus=FieldContractStatuses;FieldCropDate=FieldCropDates;" +
            "FieldCropDateCategory=FieldCropDateCategories;FieldCropPlan=FieldCropPlans;FieldDetail=FieldDetails;" +
            "FieldGeoFeature=FieldGeoFeatures;FieldHarvestData=FieldHarvestDatas;" +
            "FieldImageryOrder=FieldOrderItems;FieldIrrigation=FieldIrrigations;FieldLocation=FieldLocations;" +
            "FieldPath=FieldPaths;FieldPlan=FieldPlans;FieldReport=FieldReports;" +
            "FieldReportAction=FieldReportActions;FieldReportDisease=FieldReportDiseases;" +
            "FieldReportInsect=FieldReportInsects;FieldReportNematode=FieldReportNematodes;" +
            "FieldReportPath=FieldReportPaths;FieldReportQuestion=FieldReportQuestions;" +
            "FieldReportQuestionAnswer=FieldReportQuestionAnswers;" +
            "FieldReportQuestionGroup=FieldReportQuestionGroups;" +
            "FieldReportQuestionOption=FieldReportQuestionOptions;" +
            "FieldReportQuestionRating=FieldReportQuestionRatings;" +
            "FieldReportQuestionType=FieldReportQuestionTypes;FieldReportSoil=FieldReportSoils;" +
            "FieldReportType=FieldReportTypes;FieldReportView=FieldReportViews;" +
            "FieldReportViewCompany=FieldReportViewCompanies;FieldReportWeed=FieldReportWeeds;" +
            "FieldSoilDetails=FieldSoilDetails;FieldTaskCoverage=FieldTaskCoverages;" +
            "FieldYieldData=FieldYieldDatas;FieldZone=FieldZones;FieldZoneDetail=FieldZoneDetails;" +
            "FuturesMonth=FuturesMonths;FuturesPrice=FuturesPrices;FuturesSymbol=FuturesSymbols;" +
            "GRS_EventDescription=GRS_EventDescription;GRS_Model=GRS_Model;GRS_ModelEvents=GRS_ModelEvents;" +
            "GeoFileLayer=GeoFileLayers;GrowerFarm=GrowerFarms;GuidancePattern=GuidancePatterns;" +
            "ImplementProfile=ImplementProfiles;Insect=Insects;Landmark=Landmarks;" +
            "MasterCommodity=MasterCommodity;Material=Materials;" +
            "MaterialFormUnitOfMeasure=MaterialFormUnitOfMeasures;MaterialIngredient=MaterialIngredients;" +
            "MaterialTimingRestriction=MaterialTimingRestrictions;ModuleAccessResourceView=ModuleAccessResource;" +
            "ModuleAccessView=ModuleAccess;Nematode=Nematodes;NoteComment=NoteComments;NoteFarm=NoteFarms;" +
            "NoteFollowUp=NoteFollowUps;Notification=Notifications;ObservationResponse=ObservationResponses;" +
            "ObservationType=ObservationTypes;ObservationTypeCrop=ObservationTypeCrops;" +
            "ObservationTypeGroup=ObservationTypeGroups;ObservationTypeLanguage=ObservationTypeLanguages;" +
            "ObservationTypeLock=ObservationTypeLocks;ObservationTypeOption=ObservationTypeOptions;" +
            "ObservationTypeOptionLanguage=ObservationTypeOptionLanguages;OperationType=OperationTypes;" +
            "OperatorGroup=OperatorGroups;OrganizationCommodity=OrganizationCommodity;OtherExpense=OtherExpenses;" +
            "OtherExpenseCategory=OtherExpenseCategories;PermanentCrop=PermanentCrops;" +
            "PermanentCropBinTransaction=PermanentCropBinTransactions;" +
            "PermanentCropCollectionForm=PermanentCropCollectionForms;" +
            "PermanentCropFarmFile=PermanentCropFarmFiles;Pesticide=Pesticides;" +
            "PesticideActiveIngredient=PesticideActiveIngredients;PesticideApplication=PesticideApplications;" +
            "PesticideCompanyView=PesticideCompanyViews;PesticideCropDefault=PesticideCropDefaults;" +
            "PesticideRateUnit=PesticideRateUnits;PesticideType=PesticideTypes;PlacementType=PlacementTypes;" +
            "ProductApplicationDetail=ProductApplicationDetails;" +
            "ProductRecommendationField=ProductRecommendationFields;ResourceAccessView=ResourceAccess;" +
            "SeedDetail=SeedDetails;Session=Sessions;SessionAsset=SessionAssets;" +
            "SessionCondition=SessionConditions;SessionConditionRestriction=SessionConditionRestrictions;" +
            "SessionGuidancePattern=SessionGuidancePatterns;SessionHarvest=SessionHarvests;" +
            "SessionImplement=SessionImplements;SessionMaterial=SessionMaterials;" +
            "SessionOperator=SessionOperators;SessionTankMix=SessionTankMixes;SessionTask=SessionTasks;" +
            "SessionTaskStatus=SessionTaskStatuses;SoilPlacementActual=SoilPlacementActuals;SoilTest=SoilTests;" +
            "SoilType=SoilTypes;StrategicCropPlan=StrategicCropPlans;SubOperationType=SubOperationTypes;" +
            "TankMix=TankMixes;TankMixIngredient=TankMixIngredients;TimeTrackerCategory=TimeTrackerCategories;" +
            "TimeTrackerComment=TimeTrackerComments;TimeTrackerItem=TimeTrackerItems;" +
            "UnitOfMeasure=UnitOfMeasures;Weed=Weeds;YieldUnitsOfMeasure=YieldUnitsOfMeasures;" +
            "ZoneSeedRate=ZoneSeedRates;";

        static readonly Dictionary<string, string> ByType = TypeToCollection.Split(';', StringSplitOptions.RemoveEmptyEntries)
            .Select(x => x.Split('=')).ToDictionary(x => x[0], x => x[1], StringComparer.OrdinalIgnoreCase);

        static readonly Dictionary<string, string> ByCollection = ByType.ToDictionary(x => x.Value, x => x.Key, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The collection for a class name or collection name; any other name is a collection of
        /// its own.
        /// </summary>
        public static string Collection(string name)
        {
            if (ByCollection.TryGetValue(name, out var type)) return ByType[type];
            return ByType.TryGetValue(name, out var collection) ? collection : name;
        }

        /// <summary>
        /// The class name the client gives a collection's table (its sync point and delete name).
        /// </summary>
        public static string TypeName(string collection)
        {
            return ByCollection.TryGetValue(collection, out var type) ? type : collection;
        }
    }
}
