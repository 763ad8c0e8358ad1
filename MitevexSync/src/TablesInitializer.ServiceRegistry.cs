/*
 * Fills the static tables dictionary with one Table descriptor per synced entity, keyed by a
 * string name. Each entry picks a wrapper class (UpdateTable, LookupTable, DetailTable or
 * MainTable) for a model type. It passes a name, an /api path and a function that reads the row's
 * integer id, then sets the group, the sync time frame, and a download order and an upload order;
 * every entry here gives both orders the same value. _Initialize builds a new dictionary on every
 * call, so a later call drops whatever was registered before it.
 */
using System;
using System.Collections.Generic;
using Mitevex.Sync;
using Mitevex.Sync.DataServices;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	public static partial class TablesInitializer
	{
		/// <summary>
		/// Null until _Initialize runs; the setter is public, so other code may replace the whole
		/// map.
		/// </summary>
		public static Dictionary<string, Table> tables { get; set; }
		public static void _Initialize()
		{
			// The default string comparer is case-sensitive, so lookups must match keys exactly:
			// field and Field would be different entries.
			TablesInitializer.tables = new Dictionary<string, Table>();
			// Each id selector returns int?; the explicit (int?) casts in some entries convert the
			// property to that type.
			Func<FieldZone, int?> fieldZoneId = ( x => x.fzn_id);
			// field_zone takes order 7, the same number DeviceSyncSettings uses later in the Sync
			// group.
			TablesInitializer.tables["field_zone"] = new UpdateTable<FieldZone>("FieldZones", "/api/FieldZones", fieldZoneId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 7,
				UploadOrder = 7
			};
			Func<GeoFileLayer, int?> geoFileLayerId = ( x => x.gly_id);
			// This is one of five WholeYearSync entries, along with product_application_detail,
			// product_recommendation_field, client and SatelliteFieldImageryOrder; every other
			// entry uses FullSync.
			TablesInitializer.tables["geo_file_layer"] = new UpdateTable<GeoFileLayer>("GeoFileLayers", "/api/GeoFileLayer", geoFileLayerId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.WholeYearSync,
				DownloadOrder = 8,
				UploadOrder = 8
			};
			Func<GrowerFarm, int?> growerFarmId = ( x => x.gfm_id);
			// Order 3 is shared with AssetStatus in the Sync group.
			TablesInitializer.tables["grower_farm"] = new UpdateTable<GrowerFarm>("GrowerFarms", "/api/GrowerFarms", growerFarmId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 3,
				UploadOrder = 3
			};
			Func<NoteComment, int?> noteCommentId = ( x => x.ntc_id);
			// The three CropPlan note tables sit at 331 to 333: notefarm at 331, notecomment at
			// 332 and notefollowup at 333.
			TablesInitializer.tables["CropPlan_notecomment"] = new UpdateTable<NoteComment>("NoteComments", "/api/NoteComments", noteCommentId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 332,
				UploadOrder = 332
			};
			Func<NoteFarm, int?> noteFarmId = ( x => x.ntf_id);
			TablesInitializer.tables["CropPlan_notefarm"] = new UpdateTable<NoteFarm>("NoteFarms", "/api/NoteFarms", noteFarmId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 331,
				UploadOrder = 331
			};
			Func<NoteFollowUp, int?> noteFollowUpId = ( x => x.nfu_id);
			TablesInitializer.tables["CropPlan_notefollowup"] = new UpdateTable<NoteFollowUp>("NoteFollowUps", "/api/NoteFollowUps", noteFollowUpId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 333,
				UploadOrder = 333
			};
			Func<ObservationResponse, int?> observationResponseId = ( x => (int?)x.obr_id);
			// ObservationResponses at 29 comes after ZoneSeedRate at 28 and before
			// PesticideApplication at 31.
			TablesInitializer.tables["CropPlan_observationresponse"] = new UpdateTable<ObservationResponse>("ObservationResponses", "/api/ObservationResponses", observationResponseId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 29,
				UploadOrder = 29
			};
			Func<OperatorGroup, int?> operatorGroupId = ( x => x.fog_id);
			TablesInitializer.tables["operator_group"] = new UpdateTable<OperatorGroup>("OperatorGroups", "/api/OperatorGroups", operatorGroupId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 26,
				UploadOrder = 26
			};
			Func<OtherExpense, int?> otherExpenseId = ( x => x.exp_id);
			// Every Lookup entry pairs LookupTable with the Lookup group and uses an order from 95
			// to 106 or from 325 to 341.
			TablesInitializer.tables["other_expense"] = new LookupTable<OtherExpense>("OtherExpenses", "/api/OtherExpenses", otherExpenseId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 100,
				UploadOrder = 100
			};
			Func<PermanentCropBinTransaction, int?> binTransactionId = ( x => (int?)x.pct_id);
			// The key perm_crop_bin_transaction and the model PermanentCropBinTransaction are
			// registered under the name and path PermanentCropCollectionBins.
			TablesInitializer.tables["perm_crop_bin_transaction"] = new LookupTable<PermanentCropBinTransaction>("PermanentCropCollectionBins", "/api/PermanentCropCollectionBins", binTransactionId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 101,
				UploadOrder = 101
			};
			Func<PermanentCropFarmFile, int?> permanentCropFarmFileId = ( x => (int?)x.pcf_id);
			TablesInitializer.tables["perm_crop_farm_file"] = new LookupTable<PermanentCropFarmFile>("PermanentCropFarmFiles", "/api/PermanentCropFarmFiles", permanentCropFarmFileId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 104,
				UploadOrder = 104
			};
			Func<PermanentCrop, int?> permanentCropId = ( x => (int?)x.pcr_id);
			TablesInitializer.tables["permanent_crop"] = new LookupTable<PermanentCrop>("PermanentCrops", "/api/PermanentCrops", permanentCropId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 102,
				UploadOrder = 102
			};
			Func<PesticideApplication, int?> pesticideApplicationId = ( x => x.pta_id);
			// This entry is built as an UpdateTable but placed in the Template group; the other
			// UpdateTable entries sit in the Update, Sync or Notification groups.
			TablesInitializer.tables["PesticideApplication"] = new UpdateTable<PesticideApplication>("PesticideApplications", "/api/PesticideApplications", pesticideApplicationId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 31,
				UploadOrder = 31
			};
			Func<ProductApplicationDetail, int?> productApplicationDetailId = ( x => x.pad_id);
			TablesInitializer.tables["product_application_detail"] = new UpdateTable<ProductApplicationDetail>("ProductApplicationDetails", "/api/ProductApplicationDetails", productApplicationDetailId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.WholeYearSync,
				DownloadOrder = 11,
				UploadOrder = 11
			};
			Func<ProductRecommendationField, int?> productRecommendationFieldId = ( x => x.prf_id);
			TablesInitializer.tables["product_recommendation_field"] = new UpdateTable<ProductRecommendationField>("ProductRecommendationFields", "/api/ProductRecommendationFields", productRecommendationFieldId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.WholeYearSync,
				DownloadOrder = 13,
				UploadOrder = 13
			};
			Func<SeedDetail, int?> seedDetailId = ( x => x.sed_id);
			// DetailTable entries use the Template group, except the two time tracker tables,
			// which use Detail.
			TablesInitializer.tables["SeedDetail"] = new DetailTable<SeedDetail>("SeedDetails", "/api/SeedDetails", seedDetailId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 33,
				UploadOrder = 33
			};
			Func<SubOperationType, int?> subOperationTypeId = ( x => x.ID);
			TablesInitializer.tables["SubOperationType"] = new LookupTable<SubOperationType>("SubOperationTypes", "/api/SubOperationTypes", subOperationTypeId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 106,
				UploadOrder = 106
			};
			Func<SessionAsset, int?> sessionAssetId = ( x => (int?)x.sna_id);
			TablesInitializer.tables["SessionAsset"] = new DetailTable<SessionAsset>("SessionAssets", "/api/SessionAssets", sessionAssetId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 39,
				UploadOrder = 39
			};
			Func<SessionGuidancePattern, int?> sessionGuidancePatternId = ( x => (int?)x.sgp_id);
			TablesInitializer.tables["SessionGuidancePattern"] = new DetailTable<SessionGuidancePattern>("SessionGuidancePatterns", "/api/SessionGuidancePatterns", sessionGuidancePatternId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 43,
				UploadOrder = 43
			};
			Func<SessionCondition, int?> sessionConditionId = ( x => (int?)x.snc_id);
			// The key SessionConditions is plural, unlike the singular keys of the neighbouring
			// session tables, and lookups must use it exactly as written.
			TablesInitializer.tables["SessionConditions"] = new DetailTable<SessionCondition>("SessionConditions", "/api/SessionConditions", sessionConditionId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 46,
				UploadOrder = 46
			};
			Func<SessionHarvest, int?> sessionHarvestId = ( x => (int?)x.snh_id);
			TablesInitializer.tables["SessionHarvest"] = new DetailTable<SessionHarvest>("SessionHarvests", "/api/SessionHarvests", sessionHarvestId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 49,
				UploadOrder = 49
			};
			Func<SessionImplement, int?> sessionImplementId = ( x => (int?)x.sni_id);
			TablesInitializer.tables["SessionImplement"] = new DetailTable<SessionImplement>("SessionImplements", "/api/SessionImplements", sessionImplementId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 52,
				UploadOrder = 52
			};
			Func<SessionMaterial, int?> sessionMaterialId = ( x => (int?)x.snm_id);
			TablesInitializer.tables["SessionMaterial"] = new DetailTable<SessionMaterial>("SessionMaterials", "/api/SessionMaterials", sessionMaterialId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 55,
				UploadOrder = 55
			};
			Func<SessionOperator, int?> sessionOperatorId = ( x => (int?)x.sno_id);
			TablesInitializer.tables["SessionOperator"] = new DetailTable<SessionOperator>("SessionOperators", "/api/SessionOperators", sessionOperatorId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 57,
				UploadOrder = 57
			};
			Func<Session, int?> sessionId = ( x => (int?)x.ssn_id);
			// This is the only MainTable entry. Its order 37 comes before every session detail
			// table, which run from 39 to 61; SeedDetail at 33 and FieldTaskCoverage at 35 come
			// before it.
			TablesInitializer.tables["session"] = new MainTable<Session>("Sessions", "/api/Sessions", sessionId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 37,
				UploadOrder = 37
			};
			Func<SessionTankMix, int?> sessionTankMixId = ( x => (int?)x.snt_id);
			TablesInitializer.tables["SessionTankMix"] = new DetailTable<SessionTankMix>("SessionTankMixes", "/api/SessionTankMixes", sessionTankMixId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 59,
				UploadOrder = 59
			};
			Func<SessionTask, int?> sessionTaskId = ( x => (int?)x.tsk_id);
			TablesInitializer.tables["session_task"] = new DetailTable<SessionTask>("SessionTasks", "/api/SessionTasks", sessionTaskId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 61,
				UploadOrder = 61
			};
			Func<SoilPlacementActual, int?> soilPlacementActualId = ( x => x.spa_id);
			// The soil tables, at 67 and 69, come after the session detail tables.
			TablesInitializer.tables["soil_placement_actual"] = new DetailTable<SoilPlacementActual>("SoilPlacementActuals", "/api/SoilPlacementActuals", soilPlacementActualId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 67,
				UploadOrder = 67
			};
			Func<SoilTest, int?> soilTestId = ( x => x.sol_id);
			TablesInitializer.tables["soil_test"] = new DetailTable<SoilTest>("SoilTests", "/api/SoilTests", soilTestId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 69,
				UploadOrder = 69
			};
			Func<StrategicCropPlan, int?> strategicCropPlanId = ( x => x.scp_id);
			// strategic_crop_plan at 21 sits between product_recommendation_field at 13 and
			// operator_group at 26.
			TablesInitializer.tables["strategic_crop_plan"] = new UpdateTable<StrategicCropPlan>("StrategicCropPlans", "/api/StrategicCropPlans", strategicCropPlanId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 21,
				UploadOrder = 21
			};
			Func<TimeTrackerCategory, int?> timeTrackerCategoryId = ( x => x.ttc_id);
			// time_tracker_category and time_tracker_item both use 95, while time_tracker_comment
			// uses 97.
			TablesInitializer.tables["time_tracker_category"] = new LookupTable<TimeTrackerCategory>("TimeTrackerCategories", "/api/TimeTrackerCategories", timeTrackerCategoryId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 95,
				UploadOrder = 95
			};
			Func<TimeTrackerComment, int?> timeTrackerCommentId = ( x => x.ttm_id);
			TablesInitializer.tables["time_tracker_comment"] = new DetailTable<TimeTrackerComment>("TimeTrackerComments", "/api/TimeTrackerComments", timeTrackerCommentId)
			{ 
				TableGroup = Table.TableGroupName.Detail,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 97,
				UploadOrder = 97
			};
			Func<TimeTrackerItem, int?> timeTrackerItemId = ( x => x.tti_id);
			TablesInitializer.tables["time_tracker_item"] = new DetailTable<TimeTrackerItem>("TimeTrackerItems", "/api/TimeTrackerItems", timeTrackerItemId)
			{ 
				TableGroup = Table.TableGroupName.Detail,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 95,
				UploadOrder = 95
			};
			Func<Client, int?> clientId = ( x => (int?)x.Id);
			// client has order 1, the lowest number in the map; Notification, at 999, has the
			// highest.
			TablesInitializer.tables["client"] = new UpdateTable<Client>("Clients", "/api/Clients", clientId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.WholeYearSync,
				DownloadOrder = 1,
				UploadOrder = 1
			};
			Func<Field, int?> fieldId = ( x => (int?)x.Id);
			TablesInitializer.tables["field"] = new UpdateTable<Field>("Fields", "/api/Fields", fieldId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 6,
				UploadOrder = 6
			};
			Func<AssetProfile, int?> assetProfileId = ( x => (int?)x.Id);
			// The Sync group holds AssetProfile, AssetStatus, CFLastModifiedEntity,
			// AssetSyncSettings, ImplementProfile and DeviceSyncSettings at orders 2 to 7. These
			// overlap numbers used by Update entries such as grower_farm, field and field_zone.
			TablesInitializer.tables["AssetProfile"] = new UpdateTable<AssetProfile>("AssetProfiles", "/api/AssetProfiles", assetProfileId)
			{ 
				TableGroup = Table.TableGroupName.Sync,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 2,
				UploadOrder = 2
			};
			Func<AssetStatus, int?> assetStatusId = ( x => x.ass_id);
			TablesInitializer.tables["AssetStatus"] = new UpdateTable<AssetStatus>("AssetStatuses", "/api/AssetStatuses", assetStatusId)
			{ 
				TableGroup = Table.TableGroupName.Sync,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 3,
				UploadOrder = 3
			};
			// Passes an empty path and an id function that returns null for every row, so no row
			// of this type yields an integer id.
			TablesInitializer.tables["CFLastModifiedEntity"] = new UpdateTable<CFLastModifiedEntity>("CFLastModifiedEntities", "", ( x => null))
			{ 
				TableGroup = Table.TableGroupName.Sync,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 4,
				UploadOrder = 4
			};
			Func<AssetSyncSettings, int?> assetSyncSettingsId = ( x => (int?)x.AssetId);
			TablesInitializer.tables["AssetSyncSettings"] = new UpdateTable<AssetSyncSettings>("AssetSyncSettings", "/api/AssetSyncSettings", assetSyncSettingsId)
			{ 
				TableGroup = Table.TableGroupName.Sync,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 5,
				UploadOrder = 5
			};
			Func<ImplementProfile, int?> implementProfileId = ( x => (int?)x.Id);
			TablesInitializer.tables["ImplementProfile"] = new UpdateTable<ImplementProfile>("ImplementProfiles", "/api/ImplementProfiles", implementProfileId)
			{ 
				TableGroup = Table.TableGroupName.Sync,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 6,
				UploadOrder = 6
			};
			Func<FieldImageryOrder, int?> fieldImageryOrderId = ( x => x.fio_id);
			// SatelliteFieldImageryOrder at 320 comes before SessionConditionRestriction at 325
			// and the upper range of Lookup tables.
			TablesInitializer.tables["SatelliteFieldImageryOrder"] = new UpdateTable<FieldImageryOrder>("SatelliteFieldImageryOrders", "/api/SatelliteFieldImageryOrders", fieldImageryOrderId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.WholeYearSync,
				DownloadOrder = 320,
				UploadOrder = 320
			};
			Func<FieldTaskCoverage, int?> fieldTaskCoverageId = ( x => x.ftc_id);
			TablesInitializer.tables["FieldTaskCoverage"] = new DetailTable<FieldTaskCoverage>("FieldTaskCoverages", "/api/FieldTaskCoverages", fieldTaskCoverageId)
			{ 
				TableGroup = Table.TableGroupName.Template,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 35,
				UploadOrder = 35
			};
			Func<Material, int?> materialId = ( x => (int?)x.ID);
			// material at 105 sits between perm_crop_farm_file at 104 and SubOperationType at 106.
			TablesInitializer.tables["material"] = new LookupTable<Material>("Materials", "/api/Materials", materialId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 105,
				UploadOrder = 105
			};
			Func<SessionConditionRestriction, int?> sessionConditionRestrictionId = ( x => (int?)x.scr_id);
			TablesInitializer.tables["SessionConditionRestriction"] = new LookupTable<SessionConditionRestriction>("SessionConditionRestrictions", "/api/SessionConditionRestrictions", sessionConditionRestrictionId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 325,
				UploadOrder = 325
			};
			Func<DeviceSyncSettings, int?> deviceSyncSettingsId = ( x => (int?)x.DeviceId);
			// Both the name and the path are empty strings here, while rows still map to DeviceId
			// as their id.
			TablesInitializer.tables["DeviceSyncSettings"] = new UpdateTable<DeviceSyncSettings>("", "", deviceSyncSettingsId)
			{ 
				TableGroup = Table.TableGroupName.Sync,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 7,
				UploadOrder = 7
			};
			// Registered with an empty name and path and a null id for every row, in its own
			// Notification group.
			TablesInitializer.tables["Notification"] = new UpdateTable<Notification>("", "", ( x => null))
			{ 
				TableGroup = Table.TableGroupName.Notification,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 999,
				UploadOrder = 999
			};
			Func<ZoneSeedRate, int?> zoneSeedRateId = ( x => x.zsr_id);
			TablesInitializer.tables["ZoneSeedRate"] = new UpdateTable<ZoneSeedRate>("ZoneSeedRates", "/api/ZoneSeedRates", zoneSeedRateId)
			{ 
				TableGroup = Table.TableGroupName.Update,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 28,
				UploadOrder = 28
			};
			Func<MaterialTimingRestriction, int?> materialTimingRestrictionId = ( x => (int?)x.Id);
			TablesInitializer.tables["MaterialTimingRestriction"] = new LookupTable<MaterialTimingRestriction>("MaterialTimingRestrictions", "/api/MaterialTimingRestrictions", materialTimingRestrictionId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 327,
				UploadOrder = 327
			};
			Func<CollectionForm, int?> collectionFormId = ( x => (int?)x.cfo_id);
			// The path /api/collection_forms is lower case with an underscore, unlike most paths
			// here; it is passed exactly as written.
			TablesInitializer.tables["CollectionForm"] = new LookupTable<CollectionForm>("CollectionForms", "/api/collection_forms", collectionFormId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 339,
				UploadOrder = 339
			};
			Func<CollectionFormAnswer, int?> collectionFormAnswerId = ( x => (int?)x.cfa_id);
			TablesInitializer.tables["CollectionFormAnswer"] = new LookupTable<CollectionFormAnswer>("CollectionFormAnswers", "/api/collection_form_answers", collectionFormAnswerId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 340,
				UploadOrder = 340
			};
			Func<PermanentCropCollectionForm, int?> permanentCropCollectionFormId = ( x => (int?)x.pcc_id);
			TablesInitializer.tables["PermanentCropCollectionForm"] = new LookupTable<PermanentCropCollectionForm>("PermanentCropCollectionForms", "/api/PermanentCropCollectionForms", permanentCropCollectionFormId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 341,
				UploadOrder = 341
			};
			Func<OtherExpenseCategory, int?> otherExpenseCategoryId = ( x => x.oec_id);
			// exp_other_expense_category at 103 comes after permanent_crop at 102.
			TablesInitializer.tables["exp_other_expense_category"] = new LookupTable<OtherExpenseCategory>("OtherExpenseCategories", "/api/OtherExpenseCategories", otherExpenseCategoryId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 103,
				UploadOrder = 103
			};
			Func<Boundary, int?> boundaryId = ( x => (int?)x.Id);
			// The name Boundaries is paired with the path /api/CropPlan_boundaries. Its order 336
			// falls between CropPlan_notefollowup at 333 and CollectionForm at 339.
			TablesInitializer.tables["Boundary"] = new LookupTable<Boundary>("Boundaries", "/api/CropPlan_boundaries", boundaryId)
			{ 
				TableGroup = Table.TableGroupName.Lookup,
				SyncTimeFrame = Table.SyncTimeFrames.FullSync,
				DownloadOrder = 336,
				UploadOrder = 336
			};
		}
	}
}
