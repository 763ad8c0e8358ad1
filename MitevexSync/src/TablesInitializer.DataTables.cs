/*
 * Registers the client program's data types with the static Tables registry, one call per type, in
 * a single pass with no other logic. Each Table is built from a name string and, except for
 * AccountSettings and Notification, a selector for the row's id member. Chained LinkedTable calls
 * then attach predicates that match one row of this table (x) to rows of another type (y), usually
 * by comparing a foreign-key column on the child to this table's id. Some predicates add a second
 * condition, a crop year or a type string, so one child type can hang off several parents. Adding
 * a data type means adding its own line here and, if it belongs to a parent, a LinkedTable on that
 * parent.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
    /// <summary>
    /// This class initializes the tables for the client program. 
    /// </summary>
    public static partial class TablesInitializer
    {
        ///<summary>
        /// Initializes the tables. 
        ///</summary>
        public static void InitializeDataTables()
        {
            // AccountSettings is the only type sent to AddLookupTable instead of AddDataTable, and
            // it is built from a name alone, without an id selector.
            Tables.AddLookupTable(new Table<AccountSettings>("AccountSettings"));
            // Plain registration with a name string and a key selector and no links of its own;
            // SoilPlacementActual links to this type further down through aap_spa_id.
            Tables.AddDataTable(new Table<ActualApplicationProduct>("ActualApplicationProducts", x => x.aap_id));
            Tables.AddDataTable(new Table<ContactAccessRole>("ContactAccessRoles", x => x.car_id));
            Tables.AddDataTable(new Table<ContactOperatorGroup>("ContactOperatorGroups", x => x.cog_id));
            Tables.AddDataTable(new Table<EventField>("EventFields", x => x.evf_id));
            // The predicate takes the parent row first and the child row second: a detail with
            // fbd_id 5 matches each FarmBinApplicationProduct whose fbp_fbd_id is 5.
            // FarmBinApplicationProduct is named only by its generic type argument here, one line
            // before its own registration.
            Tables.AddDataTable(new Table<FarmBinApplicationDetail>("FarmBinApplicationDetails", x => x.fbd_id)
                .LinkedTable<FarmBinApplicationProduct>((x, y) => x.fbd_id == y.fbp_fbd_id));
            Tables.AddDataTable(new Table<FarmBinApplicationProduct>("FarmBinApplicationProducts", x => x.fbp_id));
            // A bin links to transactions twice, once as source and once as destination, and the
            // type string narrows each match. A transaction with fbt_FromType "Bin" and fbt_FromId
            // 9 matches the bin with fbn_id 9 through the first transaction predicate, but one
            // with FromType "Field" and the same id does not.
            Tables.AddDataTable(new Table<FarmBinDetails>("FarmBinDetails", x => x.fbn_id)
                .LinkedTable<FarmBinApplicationDetail>((x, y) => x.fbn_id == y.fbd_fbn_id)
                .LinkedTable<FieldReport>((x, y) => x.fbn_id == y.frp_fbn_id)
                .LinkedTable<FarmBinTransaction>((x, y) => x.fbn_id == y.fbt_FromId && y.fbt_FromType == "Bin")
                .LinkedTable<FarmBinTransaction>((x, y) => x.fbn_id == y.fbt_ToId && y.fbt_ToType == "Bin"));
            Tables.AddDataTable(new Table<FarmBinTransactionAsset>("FarmBinTransactionAssets", x => x.bta_id));
            // FarmFile rows are matched by fil_ref_id together with fil_type, and only files typed
            // "BIN_TRANSACTION" match a transaction. The same fil_ref_id value can therefore
            // belong to a report or a session under a different fil_type.
            Tables.AddDataTable(new Table<FarmBinTransaction>("FarmBinTransactions", x => x.fbt_id)
                .LinkedTable<FarmBinTransactionAsset>((x, y) => x.fbt_id == y.bta_fbt_id)
                .LinkedTable<PermanentCropBinTransaction>((x, y) => x.fbt_id == y.pct_fbt_id)
                .LinkedTable<FarmFile>((x, y) => x.fbt_id == y.fil_ref_id && y.fil_type == "BIN_TRANSACTION"));
            Tables.AddDataTable(new Table<FarmBinTransactionUnitType>("FarmBinTransactionUnitTypes", x => x.btu_id)
                .LinkedTable<FarmBinTransaction>((x, y) => x.btu_id == y.fbt_btu_id));
            // FarmCommodity is the parent of bins, contracts and field details, each matched
            // through the child's own _fcm_id column.
            Tables.AddDataTable(new Table<FarmCommodity>("FarmCommodities", x => x.fcm_id)
                .LinkedTable<FarmBinDetails>((x, y) => x.fcm_id == y.fbn_fcm_id)
                .LinkedTable<FarmContract>((x, y) => x.fcm_id == y.fcn_fcm_id)
                .LinkedTable<FieldDetail>((x, y) => x.fcm_id == y.fld_fcm_id));
            // FarmContact and FarmContract both use a member named fcn_id as key; the contact
            // predicates here compare it with frp_fcn_id_scouter, tti_fcn_id, car_fcn_id and
            // cog_fcn_id.
            Tables.AddDataTable(new Table<FarmContact>("FarmContacts", x => x.fcn_id)
                .LinkedTable<FieldReport>((x, y) => x.fcn_id == y.frp_fcn_id_scouter)
                .LinkedTable<TimeTrackerItem>((x, y) => x.fcn_id == y.tti_fcn_id)
                .LinkedTable<ContactAccessRole>((x, y) => x.fcn_id == y.car_fcn_id)
                .LinkedTable<ContactOperatorGroup>((x, y) => x.fcn_id == y.cog_fcn_id));
            // Contracts follow the same source/destination pattern as bins, with the type string
            // "Contract". A transaction with FromType "Bin" and ToType "Contract" matches a bin
            // through one predicate and a contract through another.
            Tables.AddDataTable(new Table<FarmContract>("FarmContracts", x => x.fcn_id)
                .LinkedTable<FieldContract>((x, y) => x.fcn_id == y.fcc_fcn_id)
                .LinkedTable<FarmBinTransaction>((x, y) => x.fcn_id == y.fbt_FromId && y.fbt_FromType == "Contract")
                .LinkedTable<FarmBinTransaction>((x, y) => x.fcn_id == y.fbt_ToId && y.fbt_ToType == "Contract"));
            Tables.AddDataTable(new Table<FarmEvent>("FarmEvents", x => x.evt_id)
                .LinkedTable<EventField>((x, y) => x.evt_id == y.evf_evt_id));
            Tables.AddDataTable(new Table<FarmExpenseFertilizer>("FarmExpenseFertilizers", x => x.fef_id));
            Tables.AddDataTable(new Table<FarmExpensePesticide>("FarmExpensePesticides", x => x.fep_id));
            // An expense is the parent of its fertilizer, pesticide and seed rows through
            // fef_fex_id, fep_fex_id and fes_fex_id.
            Tables.AddDataTable(new Table<FarmExpense>("FarmExpenses", x => x.fex_id)
                .LinkedTable<FarmExpenseFertilizer>((x, y) => x.fex_id == y.fef_fex_id)
                .LinkedTable<FarmExpensePesticide>((x, y) => x.fex_id == y.fep_fex_id)
                .LinkedTable<FarmExpenseSeed>((x, y) => x.fex_id == y.fes_fex_id));
            Tables.AddDataTable(new Table<FarmExpenseSeed>("FarmExpenseSeeds", x => x.fes_id));
            Tables.AddDataTable(new Table<FarmFertilizerView>("FarmFertilizerViews", x => x.ffv_id));
            Tables.AddDataTable(new Table<FarmFileFarmBin>("FarmFileFarmBins", x => x.fbf_id));
            // FarmFile is a parent of FarmFileFarmBin (fbf_fil_id) and PermanentCropFarmFile
            // (pcf_fil_id). It is also a child of many tables, matched by fil_ref_id plus
            // fil_type, by fil_frm_id, or by fil_fld_id with crop year.
            Tables.AddDataTable(new Table<FarmFile>("FarmFiles", x => x.fil_id)
                .LinkedTable<FarmFileFarmBin>((x, y) => x.fil_id == y.fbf_fil_id)
                .LinkedTable<PermanentCropFarmFile>((x, y) => x.fil_id == y.pcf_fil_id));
            // FarmMaster has the widest set of links, and each predicate compares frm_id with a
            // farm-id column on the child, so a child row matches the farm whose id it stores.
            // FieldReport is matched through frp_frm_id_scouter, and FarmContract and FarmContact
            // through same-named fcn_frm_id columns on their own types.
            Tables.AddDataTable(new Table<FarmMaster>("FarmMasters", x => x.frm_id)
                .LinkedTable<FieldDetail>((x, y) => x.frm_id == y.fld_frm_id)
                .LinkedTable<SoilTest>((x, y) => x.frm_id == y.sol_frm_id)
                .LinkedTable<StrategicCropPlan>((x, y) => x.frm_id == y.scp_frm_id)
                .LinkedTable<FarmExpense>((x, y) => x.frm_id == y.fex_frm_id)
                .LinkedTable<FarmEvent>((x, y) => x.frm_id == y.evt_frm_id)
                .LinkedTable<FarmBinDetails>((x, y) => x.frm_id == y.fbn_frm_id)
                .LinkedTable<GrowerFarm>((x, y) => x.frm_id == y.gfm_frm_id)
                .LinkedTable<FarmBinTransaction>((x, y) => x.frm_id == y.fbt_frm_id)
                .LinkedTable<FarmContract>((x, y) => x.frm_id == y.fcn_frm_id)
                .LinkedTable<FarmContact>((x, y) => x.frm_id == y.fcn_frm_id)
                .LinkedTable<FieldReport>((x, y) => x.frm_id == y.frp_frm_id_scouter)
                .LinkedTable<FarmFile>((x, y) => x.frm_id == y.fil_frm_id)
                .LinkedTable<FarmCommodity>((x, y) => x.frm_id == y.fcm_frm_id)
                .LinkedTable<FarmFertilizerView>((x, y) => x.frm_id == y.ffv_frm_id)
                .LinkedTable<FarmMechanicalExpense>((x, y) => x.frm_id == y.fme_frm_id)
                .LinkedTable<NoteFarm>((x, y) => x.frm_id == y.ntf_frm_id)
                .LinkedTable<CropVariety>((x, y) => x.frm_id == y.cvr_frm_id)
                .LinkedTable<FertilizerProduct>((x, y) => x.frm_id == y.prd_frm_id)
                .LinkedTable<Pesticide>((x, y) => x.frm_id == y.pst_frm_id)
                .LinkedTable<FarmBinTransactionUnitType>((x, y) => x.frm_id == y.btu_frm_id)
                .LinkedTable<TimeTrackerCategory>((x, y) => x.frm_id == y.ttc_frm_id)
                .LinkedTable<OperatorGroup>((x, y) => x.frm_id == y.fog_frm_id)
                .LinkedTable<PermanentCrop>((x, y) => x.frm_id == y.pcr_frm_id));
            // OtherExpense gets a mechanical-expense parent here through exp_fme_id. It also
            // appears below as a child of field crop plans, field details, session materials and
            // sessions, each through its own exp_ column.
            Tables.AddDataTable(new Table<FarmMechanicalExpense>("FarmMechanicalExpenses", x => x.fme_id)
                .LinkedTable<OtherExpense>((x, y) => x.fme_id == y.exp_fme_id));
            // NoteFarm rows join notes to farms: FarmNote matches them through ntf_not_id, and
            // FarmMaster matches them through ntf_frm_id.
            Tables.AddDataTable(new Table<FarmNote>("FarmNotes", x => x.not_id)
                .LinkedTable<NoteFarm>((x, y) => x.not_id == y.ntf_not_id)
                .LinkedTable<NoteFollowUp>((x, y) => x.not_id == y.nfu_not_id)
                .LinkedTable<NoteComment>((x, y) => x.not_id == y.ntc_not_id));
            Tables.AddDataTable(new Table<FieldBenchmarkLocation>("FieldBenchmarkLocations", x => x.ben_id));
            // The registered name here is singular, "FieldContract", so the name string does not
            // have to follow the plural form used by its neighbours.
            Tables.AddDataTable(new Table<FieldContract>("FieldContract", x => x.fcc_id));
            Tables.AddDataTable(new Table<FieldCropDate>("FieldCropDates", x => x.fcd_id));
            // A crop plan is a parent by fpl_id alone, while FieldDetail further down reaches
            // FieldCropPlan through fld_id together with crop year.
            Tables.AddDataTable(new Table<FieldCropPlan>("FieldCropPlans", x => x.fpl_id)
                .LinkedTable<SeedDetail>((x, y) => x.fpl_id == y.sed_fpl_id)
                .LinkedTable<OtherExpense>((x, y) => x.fpl_id == y.exp_fpl_id)
                .LinkedTable<PesticideApplication>((x, y) => x.fpl_id == y.pta_fpl_id)
                .LinkedTable<SoilPlacementActual>((x, y) => x.fpl_id == y.spa_fpl_id));
            // Most FieldDetail predicates require both the field id and the crop year to match, so
            // a child row with fld_id 12 but a different crop year from the detail row is not
            // matched. The two FarmBinTransaction links at the end compare only fld_id with the
            // From/To id and check the type string "Field", with no crop year.
            Tables.AddDataTable(new Table<FieldDetail>("FieldDetails", x => x.fld_id)
                .LinkedTable<SoilTest>((x, y) => x.fld_id == y.sol_fld_id && x.fld_crop_year == y.sol_crop_year)
                .LinkedTable<SoilPlacementActual>((x, y) => x.fld_id == y.spa_fld_id && x.fld_crop_year == y.spa_crop_year)
                .LinkedTable<PesticideApplication>((x, y) => x.fld_id == y.pta_fld_id && x.fld_crop_year == y.pta_crop_year)
                .LinkedTable<SeedDetail>((x, y) => x.fld_id == y.sed_fld_id && x.fld_crop_year == y.sed_crop_year)
                .LinkedTable<ProductApplicationDetail>((x, y) => x.fld_id == y.pad_fld_id && x.fld_crop_year == y.pad_crop_year)
                .LinkedTable<FieldReport>((x, y) => x.fld_id == y.frp_fld_id && x.fld_crop_year == y.frp_crop_year)
                .LinkedTable<FieldHarvestData>((x, y) => x.fld_id == y.fhd_fld_id && x.fld_crop_year == y.fhd_crop_year)
                .LinkedTable<EventField>((x, y) => x.fld_id == y.evf_fld_id && x.fld_crop_year == y.evf_crop_year)
                .LinkedTable<FieldZone>((x, y) => x.fld_id == y.fzn_fld_id && x.fld_crop_year == y.fzn_crop_year)
                .LinkedTable<OtherExpense>((x, y) => x.fld_id == y.exp_fld_id && x.fld_crop_year == y.exp_crop_year)
                .LinkedTable<FieldCropPlan>((x, y) => x.fld_id == y.fpl_fld_id && x.fld_crop_year == y.fpl_crop_year)
                .LinkedTable<ProductRecommendationField>((x, y) => x.fld_id == y.prf_fld_id && x.fld_crop_year == y.prf_crop_year)
                .LinkedTable<FieldLocation>((x, y) => x.fld_id == y.fdl_fld_id && x.fld_crop_year == y.fdl_crop_year)
                .LinkedTable<FieldYieldData>((x, y) => x.fld_id == y.fyd_fld_id && x.fld_crop_year == y.fyd_crop_year)
                .LinkedTable<GeoFileLayer>((x, y) => x.fld_id == y.gly_fld_id && x.fld_crop_year == y.gly_crop_year)
                .LinkedTable<FieldCropDate>((x, y) => x.fld_id == y.fcd_fld_id && x.fld_crop_year == y.fcd_crop_year)
                .LinkedTable<FieldIrrigation>((x, y) => x.fld_id == y.irr_fld_id && x.fld_crop_year == y.irr_crop_year)
                .LinkedTable<FarmFile>((x, y) => x.fld_id == y.fil_fld_id && x.fld_crop_year == y.fil_crop_year)
                .LinkedTable<FieldBenchmarkLocation>((x, y) => x.fld_id == y.ben_fld_id && x.fld_crop_year == y.ben_crop_year)
                .LinkedTable<FieldSoilDetails>((x, y) => x.fld_id == y.fsd_fld_id && x.fld_crop_year == y.fsd_crop_year)
                .LinkedTable<FieldPath>((x, y) => x.fld_id == y.fpt_fld_id && x.fld_crop_year == y.fpt_crop_year)
                .LinkedTable<FieldGeoFeature>((x, y) => x.fld_id == y.fgf_fld_id && x.fld_crop_year == y.fgf_crop_year)
                .LinkedTable<SessionTask>((x, y) => x.fld_id == y.tsk_fld_id && x.fld_crop_year == y.tsk_crop_year)
                .LinkedTable<FieldContract>((x, y) => x.fld_id == y.fcc_fld_id && x.fld_crop_year == y.fcc_crop_year)
                .LinkedTable<FieldAudit>((x, y) => x.fld_id == y.fad_fld_id && x.fld_crop_year == y.fad_crop_year)
                .LinkedTable<FarmBinTransaction>((x, y) => x.fld_id == y.fbt_FromId && y.fbt_FromType == "Field")
                .LinkedTable<FarmBinTransaction>((x, y) => x.fld_id == y.fbt_ToId && y.fbt_ToType == "Field"));
            // Session rows reach a geo feature through ssn_fgf_id, and SessionTask further down
            // also links Session through ssn_tsk_id, so one session row can match parents of both
            // types.
            Tables.AddDataTable(new Table<FieldGeoFeature>("FieldGeoFeatures", x => x.fgf_id)
                .LinkedTable<Session>((x, y) => x.fgf_id == y.ssn_fgf_id));
            Tables.AddDataTable(new Table<FieldHarvestData>("FieldHarvestDatas", x => x.fhd_id));
            Tables.AddDataTable(new Table<FieldIrrigation>("FieldIrrigations", x => x.irr_id));
            Tables.AddDataTable(new Table<FieldLocation>("FieldLocations", x => x.fdl_id));
            Tables.AddDataTable(new Table<FieldPath>("FieldPaths", x => x.fpt_id));
            Tables.AddDataTable(new Table<FieldReportAction>("FieldReportActions", x => x.fra_id));
            // Each scouting detail type (disease, insect, nematode, weed) attaches files by
            // fil_ref_id with its own fil_type string, so a file matches only one detail kind.
            Tables.AddDataTable(new Table<FieldReportDisease>("FieldReportDiseases", x => x.dis_id)
                .LinkedTable<FarmFile>((x, y) => x.dis_id == y.fil_ref_id && y.fil_type == "FIELD_SCOUTER_DISEASE"));
            Tables.AddDataTable(new Table<FieldReportInsect>("FieldReportInsects", x => x.ins_id)
                .LinkedTable<FarmFile>((x, y) => x.ins_id == y.fil_ref_id && y.fil_type == "FIELD_SCOUTER_INSECT"));
            Tables.AddDataTable(new Table<FieldReportNematode>("FieldReportNematodes", x => x.nem_id)
                .LinkedTable<FarmFile>((x, y) => x.nem_id == y.fil_ref_id && y.fil_type == "FIELD_SCOUTER_NEMATODE"));
            Tables.AddDataTable(new Table<FieldReportPath>("FieldReportPaths", x => x.fph_id));
            // FieldReportAction rows can be matched from a question answer via fra_fqa_id and, in
            // the FieldReport links below, from the report itself via fra_frp_id.
            Tables.AddDataTable(new Table<FieldReportQuestionAnswer>("FieldReportQuestionAnswers", x => x.fqa_id)
                .LinkedTable<FieldReportAction>((x, y) => x.fqa_id == y.fra_fqa_id));
            // The nematode, disease, insect and weed predicates compare frp_id on both sides,
            // because those child types carry a member with the same name as the report key. Files
            // attach three times by fil_ref_id, with the type strings "FIELD_SCOUTER",
            // "QUESTION_DOCUMENT" and "QUESTION_PHOTO".
            Tables.AddDataTable(new Table<FieldReport>("FieldReports", x => x.frp_id)
                .LinkedTable<FieldReportNematode>((x, y) => x.frp_id == y.frp_id)
                .LinkedTable<FieldReportDisease>((x, y) => x.frp_id == y.frp_id)
                .LinkedTable<FieldReportInsect>((x, y) => x.frp_id == y.frp_id)
                .LinkedTable<FieldReportWeed>((x, y) => x.frp_id == y.frp_id)
                .LinkedTable<PesticideApplication>((x, y) => x.frp_id == y.pta_frp_id)
                .LinkedTable<ProductApplicationDetail>((x, y) => x.frp_id == y.pad_frp_id)
                .LinkedTable<SoilPlacementActual>((x, y) => x.frp_id == y.spa_frp_id)
                .LinkedTable<ProductRecommendationField>((x, y) => x.frp_id == y.prf_frp_id)
                .LinkedTable<FieldReportSoil>((x, y) => x.frp_id == y.frs_frp_id)
                .LinkedTable<FieldReportPath>((x, y) => x.frp_id == y.fph_frp_id)
                .LinkedTable<FieldReportAction>((x, y) => x.frp_id == y.fra_frp_id)
                .LinkedTable<FieldReportQuestionAnswer>((x, y) => x.frp_id == y.fqa_frp_id)
                .LinkedTable<SessionTask>((x, y) => x.frp_id == y.tsk_frp_id)
                .LinkedTable<FarmFile>((x, y) => x.frp_id == y.fil_ref_id && y.fil_type == "FIELD_SCOUTER")
                .LinkedTable<FarmFile>((x, y) => x.frp_id == y.fil_ref_id && y.fil_type == "QUESTION_DOCUMENT")
                .LinkedTable<FarmFile>((x, y) => x.frp_id == y.fil_ref_id && y.fil_type == "QUESTION_PHOTO"));
            Tables.AddDataTable(new Table<FieldReportSoil>("FieldReportSoils", x => x.frs_id));
            Tables.AddDataTable(new Table<FieldReportWeed>("FieldReportWeeds", x => x.wed_id)
                .LinkedTable<FarmFile>((x, y) => x.wed_id == y.fil_ref_id && y.fil_type == "FIELD_SCOUTER_WEED"));
            Tables.AddDataTable(new Table<FieldSoilDetails>("FieldSoilDetails", x => x.fsd_id));
            Tables.AddDataTable(new Table<FieldYieldData>("FieldYieldDatas", x => x.fyd_id));
            // Zone details match soil placements and soil tests by zone id and crop year together,
            // like the field-level links.
            Tables.AddDataTable(new Table<FieldZoneDetail>("FieldZoneDetails", x => x.zon_id)
                .LinkedTable<SoilPlacementActual>((x, y) => x.zon_id == y.spa_zon_id && x.zon_crop_year == y.spa_crop_year)
                .LinkedTable<SoilTest>((x, y) => x.zon_id == y.sol_zon_id && x.zon_crop_year == y.sol_crop_year));
            // GeoFileLayer is matched to a zone when gly_zon_id equals fzn_id, and to a field
            // detail via gly_fld_id; both links also compare crop year.
            Tables.AddDataTable(new Table<FieldZone>("FieldZones", x => x.fzn_id)
                .LinkedTable<FieldZoneDetail>((x, y) => x.fzn_id == y.zon_fzn_id && x.fzn_crop_year == y.zon_crop_year)
                .LinkedTable<GeoFileLayer>((x, y) => x.fzn_id == y.gly_zon_id && x.fzn_crop_year == y.gly_crop_year));
            Tables.AddDataTable(new Table<GeoFileLayer>("GeoFileLayers", x => x.gly_id));
            // GrowerFarm links to the Field type through GfmId, which is named in a different
            // style from the underscore-prefixed columns around it, and to FieldDetail through
            // fld_gfm_id.
            Tables.AddDataTable(new Table<GrowerFarm>("GrowerFarms", x => x.gfm_id)
                .LinkedTable<FieldDetail>((x, y) => x.gfm_id == y.fld_gfm_id)
                .LinkedTable<FarmContract>((x, y) => x.gfm_id == y.fcn_gfm_id)
                .LinkedTable<Field>((x, y) => x.gfm_id == y.GfmId));
            Tables.AddDataTable(new Table<NoteComment>("NoteComments", x => x.ntc_id));
            Tables.AddDataTable(new Table<NoteFarm>("NoteFarms", x => x.ntf_id));
            Tables.AddDataTable(new Table<NoteFollowUp>("NoteFollowUps", x => x.nfu_id));
            // From Permanent crop
            Tables.AddDataTable(new Table<ObservationResponse>("ObservationResponses", x => x.obr_id)
                .LinkedTable<PermanentCropFarmFile>((x, y) => x.obr_id == y.pcf_obr_id));
            // OperatorGroup reaches contacts only through ContactOperatorGroup rows, which match a
            // group by cog_fog_id and, through the link declared on FarmContact, a contact by
            // cog_fcn_id.
            Tables.AddDataTable(new Table<OperatorGroup>("OperatorGroups", x => x.fog_id)
                .LinkedTable<ContactOperatorGroup>((x, y) => x.fog_id == y.cog_fog_id));
            Tables.AddDataTable(new Table<OtherExpense>("OtherExpenses", x => x.exp_id));
            // From Permanent crop
            Tables.AddDataTable(new Table<PermanentCropBinTransaction>("PermanentCropBinTransactions", x => x.pct_id));
            // From Permanent crop
            Tables.AddDataTable(new Table<PermanentCropFarmFile>("PermanentCropFarmFiles", x => x.pcf_id));
            // From Permanent crop
            Tables.AddDataTable(new Table<PermanentCrop>("PermanentCrops", x => x.pcr_id)
                .LinkedTable<ObservationResponse>((x, y) => x.pcr_id == y.obr_pcr_id)
                .LinkedTable<PermanentCropBinTransaction>((x, y) => x.pcr_id == y.pct_pcr_id)
                .LinkedTable<PermanentCropFarmFile>((x, y) => x.pcr_id == y.pcf_pcr_id)
                .LinkedTable<PermanentCropCollectionForm>((x, y) => x.pcr_id == y.pcc_pcr_id));
            Tables.AddDataTable(new Table<PesticideApplication>("PesticideApplications", x => x.pta_id));
            // ProductApplicationDetail and FieldReport link each other in both directions: this
            // table matches reports by frp_pad_id, and FieldReport matches detail rows by
            // pad_frp_id.
            Tables.AddDataTable(new Table<ProductApplicationDetail>("ProductApplicationDetails", x => x.pad_id)
                .LinkedTable<PesticideApplication>((x, y) => x.pad_id == y.pta_pad_id)
                .LinkedTable<FieldReport>((x, y) => x.pad_id == y.frp_pad_id)
                .LinkedTable<ProductRecommendationField>((x, y) => x.pad_id == y.prf_pad_id));
            Tables.AddDataTable(new Table<ProductRecommendationField>("ProductRecommendationFields", x => x.prf_id));
            Tables.AddDataTable(new Table<SeedDetail>("SeedDetails", x => x.sed_id));
            // SubOperationType uses the key member ID and links to session tasks through
            // tsk_cf_sub_operation_type_id.
            Tables.AddDataTable(new Table<SubOperationType>("SubOperationTypes", x => x.ID)
                .LinkedTable<SessionTask>((x, y) => x.ID == y.tsk_cf_sub_operation_type_id));
            Tables.AddDataTable(new Table<SessionAsset>("SessionAssets", x => x.sna_id));
            Tables.AddDataTable(new Table<SessionGuidancePattern>("SessionGuidancePatterns", x => x.sgp_id));
            Tables.AddDataTable(new Table<SessionCondition>("SessionConditions", x => x.snc_id));
            Tables.AddDataTable(new Table<SessionHarvest>("SessionHarvests", x => x.snh_id));
            Tables.AddDataTable(new Table<SessionImplement>("SessionImplements", x => x.sni_id));
            // Session materials are parents of seed details, other expenses, pesticide
            // applications and soil placements through each child's _snm_id column. Session below
            // links the same four child types through _ssn_id columns, so a single row can match
            // both a material and a session.
            Tables.AddDataTable(new Table<SessionMaterial>("SessionMaterials", x => x.snm_id)
                .LinkedTable<SeedDetail>((x, y) => x.snm_id == y.sed_snm_id)
                .LinkedTable<OtherExpense>((x, y) => x.snm_id == y.exp_snm_id)
                .LinkedTable<PesticideApplication>((x, y) => x.snm_id == y.pta_snm_id)
                .LinkedTable<SoilPlacementActual>((x, y) => x.snm_id == y.spa_snm_id));
            Tables.AddDataTable(new Table<SessionOperator>("SessionOperators", x => x.sno_id));
            // Session is the hub for the session child tables, each matched by an _ssn_id column.
            // Photos attach as FarmFile rows with fil_type "SESSION_PHOTO" and fil_ref_id equal to
            // ssn_id.
            Tables.AddDataTable(new Table<Session>("Sessions", x => x.ssn_id)
                .LinkedTable<SeedDetail>((x, y) => x.ssn_id == y.sed_ssn_id)
                .LinkedTable<SessionAsset>((x, y) => x.ssn_id == y.sna_ssn_id)
                .LinkedTable<SessionCondition>((x, y) => x.ssn_id == y.snc_ssn_id)
                .LinkedTable<SessionHarvest>((x, y) => x.ssn_id == y.snh_ssn_id)
                .LinkedTable<SessionImplement>((x, y) => x.ssn_id == y.sni_ssn_id)
                .LinkedTable<SessionMaterial>((x, y) => x.ssn_id == y.snm_ssn_id)
                .LinkedTable<SessionOperator>((x, y) => x.ssn_id == y.sno_ssn_id)
                .LinkedTable<SessionTankMix>((x, y) => x.ssn_id == y.snt_ssn_id)
                .LinkedTable<OtherExpense>((x, y) => x.ssn_id == y.exp_ssn_id)
                .LinkedTable<PesticideApplication>((x, y) => x.ssn_id == y.pta_ssn_id)
                .LinkedTable<SoilPlacementActual>((x, y) => x.ssn_id == y.spa_ssn_id)
                .LinkedTable<ProductApplicationDetail>((x, y) => x.ssn_id == y.pad_ssn_id)
                .LinkedTable<FieldHarvestData>((x, y) => x.ssn_id == y.fhd_ssn_id)
                .LinkedTable<SessionConditionRestriction>((x, y) => x.ssn_id == y.scr_ssn_id)
                .LinkedTable<SessionGuidancePattern>((x, y) => x.ssn_id == y.sgp_ssn_id)
                .LinkedTable<FarmFile>((x, y) => x.ssn_id == y.fil_ref_id && y.fil_type == "SESSION_PHOTO"));
            Tables.AddDataTable(new Table<SessionTankMix>("SessionTankMixes", x => x.snt_id));
            // A session matches a task when its ssn_tsk_id equals tsk_id.
            Tables.AddDataTable(new Table<SessionTask>("SessionTasks", x => x.tsk_id)
                .LinkedTable<Session>((x, y) => x.tsk_id == y.ssn_tsk_id));
            Tables.AddDataTable(new Table<SoilPlacementActual>("SoilPlacementActuals", x => x.spa_id)
                .LinkedTable<ActualApplicationProduct>((x, y) => x.spa_id == y.aap_spa_id));
            Tables.AddDataTable(new Table<SoilTest>("SoilTests", x => x.sol_id));
            // StrategicCropPlan is a parent of FieldDetail through fld_scp_id; FieldDetail is also
            // a child of FarmMaster, FarmCommodity and GrowerFarm.
            Tables.AddDataTable(new Table<StrategicCropPlan>("StrategicCropPlans", x => x.scp_id)
                .LinkedTable<FieldDetail>((x, y) => x.scp_id == y.fld_scp_id));
            // TimeTrackerComment rows carry two parent columns, ttm_ttc_id for a category and
            // ttm_tti_id for an item, and each parent links them through its own column.
            Tables.AddDataTable(new Table<TimeTrackerCategory>("TimeTrackerCategories", x => x.ttc_id)
                .LinkedTable<TimeTrackerComment>((x, y) => x.ttc_id == y.ttm_ttc_id));
            Tables.AddDataTable(new Table<TimeTrackerComment>("TimeTrackerComments", x => x.ttm_id));
            Tables.AddDataTable(new Table<TimeTrackerItem>("TimeTrackerItems", x => x.tti_id)
                .LinkedTable<TimeTrackerComment>((x, y) => x.tti_id == y.ttm_tti_id));
            
            // Client links to GrowerFarm through gfm_cf_client_id. GrowerFarm links to Field, and
            // Field links to Boundary via CfFieldId, which gives the chain Client, GrowerFarm,
            // Field, Boundary.
            Tables.AddDataTable(new Table<Client>("Clients", x => x.Id)
                .LinkedTable<GrowerFarm>((x, y) => x.Id == y.gfm_cf_client_id));
            Tables.AddDataTable(new Table<Field>("Fields", x => x.Id)
                .LinkedTable<Boundary>((x, y) => x.Id == y.CfFieldId));
            Tables.AddDataTable(new Table<AssetProfile>("AssetProfiles", x => x.Id));
            Tables.AddDataTable(new Table<AssetStatus>("AssetStatus", x => x.ass_id));
            // The first three Asset predicates compare a column of the asset row (as_frm_id,
            // as_ass_id, as_ag_id) with the other type's key. In these links the asset holds the
            // reference, and the linked row is the one it points to. Only the AssetProfile link
            // compares the asset key as_id with the profile's AssetId.
            Tables.AddDataTable(new Table<Asset>("Assets", x => x.as_id)
                .LinkedTable<FarmMaster>((x, y) => x.as_frm_id == y.frm_id)
                .LinkedTable<AssetStatus>((x, y) => x.as_ass_id == y.ass_id)
                .LinkedTable<AssetGroup>((x, y) => x.as_ag_id == y.ag_id)
                .LinkedTable<AssetProfile>((x, y) => x.as_id == y.AssetId));
            Tables.AddDataTable(new Table<CFLastModifiedEntity>("CFLastModifiedEntity", x => x.cflm_id));
            Tables.AddDataTable(new Table<AssetSettings>("AssetSettings", x => x.as_id));
            // Key members do not have to follow the _id pattern: AssetSyncSettings is keyed by
            // AssetId, and DeviceSyncSettings further down is keyed by DeviceId.
            Tables.AddDataTable(new Table<AssetSyncSettings>("AssetSyncSettings", x => x.AssetId));
            Tables.AddDataTable(new Table<ImplementProfile>("ImplementProfiles", x => x.Id));
            // FarmImplement is registered under the name "Implements", and its profiles match by
            // ImplementId.
            Tables.AddDataTable(new Table<FarmImplement>("Implements", x => x.impl_id)
                .LinkedTable<ImplementProfile>((x, y) => x.impl_id == y.ImplementId));
            // The name string and the type name need not match: the type FieldImageryOrder is
            // registered as "FieldOrderItems".
            Tables.AddDataTable(new Table<FieldImageryOrder>("FieldOrderItems", x => x.fio_id));
            Tables.AddDataTable(new Table<FieldTaskCoverage>("FieldTaskCoverages", x => x.ftc_id));
            // A material matches session materials through either snm_cf_material_id or
            // snm_cf_parent_material_id. A session material whose material id and parent material
            // id are both 3 matches material 3 through both predicates.
            Tables.AddDataTable(new Table<Material>("Materials", x => x.ID)
                .LinkedTable<SessionMaterial>((x, y) => x.ID == y.snm_cf_material_id)
                .LinkedTable<SessionMaterial>((x, y) => x.ID == y.snm_cf_parent_material_id)
                .LinkedTable<MaterialTimingRestriction>((x, y) => x.ID == y.MaterialId));
            Tables.AddDataTable(new Table<SessionConditionRestriction>("SessionConditionRestrictions", x => x.scr_id));
            Tables.AddDataTable(new Table<DeviceSyncSettings>("DeviceSyncSettings", x => x.DeviceId));
            // Notification is registered without a key selector, like the AccountSettings lookup
            // table at the top.
            Tables.AddDataTable(new Table<Notification>("Notifications"));
            Tables.AddDataTable(new Table<ZoneSeedRate>("ZoneSeedRates", x => x.zsr_id));
            Tables.AddDataTable(new Table<MaterialTimingRestriction>("MaterialTimingRestrictions", x => x.Id));
            // CollectionForm links form answers by cfa_cfo_id and permanent-crop forms by
            // pcc_cfo_id; PermanentCrop above also links PermanentCropCollectionForm, through
            // pcc_pcr_id.
            Tables.AddDataTable(new Table<CollectionForm>("CollectionForms", x => x.cfo_id)
                .LinkedTable<PermanentCropCollectionForm>((x, y) => x.cfo_id == y.pcc_cfo_id)
                .LinkedTable<CollectionFormAnswer>((x, y) => x.cfo_id == y.cfa_cfo_id));
            Tables.AddDataTable(new Table<CollectionFormAnswer>("CollectionFormAnswers", x => x.cfa_id));
            Tables.AddDataTable(new Table<PermanentCropCollectionForm>("PermanentCropCollectionForms", x => x.pcc_id));
            Tables.AddDataTable(new Table<OtherExpenseCategory>("OtherExpenseCategories", x => x.oec_id));
            // Boundary is registered last, with key Id, and is the child type of the Field link
            // above.
            Tables.AddDataTable(new Table<Boundary>("Boundaries", x => x.Id));
        }
    }
}
