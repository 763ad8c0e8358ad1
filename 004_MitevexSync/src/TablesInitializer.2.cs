using Mitevex.Core;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	/// <summary>
	/// Intializies the lookup tables for the multiple syncs
	/// </summary>
	public static class TablesInitializer
	{
		/// <summary>
		/// Retrived the Lookup tables that do not have any specific filters and are not deleted
		/// This option should be used on the first sync and should be rarely used, becuase it can retrive a lot of lookup data
		/// </summary>
		public static void InitializeLookupTables()
		{
			//Securiy Tables
			Tables.AddLookupTable(new Table<ResourceAccessView>("ResourceAccess", e => e.Id, e => x => x.IsDeleted == false));
			// Only IsDeleted is tested for the security tables, so archived access rows still
			// reach the client; adding an IsArchived test here would hide access records that the
			// other security tables still reference.
			Tables.AddLookupTable(new Table<ModuleAccessView>("ModuleAccess", e => e.Id, e => x => x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ModuleAccessResourceView>("ModuleAccessResource", e => e.Id, e => x => x.IsDeleted == false));
			// BrireBex is the one security table that also drops archived rows, so an archived
			// coach disappears from the client even while the access rows pointing at it remain.
			Tables.AddLookupTable(new Table<BrireBexView>("BrireBex", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// Company keeps archived rows like the other access tables; only deleted companies are
			// skipped.
			Tables.AddLookupTable(new Table<CompanyView>("Company", e => e.Id, e => x => x.IsDeleted == false));

			
			//Managed Agronomic Tables
			Tables.AddLookupTable(new Table<ActiveIngredient>("ActiveIngredients", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// From here on every table uses the same two-part filter: a row is sent only when it
			// is neither archived nor deleted, so a row flagged either way is left out.
			Tables.AddLookupTable(new Table<ApplicationUnitsOfMeasure>("ApplicationUnitsOfMeasures", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CodeCropType>("CodeCropTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// The string passed first is the table's sync name and does not always match the type
			// name; this one is the plural of the view type.
			Tables.AddLookupTable(new Table<CompanyFertilizerView>("CompanyFertilizerViews", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropGrade>("CropGrades", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropGradesCompanyView>("CropGradesCompanyViews", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropRootstock>("CropRootstocks", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropSubType>("CropSubTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropVariety>("CropVarieties", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropVarietyClone>("CropVarietyClones", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<Disease>("Diseases", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<EventTypeDetail>("EventTypeDetails", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<EventType>("EventTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ExpenseType>("ExpenseTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FarmCommoditySaleUnit>("FarmCommoditySaleUnits", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// This name is singular while most of the agronomic tables are plural; the string is
			// used as written, so changing it to match the others would give a different table
			// name.
			Tables.AddLookupTable(new Table<FarmContractType>("FarmContractType", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FertilizerProduct>("FertilizerProducts", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FertilizerType>("FertilizerTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldAudit>("FieldAudits", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldBenchmarkIcon>("FieldBenchmarkIcons", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldContractStatus>("FieldContractStatuses", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldCropDateCategory>("FieldCropDateCategories", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldReportQuestionGroup>("FieldReportQuestionGroups", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldReportQuestionOption>("FieldReportQuestionOptions", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldReportQuestionRating>("FieldReportQuestionRatings", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// Questions are registered after their groups and options here, but each table is
			// filtered on its own, so a question can still arrive whose group was archived and
			// filtered out.
			Tables.AddLookupTable(new Table<FieldReportQuestion>("FieldReportQuestions", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldReportQuestionType>("FieldReportQuestionTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldReportType>("FieldReportTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FieldReportViewCompany>("FieldReportViewCompanies", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// FieldReportView and FieldReportViewCompany are separate tables with separate
			// filters; archiving one does not remove rows from the other.
			Tables.AddLookupTable(new Table<FieldReportView>("FieldReportViews", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FuturesMonth>("FuturesMonths", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// Futures prices are filtered on their own flags only, so a price can arrive whose
			// month or symbol row was archived and is not on the client.
			Tables.AddLookupTable(new Table<FuturesPrice>("FuturesPrices", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FuturesSymbol>("FuturesSymbols", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// The GRS_ names keep their underscore and singular form in the table name, exactly as
			// the type names are written.
			Tables.AddLookupTable(new Table<GRS_EventDescription>("GRS_EventDescription", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<GRS_Model>("GRS_Model", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<GRS_ModelEvents>("GRS_ModelEvents", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<Insect>("Insects", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<Nematode>("Nematodes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ObservationTypeCrop>("ObservationTypeCrops", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ObservationTypeOption>("ObservationTypeOptions", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// The observation type tables are each filtered on their own flags; an option or crop
			// link can remain whose parent type is archived.
			Tables.AddLookupTable(new Table<ObservationType>("ObservationTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ObservationTypeLock>("ObservationTypeLocks", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ObservationTypeGroup>("ObservationTypeGroups", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CollectionFormType>("CollectionFormTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CollectionQuestionType>("CollectionQuestionTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CollectionQuestionGroup>("CollectionQuestionGroups", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// The collection form tables follow the same rule, and their translation rows further
			// down are filtered on their own flags too.
			Tables.AddLookupTable(new Table<CollectionQuestion>("CollectionQuestions", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CollectionQuestionOption>("CollectionQuestionOptions", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<PesticideActiveIngredient>("PesticideActiveIngredients", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<PesticideCompanyView>("PesticideCompanyViews", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<PesticideCropDefault>("PesticideCropDefaults", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<PesticideRateUnit>("PesticideRateUnits", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// Pesticide rows and their active ingredient, company and crop default links are
			// registered separately, so the child rows are not dropped when a pesticide is
			// archived.
			Tables.AddLookupTable(new Table<Pesticide>("Pesticides", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<PesticideType>("PesticideTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<PlacementType>("PlacementTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<SessionTaskStatus>("SessionTaskStatuses", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<SoilType>("SoilTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<Weed>("Weeds", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<YieldUnitsOfMeasure>("YieldUnitsOfMeasures", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));

			//Managed Equipment Tables
			Tables.AddLookupTable(new Table<AssetIcon>("AssetIcons", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<AssetMake>("AssetMakes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<AssetType>("AssetTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));			
			Tables.AddLookupTable(new Table<OperationType>("OperationTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<UnitOfMeasure>("UnitOfMeasures", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<MaterialFormUnitOfMeasure>("MaterialFormUnitOfMeasures", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<GuidancePattern>("GuidancePatterns", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<Landmark>("Landmarks", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));

			//Managed Device Tables
			Tables.AddLookupTable(new Table<AssetSyncActivity>("AssetSyncActivity", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<Device>("Devices", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<DeviceSyncActivity>("DeviceSyncActivity", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));

			//Client Tables
			Tables.AddLookupTable(new Table<AssetDevice>("AssetDevices", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<AssetGroup>("AssetGroups", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<FarmBinType>("FarmBinTypes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<TankMix>("TankMixes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<TankMixIngredient>("TankMixIngredients", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));

			// Crop Data Tables
			Tables.AddLookupTable(new Table<CropDisease>("CropDiseases", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropInsect>("CropInsects", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CropNematode>("CropNematodes", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// MasterCommodity and OrganizationCommodity are singular names, unlike the crop link
			// tables above them.
			Tables.AddLookupTable(new Table<MasterCommodity>("MasterCommodity", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<OrganizationCommodity>("OrganizationCommodity", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			// FieldPlans also goes through the lookup list and is filtered only on the archived
			// and deleted flags, with no narrower filter.
			Tables.AddLookupTable(new Table<FieldPlan>("FieldPlans", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));

			//Translation Tables
			Tables.AddLookupTable(new Table<CollectionQuestionLanguage>("CollectionQuestionLanguages", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CollectionQuestionOptionLanguage>("CollectionQuestionOptionLanguages", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ObservationTypeLanguage>("ObservationTypeLanguages", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<ObservationTypeOptionLanguage>("ObservationTypeOptionLanguages", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			Tables.AddLookupTable(new Table<CollectionQuestionGroupLanguage>("CollectionQuestionGroupLanguages", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
			
			// MaterialIngredients is registered after the translation tables without a group of
			// its own, and it is filtered the same way as the tables above.
			Tables.AddLookupTable(new Table<MaterialIngredient>("MaterialIngredients", e => e.Id, e => x => x.IsArchived == false && x.IsDeleted == false));
		}
	}
}
