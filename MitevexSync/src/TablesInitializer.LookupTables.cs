/*
 * Registers every lookup table with Tables. Each registration is a Table<T> with a sync name
 * string and, for most tables, a key selector that picks the row's id property. Nothing is
 * registered until InitializeLookupTables is called, and the calls run in the order written, group
 * by group, under the heading comments. Tables given no selector are registered by name only.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	/// <summary>
	/// Intializies the lookup tables for the multiple syncs
	/// </summary>
	public static partial class TablesInitializer
	{
		/// <summary>
		/// Retrived the Lookup tables
		/// This option should be used on the first sync and should be rarely used, becuase it can retrive a lot of lookup data
		/// </summary>
		public static void InitializeLookupTables()
		{
			//Securiy Tables
			Tables.AddLookupTable(new Table<ResourceAccessView>("ResourceAccess"));
			// ModuleAccess gets a key selector (mod_id), while ResourceAccess above and
			// ModuleAccessResource below are registered without one.
			Tables.AddLookupTable(new Table<ModuleAccessView>("ModuleAccess", e => e.mod_id));
			Tables.AddLookupTable(new Table<ModuleAccessResourceView>("ModuleAccessResource"));
			// BrireBex keys on agc_id; key columns follow each type's own property names, not the
			// table name.
			Tables.AddLookupTable(new Table<BrireBexView>("BrireBex", e => e.agc_id));
			Tables.AddLookupTable(new Table<CompanyView>("Company", e => e.cmp_id));

			
			//Managed Agronomic Tables
			Tables.AddLookupTable(new Table<ActiveIngredient>("ActiveIngredients", e => e.aci_id));
			// Some types key on an Id property and others on a prefixed column such as aci_id
			// above; the selector must name whichever property the type has.
			Tables.AddLookupTable(new Table<ApplicationUnitsOfMeasure>("ApplicationUnitsOfMeasures", e => e.Id));
			Tables.AddLookupTable(new Table<CodeCropType>("CodeCropTypes", e => e.Id));
			// The string passed first is the table's sync name and does not always match the type
			// name; this one is the plural of the view type.
			Tables.AddLookupTable(new Table<CompanyFertilizerView>("CompanyFertilizerViews"));
			// CropGrades and CropGradesCompanyViews both key on Id, unlike CompanyFertilizerViews,
			// which is registered without a key.
			Tables.AddLookupTable(new Table<CropGrade>("CropGrades", e => e.Id));
			Tables.AddLookupTable(new Table<CropGradesCompanyView>("CropGradesCompanyViews", e => e.Id));
			Tables.AddLookupTable(new Table<CropRootstock>("CropRootstocks", e => e.crs_id));
			Tables.AddLookupTable(new Table<CropSubType>("CropSubTypes", e => e.Id));
			Tables.AddLookupTable(new Table<CropVariety>("CropVarieties", e => e.Id));
			Tables.AddLookupTable(new Table<CropVarietyClone>("CropVarietyClones", e => e.cvc_id));
			// Diseases, EventTypeDetails, EventTypes and ExpenseTypes each key on their own
			// prefixed id column.
			Tables.AddLookupTable(new Table<Disease>("Diseases", e => e.dis_id));
			Tables.AddLookupTable(new Table<EventTypeDetail>("EventTypeDetails", e => e.etd_id));
			Tables.AddLookupTable(new Table<EventType>("EventTypes", e => e.ety_id));
			Tables.AddLookupTable(new Table<ExpenseType>("ExpenseTypes", e => e.ext_id));
			Tables.AddLookupTable(new Table<FarmCommoditySaleUnit>("FarmCommoditySaleUnits", e => e.Id));
			// This name is singular while most of the agronomic tables are plural; the string is
			// used as written, so changing it to match the others would give a different table
			// name.
			Tables.AddLookupTable(new Table<FarmContractType>("FarmContractType", e => e.fcy_id));
			// FertilizerProducts keys on Id while FertilizerTypes keys on frt_id; the two related
			// tables use different key styles.
			Tables.AddLookupTable(new Table<FertilizerProduct>("FertilizerProducts", e => e.Id));
			Tables.AddLookupTable(new Table<FertilizerType>("FertilizerTypes", e => e.frt_id));
			Tables.AddLookupTable(new Table<FieldAudit>("FieldAudits", e => e.fad_id));
			// The fbi_id values of these rows are the numbers that the BenchmarkIcon enum follows.
			Tables.AddLookupTable(new Table<FieldBenchmarkIcon>("FieldBenchmarkIcons", e => e.fbi_id));
			Tables.AddLookupTable(new Table<FieldContractStatus>("FieldContractStatuses", e => e.cts_id));
			Tables.AddLookupTable(new Table<FieldCropDateCategory>("FieldCropDateCategories", e => e.fca_id));
			// The field report tables are registered one by one, each with its own key column:
			// groups, options, ratings, questions, types and views.
			Tables.AddLookupTable(new Table<FieldReportQuestionGroup>("FieldReportQuestionGroups", e => e.fqg_id));
			Tables.AddLookupTable(new Table<FieldReportQuestionOption>("FieldReportQuestionOptions", e => e.fqo_id));
			Tables.AddLookupTable(new Table<FieldReportQuestionRating>("FieldReportQuestionRatings", e => e.fqr_id));
			Tables.AddLookupTable(new Table<FieldReportQuestion>("FieldReportQuestions", e => e.fqu_id));
			Tables.AddLookupTable(new Table<FieldReportQuestionType>("FieldReportQuestionTypes", e => e.fqt_id));
			Tables.AddLookupTable(new Table<FieldReportType>("FieldReportTypes", e => e.ftp_id));
			Tables.AddLookupTable(new Table<FieldReportViewCompany>("FieldReportViewCompanies", e => e.fvc_id));
			Tables.AddLookupTable(new Table<FieldReportView>("FieldReportViews", e => e.frv_id));
			// The futures tables key on fum_id, fup_id and fut_id respectively.
			Tables.AddLookupTable(new Table<FuturesMonth>("FuturesMonths", e => e.fum_id));
			Tables.AddLookupTable(new Table<FuturesPrice>("FuturesPrices", e => e.fup_id));
			Tables.AddLookupTable(new Table<FuturesSymbol>("FuturesSymbols", e => e.fut_id));
			// The GRS_ names keep their underscore and singular form in the table name, exactly as
			// the type names are written.
			Tables.AddLookupTable(new Table<GRS_EventDescription>("GRS_EventDescription", e => e.edt_id));
			Tables.AddLookupTable(new Table<GRS_Model>("GRS_Model", e => e.mdl_id));
			// GRS_ModelEvents keeps its plural ending exactly as in its type name.
			Tables.AddLookupTable(new Table<GRS_ModelEvents>("GRS_ModelEvents", e => e.met_id));
			Tables.AddLookupTable(new Table<Insect>("Insects", e => e.ins_id));
			Tables.AddLookupTable(new Table<Nematode>("Nematodes", e => e.nem_id));
			// The observation type tables each key on their own column; the lock table is keyed by
			// otl_id.
			Tables.AddLookupTable(new Table<ObservationTypeCrop>("ObservationTypeCrops", e => e.obc_id));
			Tables.AddLookupTable(new Table<ObservationTypeOption>("ObservationTypeOptions", e => e.obo_id));
			Tables.AddLookupTable(new Table<ObservationType>("ObservationTypes", e => e.obt_id));
			Tables.AddLookupTable(new Table<ObservationTypeLock>("ObservationTypeLocks", e => e.otl_id));
			Tables.AddLookupTable(new Table<ObservationTypeGroup>("ObservationTypeGroups", e => e.obg_id));
			// The collection form and question tables follow, each keyed by its own column.
			Tables.AddLookupTable(new Table<CollectionFormType>("CollectionFormTypes", e => e.cft_id));
			Tables.AddLookupTable(new Table<CollectionQuestionType>("CollectionQuestionTypes", e => e.cqt_id));
			Tables.AddLookupTable(new Table<CollectionQuestionGroup>("CollectionQuestionGroups", e => e.cqg_id));
			Tables.AddLookupTable(new Table<CollectionQuestion>("CollectionQuestions", e => e.cqu_id));
			Tables.AddLookupTable(new Table<CollectionQuestionOption>("CollectionQuestionOptions", e => e.cqo_id));
			Tables.AddLookupTable(new Table<PesticideActiveIngredient>("PesticideActiveIngredients", e => e.pai_id));
			// PesticideCompanyViews, like CompanyFertilizerViews, is registered without a key
			// selector.
			Tables.AddLookupTable(new Table<PesticideCompanyView>("PesticideCompanyViews"));
			Tables.AddLookupTable(new Table<PesticideCropDefault>("PesticideCropDefaults", e => e.pcd_id));
			Tables.AddLookupTable(new Table<PesticideRateUnit>("PesticideRateUnits", e => e.pun_id));
			Tables.AddLookupTable(new Table<Pesticide>("Pesticides", e => e.pst_id));
			Tables.AddLookupTable(new Table<PesticideType>("PesticideTypes", e => e.psl_id));
			// PlacementTypes, SessionTaskStatuses, SoilTypes and Weeds close the agronomic group,
			// each with a prefixed key column.
			Tables.AddLookupTable(new Table<PlacementType>("PlacementTypes", e => e.plc_id));
			Tables.AddLookupTable(new Table<SessionTaskStatus>("SessionTaskStatuses", e => e.sts_id));
			Tables.AddLookupTable(new Table<SoilType>("SoilTypes", e => e.stp_id));
			Tables.AddLookupTable(new Table<Weed>("Weeds", e => e.wed_id));
			// YieldUnitsOfMeasures keys on Id, as ApplicationUnitsOfMeasures does.
			Tables.AddLookupTable(new Table<YieldUnitsOfMeasure>("YieldUnitsOfMeasures", e => e.Id));

			//Managed Equipment Tables
			Tables.AddLookupTable(new Table<AssetIcon>("AssetIcons", e => e.asi_id));
			Tables.AddLookupTable(new Table<AssetMake>("AssetMakes", e => e.am_id));
			Tables.AddLookupTable(new Table<AssetType>("AssetTypes", e => e.ast_id));			
			// OperationTypes and UnitOfMeasures key on an upper-case ID property, as the type
			// spells it.
			Tables.AddLookupTable(new Table<OperationType>("OperationTypes", e => e.ID));
			Tables.AddLookupTable(new Table<UnitOfMeasure>("UnitOfMeasures", e => e.ID));
			// These three equipment tables are registered without key selectors.
			Tables.AddLookupTable(new Table<MaterialFormUnitOfMeasure>("MaterialFormUnitOfMeasures"));
			Tables.AddLookupTable(new Table<GuidancePattern>("GuidancePatterns"));
			Tables.AddLookupTable(new Table<Landmark>("Landmarks"));

			//Managed Device Tables
			Tables.AddLookupTable(new Table<AssetSyncActivity>("AssetSyncActivity", e => e.AssetId));
			// Devices is plural and keyed by dv_id, between the two singular sync-activity tables.
			Tables.AddLookupTable(new Table<Device>("Devices", e => e.dv_id));
			Tables.AddLookupTable(new Table<DeviceSyncActivity>("DeviceSyncActivity", e => e.DeviceId));

			//Client Tables
			Tables.AddLookupTable(new Table<AssetDevice>("AssetDevices", e => e.ad_id));
			Tables.AddLookupTable(new Table<AssetGroup>("AssetGroups", e => e.ag_id));
			Tables.AddLookupTable(new Table<FarmBinType>("FarmBinTypes", e => e.fty_id));
			// TankMixes and TankMixIngredients are registered without key selectors.
			Tables.AddLookupTable(new Table<TankMix>("TankMixes"));
			Tables.AddLookupTable(new Table<TankMixIngredient>("TankMixIngredients"));

			// Crop Data Tables
			Tables.AddLookupTable(new Table<CropDisease>("CropDiseases", e => e.cdi_id));
			Tables.AddLookupTable(new Table<CropInsect>("CropInsects", e => e.cin_id));
			Tables.AddLookupTable(new Table<CropNematode>("CropNematodes", e => e.cne_id));
			// MasterCommodity and OrganizationCommodity are singular names, unlike the crop link
			// tables above them.
			Tables.AddLookupTable(new Table<MasterCommodity>("MasterCommodity"));
			Tables.AddLookupTable(new Table<OrganizationCommodity>("OrganizationCommodity"));
			// FieldPlans keys on flp_id, unlike the two commodity tables above it, which have no
			// selector.
			Tables.AddLookupTable(new Table<FieldPlan>("FieldPlans", e => e.flp_id));

			//Translation Tables
			Tables.AddLookupTable(new Table<CollectionQuestionLanguage>("CollectionQuestionLanguages", e => e.cql_id));
			Tables.AddLookupTable(new Table<CollectionQuestionOptionLanguage>("CollectionQuestionOptionLanguages", e => e.col_id));
			Tables.AddLookupTable(new Table<ObservationTypeLanguage>("ObservationTypeLanguages", e => e.otg_id));
			Tables.AddLookupTable(new Table<ObservationTypeOptionLanguage>("ObservationTypeOptionLanguages", e => e.ool_id));
			Tables.AddLookupTable(new Table<CollectionQuestionGroupLanguage>("CollectionQuestionGroupLanguages", e => e.cgl_id));
			
			// MaterialIngredients is registered last, outside any headed group, and keyed by ID.
			Tables.AddLookupTable(new Table<MaterialIngredient>("MaterialIngredients", e => e.ID));
		}
	}
}
