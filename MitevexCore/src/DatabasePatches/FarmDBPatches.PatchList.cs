/*
 * PopulatePatches builds the static Patches list of DBPatch steps, each made from two numbers, a
 * DateTime, and either a SQL string or an Action. The Action steps call
 * DatabaseHelperService.CreateTable<T> to build a table from its mapped class, or Execute to run
 * raw SQL. Many tables are handled by more than one step: altered, refreshed with CreateTable, or
 * dropped and rebuilt, and the later steps depend on the earlier ones having run. This method only
 * fills the list; it runs none of the steps.
 */
namespace Mitevex.Core.DatabasePatches
{
    using System;
    using System.Collections.Generic;
    using DataModel;
    using Mitevex.Sync.Models;

    public static partial class FarmDBPatches
    {
        /// <summary>
        /// Rebuilds the whole patch list from scratch each time it is called, so a second call
        /// replaces the earlier list rather than appending duplicate steps to it.
        /// </summary>
        public static void PopulatePatches()
        {
            // The list keeps insertion order. Steps are listed roughly by their first number, and
            // later steps assume that the tables and columns from earlier ones already exist.
            Patches = new List<DBPatch>();
            // The first step carries an empty SQL string. It marks the starting schema and makes
            // no change of its own.
            Patches.Add(new DBPatch(1, 1, new DateTime(2014, 07, 10,3,28,00), @""));

            // In SQLite, ADD COLUMN fails if the column already exists, so each of these string
            // steps can succeed only once on a given database.
            Patches.Add(new DBPatch(2, 2, new DateTime(2014, 12, 19), @"alter table FieldDetail add column fld_gps_lat REAL"));
            // fld_gps_long pairs with fld_gps_lat from the step above. Both are REAL with no
            // default, so FieldDetail rows that already exist hold null in both.
            Patches.Add(new DBPatch(3, 3, new DateTime(2014, 12, 19), @"alter table FieldDetail add column fld_gps_long REAL"));
            // These FieldReport columns are added one per step. A failure on one column therefore
            // does not hold back the columns in the other steps.
            Patches.Add(new DBPatch(4, 4, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_vine_length INT"));
            // The vine percentage columns are REAL with no default. Reports saved before these
            // steps read null for each of them, not 0.
            Patches.Add(new DBPatch(5, 5, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_vine_percent_green REAL"));
            Patches.Add(new DBPatch(6, 6, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_vine_percent_light_green REAL"));
            Patches.Add(new DBPatch(7, 7, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_vine_percent_yellow REAL"));
            Patches.Add(new DBPatch(8, 8, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_vine_percent_dead REAL"));
            // This image column is TEXT, as are the two date columns in this run. SQLite has no
            // date type, so the date format is whatever the writing code stores.
            Patches.Add(new DBPatch(9, 9, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_hill_shape_image TEXT"));
            Patches.Add(new DBPatch(10, 10, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_approximate_harvest_date TEXT"));
            Patches.Add(new DBPatch(11, 11, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_num_tubers_per_plant REAL"));
            Patches.Add(new DBPatch(12, 12, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_num_stems_per_plant REAL"));
            Patches.Add(new DBPatch(13, 13, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_tuber_top_size REAL"));
            Patches.Add(new DBPatch(14, 14, new DateTime(2015, 01, 08), @"alter table FieldReport add column frp_tuber_top_date TEXT"));

            // CreateTable builds the table from the mapped FieldReportQuestion class. When the
            // table already exists, SQLite.Net adds only the columns that are missing, so this
            // kind of step can run again without harm.
            Patches.Add(new DBPatch(15, 15, new DateTime(2015, 01, 08), () =>
            {
                // The question, option and response tables are created in three separate steps,
                // each from its own mapped class.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportQuestion>();
            }));

            Patches.Add(new DBPatch(16, 16, new DateTime(2015, 01, 08), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportQuestionOption>();
            }));

            Patches.Add(new DBPatch(17, 17, new DateTime(2015, 01, 08), () =>
            {
                // FieldReportQuestionResponse is refreshed again much later, while only the option
                // table is ever dropped and rebuilt.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportQuestionResponse>();
            }));

            // The condition fca_id > -1 keeps every row with a negative id and deletes all the
            // others.
            Patches.Add(new DBPatch(18, 18, new DateTime(2015, 01, 08), @"delete from FieldCropDateCategory where fca_id > -1"));

            Patches.Add(new DBPatch(19, 19, new DateTime(2015, 01, 28), () =>
            {
                // FarmBinDetails is created here so that the next step's ALTER has a table to add
                // fbn_fbs_id to.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinDetails>();
            }));

            // SQLite requires a non-null default when it adds a NOT NULL column to a table that
            // may already hold rows. Existing rows receive 1 here.
            Patches.Add(new DBPatch(20, 20, new DateTime(2015, 01, 29), @"alter table FarmBinDetails add column fbn_fbs_id INT NOT NULL default 1"));
            // The FarmBinTransaction table is created in a later step. On a database where it does
            // not exist yet, this ALTER has no table to act on.
            Patches.Add(new DBPatch(21, 21, new DateTime(2015, 02, 05), @"ALTER TABLE FarmBinTransaction ADD fbt_net_vol_entered REAL"));
            Patches.Add(new DBPatch(22, 22, new DateTime(2015, 02, 05), @"ALTER TABLE FarmBinTransaction ADD fbt_net_vol_entered_unit TEXT"));

            // This step's date is earlier than the date on the step just above it. Run order comes
            // from list position, not from the date.
            Patches.Add(new DBPatch(23, 23, new DateTime(2015, 01, 28), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinFillStatus>();
            }));

            // Creating FarmBinTransaction after its ALTER steps means that on a new table,
            // CreateTable builds the columns straight from the mapped class.
            Patches.Add(new DBPatch(24, 24, new DateTime(2015, 02, 12), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinTransaction>();
            }));

            // The old inventory view is dropped before the FarmBinInventory table is created, so
            // that the two objects do not collide. IF EXISTS lets the drop succeed on a database
            // that never had the view.
            Patches.Add(new DBPatch(25, 25, new DateTime(2015, 02, 18), @"DROP VIEW IF EXISTS FarmBinCurrentInventoryView"));

            Patches.Add(new DBPatch(26, 26, new DateTime(2015, 02, 18), () =>
            {
                // This is the first of three drop-and-create pairs for FarmBinInventory in the
                // list. The later two call CreateTable on a table that already exists.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinInventory>();
            }));

            // The five FarmCommodity columns each get their own step. The three csu_id columns are
            // INT with no default, so existing commodity rows read null for them.
            Patches.Add(new DBPatch(27, 27, new DateTime(2015, 03, 02), @"ALTER TABLE FarmCommodity ADD fcm_acres_budgeted REAL"));
            Patches.Add(new DBPatch(28, 28, new DateTime(2015, 03, 02), @"ALTER TABLE FarmCommodity ADD fcm_color TEXT"));
            Patches.Add(new DBPatch(29, 29, new DateTime(2015, 03, 02), @"ALTER TABLE FarmCommodity ADD fcm_csu_id_futures INT"));
            Patches.Add(new DBPatch(30, 30, new DateTime(2015, 03, 02), @"ALTER TABLE FarmCommodity ADD fcm_csu_id_budgeted INT"));
            Patches.Add(new DBPatch(31, 31, new DateTime(2015, 03, 02), @"ALTER TABLE FarmCommodity ADD fcm_csu_id_default INT"));

            Patches.Add(new DBPatch(32, 32, new DateTime(2015, 03, 02), () =>
            {
                // FarmCommodityUnit, Year, MarketYear and Month are each created in their own
                // step, after the columns that refer to units and years were added to
                // FarmCommodity.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityUnit>();
            }));

            Patches.Add(new DBPatch(33, 33, new DateTime(2015, 03, 02), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityYear>();
            }));

            Patches.Add(new DBPatch(34, 34, new DateTime(2015, 03, 02), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityMarketYear>();
            }));

            Patches.Add(new DBPatch(35, 35, new DateTime(2015, 03, 10), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityMonth>();
            }));

            // sed_source and sed_generation are TEXT columns. Tables named SeedSource and
            // SeedGeneration are created much later, at steps 118 and 119.
            Patches.Add(new DBPatch(36, 36, new DateTime(2015, 03, 31), @"ALTER TABLE SeedDetail ADD sed_source TEXT"));
            Patches.Add(new DBPatch(37, 37, new DateTime(2015, 03, 31), @"ALTER TABLE SeedDetail ADD sed_generation TEXT"));
            Patches.Add(new DBPatch(38, 38, new DateTime(2015, 03, 31), @"ALTER TABLE SeedDetail ADD sed_planting_depth REAL"));
            Patches.Add(new DBPatch(39, 39, new DateTime(2015, 03, 31), @"ALTER TABLE SeedDetail ADD sed_row_spacing REAL"));
            Patches.Add(new DBPatch(40, 40, new DateTime(2015, 03, 31), @"ALTER TABLE SeedDetail ADD sed_seed_spacing REAL"));
            // ApplicationSettings columns carry a DEFAULT, so existing settings rows get a defined
            // value and are not left null.
            Patches.Add(new DBPatch(41, 41, new DateTime(2015, 05, 05, 1, 48, 0), @"ALTER TABLE ApplicationSettings ADD ImageUploadType INT DEFAULT 0"));

            Patches.Add(new DBPatch(42, 42, new DateTime(2015, 04, 07), () =>
            {
                // FieldDetailNote, FarmMaterialDetail, SampleBlock, SampleArea and
                // AgtGpsConfiguration are new tables, each created alone from its mapped class.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldDetailNote>();
            }));

            Patches.Add(new DBPatch(43, 43, new DateTime(2015, 04, 07), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmMaterialDetail>();
            }));

            Patches.Add(new DBPatch(44, 44, new DateTime(2015, 04, 07), () =>
            {
                // SampleBlock comes before SampleArea in the list, but CreateTable builds each one
                // on its own.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SampleBlock>();
            }));

            Patches.Add(new DBPatch(45, 45, new DateTime(2015, 04, 07), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SampleArea>();
            }));

            Patches.Add(new DBPatch(46, 46, new DateTime(2015, 04, 07), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AgtGpsConfiguration>();
            }));

            // fcm_basis joins the five FarmCommodity columns added earlier. Like them, it is REAL
            // or INT with no default.
            Patches.Add(new DBPatch(47, 47, new DateTime(2015, 05, 01), @"ALTER TABLE FarmCommodity ADD fcm_basis REAL"));
            // A DATETIME column gets NUMERIC affinity in SQLite, so how the value is stored
            // depends on what the code writes.
            Patches.Add(new DBPatch(48, 48, new DateTime(2015, 05, 27), @"ALTER TABLE FarmContract ADD fcn_ExpiryDate DATETIME"));

            // This step creates FieldReportQuestion again, which was first created much earlier in
            // the list. With SQLite.Net, the repeat adds any columns the class has gained since
            // then.
            Patches.Add(new DBPatch(49, 49, new DateTime(2015, 06, 10), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportQuestion>();
            }));

            // cct_frv_id here and frp_frv_id later in this run are both INT with no default.
            Patches.Add(new DBPatch(50, 50, new DateTime(2015, 06, 10), @"ALTER TABLE CodeCropType ADD cct_frv_id INT"));
            Patches.Add(new DBPatch(51, 51, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_germination TEXT"));
            Patches.Add(new DBPatch(52, 52, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_flowering_percent TEXT"));
            Patches.Add(new DBPatch(53, 53, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_aborted_percent TEXT"));
            Patches.Add(new DBPatch(54, 54, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_fruit_per_plant TEXT"));
            Patches.Add(new DBPatch(55, 55, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_blossom_endrot TEXT"));
            Patches.Add(new DBPatch(56, 56, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_frost_effects TEXT"));
            Patches.Add(new DBPatch(57, 57, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_fruit_ripeness TEXT"));
            Patches.Add(new DBPatch(58, 58, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_crop_height_range TEXT"));
            Patches.Add(new DBPatch(59, 59, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_vine_length_range TEXT"));
            // This run of FieldReport columns is all TEXT apart from frp_frv_id. Existing reports
            // read null in each of them.
            Patches.Add(new DBPatch(60, 60, new DateTime(2015, 06, 10), @"ALTER TABLE FieldReport ADD frp_frv_id INT"));

            Patches.Add(new DBPatch(61, 61, new DateTime(2015, 07, 02), () =>
            {
                // FieldImagery is a separate table from FieldImageryOrder and FieldImageryGroup,
                // which are created further down.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldImagery>();
            }));

            // These FarmBinTransaction columns come after step 24 creates the table, so on a
            // database that has run step 24 the table is there for each ALTER.
            Patches.Add(new DBPatch(62, 62, new DateTime(2015, 07, 17), @"ALTER TABLE FarmBinTransaction ADD fbt_lot_number TEXT"));
            Patches.Add(new DBPatch(63, 63, new DateTime(2015, 07, 17), @"ALTER TABLE FarmBinTransaction ADD fbt_ticket_number TEXT"));
            Patches.Add(new DBPatch(64, 64, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_dry_weight REAL"));
            Patches.Add(new DBPatch(65, 65, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_test_weight REAL"));
            Patches.Add(new DBPatch(66, 66, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_gps_lat REAL"));
            Patches.Add(new DBPatch(67, 67, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_gps_long REAL"));
            Patches.Add(new DBPatch(68, 68, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_truck TEXT"));
            Patches.Add(new DBPatch(69, 69, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_truck_group TEXT"));
            Patches.Add(new DBPatch(70, 70, new DateTime(2015, 08, 04), @"ALTER TABLE FarmBinTransaction ADD fbt_operator TEXT"));
            // GpsUsageType has DEFAULT 0, so the existing settings row reads 0.
            Patches.Add(new DBPatch(71, 71, new DateTime(2015, 08, 26), @"ALTER TABLE ApplicationSettings ADD GpsUsageType INT DEFAULT 0"));

            Patches.Add(new DBPatch(72, 72, new DateTime(2015, 10, 08), () =>
            {
                // FarmBinContractLink and FarmAddress are created here and refreshed again at
                // steps 84 and 85.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinContractLink>();
            }));

            Patches.Add(new DBPatch(73, 73, new DateTime(2015, 11, 17), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmAddress>();
            }));

            // SysFileEvent is created with raw SQL, so its layout is fixed here rather than taken
            // from a mapped class. sfe_sys_row_id is declared varchar(36), a width that fits a
            // GUID in its text form.
            Patches.Add(new DBPatch(74, 74, new DateTime(2015, 11, 26), @"CREATE TABLE SysFileEvent (sfe_id integer primary key autoincrement not null, sfe_table varchar, sfe_type varchar, sfe_status varchar, sfe_file varchar, sfe_sys_row_id varchar(36) )"));

            Patches.Add(new DBPatch(75, 75, new DateTime(2015, 12, 22), () =>
            {
                // FieldLandmark is a different table from Landmark and LandmarkLink, which are
                // created in later steps.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldLandmark>();
            }));

            Patches.Add(new DBPatch(76, 76, new DateTime(2016, 01, 04), () =>
            {
                // FieldGeoBoundary comes first. Its feature and coordinate tables follow at steps
                // 79 and 80, and step 139 adds fgbf_fgf_id to the feature table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldGeoBoundary>();
            }));

            // The view is dropped first so that FarmContractDelivery can be created in the next
            // step without a conflicting view still present.
            Patches.Add(new DBPatch(77, 77, new DateTime(2016, 03, 21), @"DROP VIEW IF EXISTS FarmContractCurrentDeliveredView"));

            Patches.Add(new DBPatch(78, 78, new DateTime(2016, 03, 21), () =>
            {
                // FarmContractDelivery is built only after the previous step has removed the view,
                // so the new table does not meet that view.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractDelivery>();
            }));

            Patches.Add(new DBPatch(79, 79, new DateTime(2016, 02, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldGeoBoundaryFeature>();
            }));

            Patches.Add(new DBPatch(80, 80, new DateTime(2016, 02, 29), () =>
            {
                // FieldGeoBoundaryCoordinate is created right after FieldGeoBoundaryFeature, and
                // neither is dropped anywhere in the list.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldGeoBoundaryCoordinate>();
            }));

            // For example, a field row that existed before this run reads fld_crop_sequence 1,
            // fld_parent_type 0 and fld_num_acres_unit 1.
            Patches.Add(new DBPatch(81, 81, new DateTime(2016, 03, 21), @"ALTER TABLE FieldDetail ADD fld_crop_sequence INT DEFAULT 1"));
            Patches.Add(new DBPatch(82, 82, new DateTime(2016, 03, 21), @"ALTER TABLE FieldDetail ADD fld_parent_type INT DEFAULT 0"));
            Patches.Add(new DBPatch(83, 83, new DateTime(2016, 03, 21), @"ALTER TABLE FieldDetail ADD fld_num_acres_unit INT DEFAULT 1"));

            // FarmBinContractLink and FarmAddress were created earlier in the list. Running
            // CreateTable again brings their columns up to the current mapped class.
            Patches.Add(new DBPatch(84, 84, new DateTime(2016, 03, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinContractLink>();
            }));

            Patches.Add(new DBPatch(85, 85, new DateTime(2016, 03, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmAddress>();
            }));

            Patches.Add(new DBPatch(86, 86, new DateTime(2016, 03, 29), () =>
            {
                // The BrireBexMaterial tables (material, data load and ping-pong detail) are
                // created in three steps in a row.
                ApplicationDatabase.DatabaseHelperService.CreateTable<BrireBexMaterial>();
            }));

            Patches.Add(new DBPatch(87, 87, new DateTime(2016, 03, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<BrireBexMaterialDataLoad>();
            }));

            Patches.Add(new DBPatch(88, 88, new DateTime(2016, 03, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<BrireBexMaterialDataLoadPingPongDetail>();
            }));

            Patches.Add(new DBPatch(89, 89, new DateTime(2016, 05, 20), () =>
            {
                // FarmEventFile and WorkAdvisor are new tables. WorkAdvisorActivity follows later,
                // at step 112.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventFile>();
            }));

            Patches.Add(new DBPatch(90, 90, new DateTime(2016, 05, 27), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<WorkAdvisor>();
            }));

            // Steps in this run add an area column, and in most cases a matching cost unit, across
            // the tables that hold area. Each column is its own step.
            Patches.Add(new DBPatch(91, 91, new DateTime(2016, 08, 25), @"ALTER TABLE FieldDetail ADD fld_area REAL"));
            Patches.Add(new DBPatch(92, 92, new DateTime(2016, 08, 25), @"ALTER TABLE FieldHarvestData ADD fhd_area REAL"));
            Patches.Add(new DBPatch(93, 93, new DateTime(2016, 08, 25), @"ALTER TABLE FieldLocation ADD fdl_area REAL"));
            Patches.Add(new DBPatch(94, 94, new DateTime(2016, 08, 25), @"ALTER TABLE FieldLocation ADD fdl_cult_area REAL"));
            Patches.Add(new DBPatch(95, 95, new DateTime(2016, 08, 25), @"ALTER TABLE FieldZoneDetail ADD zon_area REAL"));
            Patches.Add(new DBPatch(96, 96, new DateTime(2016, 08, 25), @"ALTER TABLE OtherExpense ADD exp_area REAL"));
            // In each table the area column is REAL and its matching cost unit is TEXT. Existing
            // rows hold null in both.
            Patches.Add(new DBPatch(97, 97, new DateTime(2016, 08, 25), @"ALTER TABLE OtherExpense ADD exp_cost_area_unit TEXT"));
            Patches.Add(new DBPatch(98, 98, new DateTime(2016, 08, 25), @"ALTER TABLE PesticideApplication ADD pta_area REAL"));
            Patches.Add(new DBPatch(99, 99, new DateTime(2016, 08, 25), @"ALTER TABLE PesticideApplication ADD pta_cost_area_unit TEXT"));
            Patches.Add(new DBPatch(100, 100, new DateTime(2016, 08, 25), @"ALTER TABLE ProductApplicationDetail ADD pad_area REAL"));
            Patches.Add(new DBPatch(101, 101, new DateTime(2016, 08, 25), @"ALTER TABLE SeedDetail ADD sed_area REAL"));
            Patches.Add(new DBPatch(102, 102, new DateTime(2016, 08, 25), @"ALTER TABLE SeedDetail ADD sed_cost_area_unit TEXT"));
            Patches.Add(new DBPatch(103, 103, new DateTime(2016, 08, 25), @"ALTER TABLE SoilPlacementActual ADD spa_area REAL"));
            Patches.Add(new DBPatch(104, 104, new DateTime(2016, 08, 25), @"ALTER TABLE SoilPlacementActual ADD spa_cost_area_unit TEXT"));
            Patches.Add(new DBPatch(105, 105, new DateTime(2016, 08, 25), @"ALTER TABLE FieldReport ADD frp_total_area REAL"));
            Patches.Add(new DBPatch(106, 106, new DateTime(2016, 08, 25), @"ALTER TABLE FieldReport ADD frp_total_area_applied REAL"));
            Patches.Add(new DBPatch(107, 107, new DateTime(2016, 08, 25), @"ALTER TABLE FieldReport ADD frp_application_cost_area_unit TEXT"));
            Patches.Add(new DBPatch(108, 108, new DateTime(2016, 08, 25), @"ALTER TABLE FieldReport ADD frp_product_cost_area_unit TEXT"));
            // Unlike most tables in this run, ProductApplicationDetail and
            // ProductRecommendationField get only an area column, with no cost unit.
            Patches.Add(new DBPatch(109, 109, new DateTime(2016, 08, 25), @"ALTER TABLE ProductRecommendationField ADD prf_area REAL"));
            // The date of this step is a year earlier than the dates around it, while its number
            // stays in sequence.
            Patches.Add(new DBPatch(110, 110, new DateTime(2015, 08, 25), @"ALTER TABLE FarmCommodity ADD fcm_area_budgeted REAL"));
            // frm_area_unit is TEXT on FarmMaster and closes the area run.
            Patches.Add(new DBPatch(111, 111, new DateTime(2016, 08, 25), @"ALTER TABLE FarmMaster ADD frm_area_unit TEXT"));

            Patches.Add(new DBPatch(112, 112, new DateTime(2016, 08, 25), () =>
            {
                // WorkAdvisorActivity is created after WorkAdvisor, from step 90.
                ApplicationDatabase.DatabaseHelperService.CreateTable<WorkAdvisorActivity>();
            }));

            // PesticideType is dropped with IF EXISTS, so the drop succeeds whether or not the
            // table was ever created.
            Patches.Add(new DBPatch(113, 113, new DateTime(2015, 08, 26), @"DROP TABLE IF EXISTS PesticideType;"));

            Patches.Add(new DBPatch(114, 114, new DateTime(2016, 08, 26), () =>
            {
                // ApplicationAreaUnit and BrireBexProgram are created as new tables.
                ApplicationDatabase.DatabaseHelperService.CreateTable<ApplicationAreaUnit>();
            }));

            Patches.Add(new DBPatch(115, 115, new DateTime(2016, 08, 26), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<BrireBexProgram>();
            }));

            Patches.Add(new DBPatch(116, 116, new DateTime(2016, 09, 09), () =>
            {
                // SysDataEvent is built from its mapped class here. Later steps delete rows from
                // it by evt_table, which needs this table to exist.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SysDataEvent>();
            }));

            Patches.Add(new DBPatch(117, 117, new DateTime(2016, 09, 13), () =>
            {
                // RealTimeLocation, SeedSource, SeedGeneration, SessionTask, Session,
                // SessionParameter and PrecisionAgVehicle are each created in their own step.
                ApplicationDatabase.DatabaseHelperService.CreateTable<RealTimeLocation>();
            }));

            Patches.Add(new DBPatch(118, 118, new DateTime(2016, 09, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SeedSource>();
            }));

            Patches.Add(new DBPatch(119, 119, new DateTime(2016, 09, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SeedGeneration>();
            }));

            Patches.Add(new DBPatch(120, 120, new DateTime(2016, 09, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionTask>();
            }));

            Patches.Add(new DBPatch(121, 121, new DateTime(2016, 09, 13), () =>
            {
                // Session is created here and later gains ssn_crew and ssn_locked through ALTER
                // steps.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Session>();
            }));

            Patches.Add(new DBPatch(122, 122, new DateTime(2016, 09, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionParameter>();
            }));

            Patches.Add(new DBPatch(123, 123, new DateTime(2016, 09, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<PrecisionAgVehicle>();
            }));

            // This sets a default of 5 for the refresh interval on existing settings rows.
            Patches.Add(new DBPatch(124, 124, new DateTime(2016, 09, 13), @"ALTER TABLE ApplicationSettings ADD RealTimeRefreshInterval INT DEFAULT 5"));

            Patches.Add(new DBPatch(125, 125, new DateTime(2016, 09, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractTag>();
            }));

            // fcn_gfm_id is INT with no default.
            Patches.Add(new DBPatch(126, 126, new DateTime(2016, 09, 14), @"ALTER TABLE FarmContract ADD fcn_gfm_id INT"));
            // fhd_total_yield is REAL and its unit is TEXT, both null on existing harvest rows.
            Patches.Add(new DBPatch(127, 127, new DateTime(2016, 09, 22), @"ALTER TABLE FieldHarvestData ADD fhd_total_yield REAL"));
            Patches.Add(new DBPatch(128, 128, new DateTime(2016, 09, 22), @"ALTER TABLE FieldHarvestData ADD fhd_total_yield_unit TEXT"));

            Patches.Add(new DBPatch(129, 129, new DateTime(2016, 09, 28), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldScouting>();
            }));

            // pta_rei_hours is REAL with no default.
            Patches.Add(new DBPatch(130, 130, new DateTime(2016, 09, 29), @"ALTER TABLE PesticideApplication ADD pta_rei_hours REAL"));

            Patches.Add(new DBPatch(131, 131, new DateTime(2016, 09, 30), () =>
            {
                // FieldScouting and FieldPinPoint are created here. FieldScouting gains
                // fsc_external_updated_utc near the end of the list.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldPinPoint>();
            }));

            // CurrentOffsetValue has a default but, unlike the next three columns, may hold null.
            Patches.Add(new DBPatch(132, 132, new DateTime(2016, 09, 30), @"ALTER TABLE ApplicationSettings ADD CurrentOffsetValue INT DEFAULT 0"));
            // These three columns are NOT NULL, so each one needs its DEFAULT 0 to be added to a
            // table that already has rows.
            Patches.Add(new DBPatch(133, 133, new DateTime(2016, 09, 30), @"ALTER TABLE ApplicationSettings ADD DistanceInterval INT NOT NULL DEFAULT 0"));
            Patches.Add(new DBPatch(134, 134, new DateTime(2016, 09, 30), @"ALTER TABLE ApplicationSettings ADD TimeInterval INT NOT NULL DEFAULT 0"));
            Patches.Add(new DBPatch(135, 135, new DateTime(2016, 09, 30), @"ALTER TABLE ApplicationSettings ADD AutoCloseBoundaryDistance INT NOT NULL DEFAULT 0"));

            Patches.Add(new DBPatch(136, 136, new DateTime(2016, 10, 18), () =>
            {
                // SysJsonDataEvent and SysKvDataEvent are created as tables separate from
                // SysDataEvent.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SysJsonDataEvent>();
            }));

            Patches.Add(new DBPatch(137, 137, new DateTime(2016, 10, 27), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SysKvDataEvent>();
            }));

            Patches.Add(new DBPatch(138, 138, new DateTime(2016, 10, 28), () =>
            {
                // MaterialLine is created here, before the Material table itself at step 182.
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialLine>();
            }));

            // The feature table was created at step 79, so this ALTER can find it. Existing
            // features read 0 for the new column.
            Patches.Add(new DBPatch(139, 139, new DateTime(2016, 11, 05), @"ALTER TABLE FieldGeoBoundaryFeature ADD fgbf_fgf_id INT NOT NULL DEFAULT 0"));

            Patches.Add(new DBPatch(140, 140, new DateTime(2016, 11, 05), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldGeoGroupFeature>();
            }));

            // BIGINT has INTEGER affinity in SQLite and holds 64-bit values, the same width as the
            // long otl_cf_fld_id in ObservationTypeLock.
            Patches.Add(new DBPatch(141, 141, new DateTime(2016, 11, 3), @"ALTER TABLE FieldDetail ADD fld_cf_fld_id BIGINT"));

            Patches.Add(new DBPatch(142, 142, new DateTime(2016, 11, 10), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMakeLineSegmentLine>();
            }));

            // Because of NOT NULL DEFAULT 1, the existing settings row reads ApplicationTheme 1.
            Patches.Add(new DBPatch(143, 143, new DateTime(2016, 12, 08), @"ALTER TABLE ApplicationSettings ADD ApplicationTheme INT NOT NULL DEFAULT 1"));

            Patches.Add(new DBPatch(144, 144, new DateTime(2016, 11, 19), () =>
            {
                // FarmDistrict, FarmZone and FarmTerritory are created in three steps in a row.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmDistrict>();
            }));

            Patches.Add(new DBPatch(145, 145, new DateTime(2016, 11, 19), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmZone>();
            }));

            Patches.Add(new DBPatch(146, 146, new DateTime(2016, 11, 19), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmTerritory>();
            }));

            Patches.Add(new DBPatch(147, 147, new DateTime(2016, 11, 24), () =>
            {
                // ApplicationLog is created here as a table of its own.
                ApplicationDatabase.DatabaseHelperService.CreateTable<ApplicationLog>();
            }));

            Patches.Add(new DBPatch(148, 148, new DateTime(2016, 12, 21), @"ALTER TABLE BrireBexView ADD cmp_cgp_id INT"));

            Patches.Add(new DBPatch(149, 149, new DateTime(2016, 12, 01), () =>
            {
                // FarmEventShift and FarmEventCrew come before FarmEventCrewAttendee, which is
                // created much later at step 276.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventShift>();
            }));

            Patches.Add(new DBPatch(150, 150, new DateTime(2016, 12, 01), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventCrew>();
            }));

            // evt_rainfall_unit is TEXT with no default.
            Patches.Add(new DBPatch(151, 151, new DateTime(2017, 01, 17), @"ALTER TABLE FarmEvent ADD evt_rainfall_unit TEXT"));

            Patches.Add(new DBPatch(152, 152, new DateTime(2017, 01, 30), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventDependency>();
            }));

            Patches.Add(new DBPatch(153, 153, new DateTime(2017, 02, 13), () =>
            {
                // FieldTaskCoverage is first created here. Step 188 alters it, and steps 201 and
                // 202 drop and rebuild it.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldTaskCoverage>();
            }));

            Patches.Add(new DBPatch(154, 154, new DateTime(2017, 02, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldIndividualPlant>();
            }));

            Patches.Add(new DBPatch(155, 155, new DateTime(2017, 02, 13), () =>
            {
                // SessionLocation, FarmGrowthStage, FieldProblem and AccountService are new
                // tables.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionLocation>();
            }));

            Patches.Add(new DBPatch(156, 156, new DateTime(2017, 02, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmGrowthStage>();
            }));

            Patches.Add(new DBPatch(157, 157, new DateTime(2017, 02, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldProblem>();
            }));

            Patches.Add(new DBPatch(158, 158, new DateTime(2017, 02, 13), () =>
            {
                // The three SessionTaskInput tables follow, each created in its own step.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AccountService>();
            }));

            Patches.Add(new DBPatch(159, 159, new DateTime(2017, 02, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionTaskInput>();
            }));

            Patches.Add(new DBPatch(160, 160, new DateTime(2017, 02, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionTaskInputEntry>();
            }));

            Patches.Add(new DBPatch(161, 161, new DateTime(2017, 02, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionTaskInputTarget>();
            }));

            // This run adds an ssn_id and an snm_id BIGINT column to each of SeedDetail,
            // SoilPlacementActual, PesticideApplication and OtherExpense. None of them has a
            // default.
            Patches.Add(new DBPatch(162, 162, new DateTime(2017, 02, 13), @"ALTER TABLE SeedDetail ADD sed_ssn_id BIGINT"));
            Patches.Add(new DBPatch(163, 163, new DateTime(2017, 02, 13), @"ALTER TABLE SeedDetail ADD sed_snm_id BIGINT"));
            Patches.Add(new DBPatch(164, 164, new DateTime(2017, 02, 13), @"ALTER TABLE SoilPlacementActual ADD spa_ssn_id BIGINT"));
            Patches.Add(new DBPatch(165, 165, new DateTime(2017, 02, 13), @"ALTER TABLE SoilPlacementActual ADD spa_snm_id BIGINT"));
            Patches.Add(new DBPatch(166, 166, new DateTime(2017, 02, 13), @"ALTER TABLE PesticideApplication ADD pta_ssn_id BIGINT"));
            Patches.Add(new DBPatch(167, 167, new DateTime(2017, 02, 13), @"ALTER TABLE PesticideApplication ADD pta_snm_id BIGINT"));
            Patches.Add(new DBPatch(168, 168, new DateTime(2017, 02, 13), @"ALTER TABLE OtherExpense ADD exp_ssn_id BIGINT"));
            Patches.Add(new DBPatch(169, 169, new DateTime(2017, 02, 13), @"ALTER TABLE OtherExpense ADD exp_snm_id BIGINT"));

            Patches.Add(new DBPatch(170, 170, new DateTime(2017, 02, 22), () =>
            {
                // FarmEventPriority and FarmEventPriorityLink are created one after the other.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventPriority>();
            }));

            Patches.Add(new DBPatch(171, 171, new DateTime(2017, 02, 22), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventPriorityLink>();
            }));

            // frm_timezone is TEXT and frm_cf_org_id is BIGINT, both with no default.
            Patches.Add(new DBPatch(172, 172, new DateTime(2017, 02, 22), @"ALTER TABLE FarmMaster ADD frm_timezone TEXT"));
            Patches.Add(new DBPatch(173, 173, new DateTime(2017, 02, 22), @"ALTER TABLE FarmMaster ADD frm_cf_org_id BIGINT"));

            // These steps write "add column" where others write "ADD". SQLite keywords are
            // case-insensitive and the COLUMN keyword is optional, so both forms do the same
            // thing.
            Patches.Add(new DBPatch(174, 174, new DateTime(2017, 03, 06), @"ALTER TABLE FieldReport add column frp_ground_survey REAL"));
            Patches.Add(new DBPatch(175, 175, new DateTime(2017, 03, 06), @"ALTER TABLE FieldReport add column frp_groundcover_percent INT"));

            Patches.Add(new DBPatch(176, 176, new DateTime(2017, 03, 22), () =>
            {
                // FarmFile is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmFile>();
            }));

            // Only sync event rows for the AccountSettings table are removed. Other queued events
            // are kept.
            Patches.Add(new DBPatch(177, 177, new DateTime(2017, 03, 22), @"delete from SysDataEvent where evt_table = 'AccountSettings';"));

            Patches.Add(new DBPatch(178, 178, new DateTime(2017, 03, 31), () =>
            {
                // The Action table's class is ActionItem: a class named Action would clash with
                // System.Action.
                ApplicationDatabase.DatabaseHelperService.CreateTable<ActionItem>();
            }));

            Patches.Add(new DBPatch(179, 179, new DateTime(2017, 03, 31), () =>
            {
                // ActionRFC, ActionReAssignment and ActionInjectionRate are created after
                // ActionItem. Later steps remove the ActionRFC sync point and its option links.
                ApplicationDatabase.DatabaseHelperService.CreateTable<ActionRFC>();
            }));

            Patches.Add(new DBPatch(180, 180, new DateTime(2017, 03, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<ActionReAssignment>();
            }));

            Patches.Add(new DBPatch(181, 181, new DateTime(2017, 03, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<ActionInjectionRate>();
            }));

            Patches.Add(new DBPatch(182, 182, new DateTime(2017, 03, 31), () =>
            {
                // Material is created here. Many later ALTER steps add columns to it, and the next
                // few steps remove its queued sync events.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Material>();
            }));

            Patches.Add(new DBPatch(183, 183, new DateTime(2017, 03, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialRateAttribute>();
            }));

            Patches.Add(new DBPatch(184, 184, new DateTime(2017, 03, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Landmark>();
            }));

            Patches.Add(new DBPatch(185, 185, new DateTime(2017, 03, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<ExceptionAction>();
            }));

            Patches.Add(new DBPatch(186, 186, new DateTime(2017, 04, 27), () =>
            {
                // Asset is first created here. Steps 324 and 325 drop it and build it again, and
                // several later CreateTable steps refresh it.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Asset>();
            }));

            // This works like step 177, but only queued events whose evt_table is 'Material' are
            // deleted.
            Patches.Add(new DBPatch(187, 187, new DateTime(2017, 04, 27), @"delete from SysDataEvent where evt_table = 'Material';"));

            // This column is added to a FieldTaskCoverage table that steps 201 and 202 later drop
            // and rebuild. After that, the table has the column only if the mapped class declares
            // it.
            Patches.Add(new DBPatch(188, 188, new DateTime(2017, 04, 13), @"ALTER TABLE FieldTaskCoverage add column ftc_grown_crop_id TEXT"));

            Patches.Add(new DBPatch(189, 189, new DateTime(2017, 05, 31), @"ALTER TABLE CropVariety add cvr_frm_id INT"));
            Patches.Add(new DBPatch(190, 190, new DateTime(2017, 05, 31), @"ALTER TABLE FertilizerProduct add prd_frm_id INT"));
            Patches.Add(new DBPatch(191, 191, new DateTime(2017, 05, 31), @"ALTER TABLE Pesticide add pst_frm_id INT"));
            // The view is dropped here and dropped again at step 264. Each time, IF EXISTS lets
            // the drop succeed even when the view is already gone.
            Patches.Add(new DBPatch(192, 192, new DateTime(2017, 05, 31), @"DROP VIEW IF EXISTS CompanyFarmFertilizerView"));

            Patches.Add(new DBPatch(193, 193, new DateTime(2017, 05, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventOption>();
            }));

            Patches.Add(new DBPatch(194, 194, new DateTime(2017, 05, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventOptionLink>();
            }));

            // fld_boundary_area is REAL with no default.
            Patches.Add(new DBPatch(195, 195, new DateTime(2017, 06, 05), @"ALTER TABLE FieldDetail ADD fld_boundary_area REAL"));
            Patches.Add(new DBPatch(196, 196, new DateTime(2017, 06, 15), @"ALTER TABLE FieldHarvestData ADD fhd_sed_id INT"));
            Patches.Add(new DBPatch(197, 197, new DateTime(2017, 06, 15), @"ALTER TABLE SeedDetail ADD sed_num_beds INT"));
            // sed_germination_date is DATETIME, which gets NUMERIC affinity in SQLite.
            Patches.Add(new DBPatch(198, 198, new DateTime(2017, 06, 15), @"ALTER TABLE SeedDetail ADD sed_germination_date DATETIME"));
            Patches.Add(new DBPatch(199, 199, new DateTime(2017, 06, 15), @"ALTER TABLE SeedDetail ADD sed_seed_issued_out REAL"));
            Patches.Add(new DBPatch(200, 200, new DateTime(2017, 06, 15), @"ALTER TABLE SeedDetail ADD sed_seed_received REAL"));

            // The table is dropped and then recreated in the next step, so the new layout comes
            // from the mapped class. Any rows it held are lost.
            Patches.Add(new DBPatch(201, 201, new DateTime(2017, 07, 21), @"DROP TABLE IF EXISTS FieldTaskCoverage;"));

            Patches.Add(new DBPatch(202, 202, new DateTime(2017, 07, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldTaskCoverage>();
            }));

            Patches.Add(new DBPatch(203, 203, new DateTime(2017, 07, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldImageryOrder>();
            }));

            // Recreating FieldReport through CreateTable only adds columns the class has gained.
            // The existing table is not dropped.
            Patches.Add(new DBPatch(204, 204, new DateTime(2017, 07, 27), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReport>();
            }));

            Patches.Add(new DBPatch(205, 205, new DateTime(2017, 07, 27), @"ALTER TABLE FieldReport ADD frp_fbn_id INT"));

            // As with FieldTaskCoverage, the drop and recreate replace the table layout and
            // discard its rows.
            Patches.Add(new DBPatch(206, 206, new DateTime(2017, 08, 10), @"DROP TABLE IF EXISTS FieldReportQuestionOption;"));
            Patches.Add(new DBPatch(207, 207, new DateTime(2017, 08, 10), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportQuestionOption>();
            }));

            Patches.Add(new DBPatch(208, 208, new DateTime(2017, 08, 10), () =>
            {
                // Only the option table was dropped. The response table is refreshed in place, so
                // its rows are kept.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportQuestionResponse>();
            }));

            Patches.Add(new DBPatch(209, 209, new DateTime(2017, 08, 16), @"ALTER TABLE FarmBinDetails ADD fbn_storage_number TEXT"));

            Patches.Add(new DBPatch(210, 210, new DateTime(2017, 08, 17), () =>
            {
                // FieldReportWeed and FieldReportInsect are created here, and steps 253 and 254
                // later add growth stage columns to them.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportWeed>();
            }));

            Patches.Add(new DBPatch(211, 211, new DateTime(2017, 09, 06), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportInsect>();
            }));

            Patches.Add(new DBPatch(212, 212, new DateTime(2017, 09, 15), () =>
            {
                // FarmZoneRestrictedSession is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmZoneRestrictedSession>();
            }));

            // This drop and recreate runs after FieldImageryOrder was created earlier in the list.
            // Whatever rows were written in between are discarded.
            Patches.Add(new DBPatch(213, 213, new DateTime(2017, 07, 21), @"DROP TABLE IF EXISTS FieldImageryOrder;"));

            Patches.Add(new DBPatch(214, 214, new DateTime(2017, 07, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldImageryOrder>();
            }));

            // SQLite has no boolean type. BOOL gets NUMERIC affinity and the value is stored as a
            // number, and existing rows read null.
            Patches.Add(new DBPatch(215, 215, new DateTime(2017, 09, 11), @"ALTER TABLE AssetSettings ADD as_show_tile_boundaries BOOL"));

            Patches.Add(new DBPatch(216, 216, new DateTime(2017, 09, 25), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventStatusChange>();
            }));

            Patches.Add(new DBPatch(217, 217, new DateTime(2017, 09, 25), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldImageryGroup>();
            }));

            // These SeedDetail columns are TEXT unit and grade fields, all null on existing seed
            // rows.
            Patches.Add(new DBPatch(218, 218, new DateTime(2017, 09, 25), @"ALTER TABLE SeedDetail ADD sed_grade TEXT"));
            Patches.Add(new DBPatch(219, 219, new DateTime(2017, 09, 25), @"ALTER TABLE SeedDetail ADD sed_seed_issued_out_unit TEXT"));
            Patches.Add(new DBPatch(220, 220, new DateTime(2017, 09, 25), @"ALTER TABLE SeedDetail ADD sed_tkw_unit TEXT"));
            Patches.Add(new DBPatch(221, 221, new DateTime(2017, 09, 25), @"ALTER TABLE SeedDetail ADD sed_plants_sqr_foot_unit TEXT"));

            Patches.Add(new DBPatch(222, 222, new DateTime(2017, 09, 25), @"ALTER TABLE FarmBinTransaction ADD fbt_fcn_id INT"));
            Patches.Add(new DBPatch(223, 223, new DateTime(2017, 09, 25), @"ALTER TABLE FarmBinTransaction ADD fbt_crew TEXT"));
            Patches.Add(new DBPatch(224, 224, new DateTime(2017, 09, 25), @"ALTER TABLE FarmBinTransaction ADD fbt_quantity REAL"));
            Patches.Add(new DBPatch(225, 225, new DateTime(2017, 09, 25), @"ALTER TABLE FarmBinTransaction ADD fbt_btu_id INT"));
            // ssn_crew goes on Session, which step 121 created.
            Patches.Add(new DBPatch(226, 226, new DateTime(2017, 09, 25), @"ALTER TABLE Session ADD ssn_crew TEXT"));

            Patches.Add(new DBPatch(227, 227, new DateTime(2017, 09, 27), @"ALTER TABLE SeedDetail ADD sed_planting_depth_unit TEXT"));
            Patches.Add(new DBPatch(228, 228, new DateTime(2017, 09, 27), @"ALTER TABLE SeedDetail ADD sed_row_spacing_unit TEXT"));
            Patches.Add(new DBPatch(229, 229, new DateTime(2017, 09, 27), @"ALTER TABLE SeedDetail ADD sed_seed_spacing_unit TEXT"));

            Patches.Add(new DBPatch(230, 230, new DateTime(2017, 09, 28), @"ALTER TABLE FarmBinTransaction ADD fbt_num_beds REAL"));

            Patches.Add(new DBPatch(231, 231, new DateTime(2017, 12, 8), () =>
            {
                // SolutionLine is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SolutionLine>();
            }));

            // ssn_locked and fbt_locked are BOOL with no default, so existing sessions and
            // transactions read null, not false.
            Patches.Add(new DBPatch(232, 232, new DateTime(2017, 11, 8), @"ALTER TABLE Session add ssn_locked BOOL"));
            Patches.Add(new DBPatch(233, 233, new DateTime(2017, 11, 8), @"ALTER TABLE FarmBinTransaction add fbt_locked BOOL"));
            Patches.Add(new DBPatch(234, 234, new DateTime(2018, 01, 30), @"ALTER TABLE FieldDetail add fld_grade TEXT"));
            Patches.Add(new DBPatch(235, 235, new DateTime(2018, 01, 30), @"ALTER TABLE FieldDetail add fld_actual_grade TEXT"));

            Patches.Add(new DBPatch(236, 236, new DateTime(2018, 02, 9), () =>
            {
                // CityCache is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<CityCache>();
            }));

            // This repeats the earlier drop of the inventory view followed by a table refresh. It
            // must stay in this order, drop first, so the view is gone before the table is
            // rebuilt.
            Patches.Add(new DBPatch(237, 237, new DateTime(2018, 02, 28), @"DROP VIEW IF EXISTS FarmBinCurrentInventoryView"));

            Patches.Add(new DBPatch(238, 238, new DateTime(2018, 02, 28), () =>
            {
                // FarmBinInventory already exists from step 26. This CreateTable runs only after
                // the view has been dropped again.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinInventory>();
            }));

            // varchar contains CHAR, so SQLite gives tsk_type TEXT affinity, the same as a TEXT
            // column.
            Patches.Add(new DBPatch(239, 239, new DateTime(2017, 12, 6), @"ALTER TABLE SessionTask ADD tsk_type varchar"));
            Patches.Add(new DBPatch(240, 240, new DateTime(2017, 12, 6), @"ALTER TABLE SessionTask ADD tsk_sts_id INT"));
            Patches.Add(new DBPatch(241, 241, new DateTime(2017, 12, 6), @"ALTER TABLE SessionTask ADD tsk_order INT"));
            Patches.Add(new DBPatch(242, 242, new DateTime(2017, 12, 6), @"ALTER TABLE SessionTask ADD tsk_work_order_group_id TEXT"));

            Patches.Add(new DBPatch(243, 243, new DateTime(2017, 12, 6), () =>
            {
                // WorkOrder, OperationGroup and WorkOrderGroup are created near the SessionTask
                // group id columns that are added in this run.
                ApplicationDatabase.DatabaseHelperService.CreateTable<WorkOrder>();
            }));

            Patches.Add(new DBPatch(244, 244, new DateTime(2017, 12, 20), @"ALTER TABLE SessionTask ADD tsk_operation_group_id TEXT"));

            Patches.Add(new DBPatch(245, 245, new DateTime(2017, 12, 20), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<OperationGroup>();
            }));

            Patches.Add(new DBPatch(246, 246, new DateTime(2017, 12, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<WorkOrderGroup>();
            }));

            // evt_cf_material_id is BIGINT. FarmContractRequestMaterial is created in the next
            // step.
            Patches.Add(new DBPatch(247, 247, new DateTime(2018, 03, 26), @"ALTER TABLE FarmEvent add evt_cf_material_id BIGINT"));

            Patches.Add(new DBPatch(248, 248, new DateTime(2018, 03, 26), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractRequestMaterial>();
            }));

            Patches.Add(new DBPatch(249, 249, new DateTime(2018, 4, 12), @"ALTER TABLE ProductApplicationDetail ADD pad_ssn_id REAL"));
            Patches.Add(new DBPatch(250, 250, new DateTime(2018, 4, 12), @"ALTER TABLE FieldHarvestData ADD fhd_ssn_id REAL"));
            // frm_ticket_number_validator is TEXT on FarmMaster.
            Patches.Add(new DBPatch(251, 251, new DateTime(2018, 4, 25), @"ALTER TABLE FarmMaster ADD frm_ticket_number_validator TEXT"));

            Patches.Add(new DBPatch(252, 252, new DateTime(2018, 5, 02), () =>
            {
                // SessionTaskProduct is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SessionTaskProduct>();
            }));

            Patches.Add(new DBPatch(253, 253, new DateTime(2018, 5, 03), @"ALTER TABLE FieldReportWeed ADD wed_growth_stage TEXT"));
            Patches.Add(new DBPatch(254, 254, new DateTime(2018, 5, 03), @"ALTER TABLE FieldReportInsect ADD ins_growth_stage TEXT"));
            Patches.Add(new DBPatch(255, 255, new DateTime(2018, 5, 14), @"ALTER TABLE FieldReport ADD frp_expected_yield_unit INT"));
            Patches.Add(new DBPatch(256, 256, new DateTime(2018, 5, 7), @"ALTER TABLE FieldDetail ADD fld_cts_id INT"));
            Patches.Add(new DBPatch(257, 257, new DateTime(2018, 5, 7), @"ALTER TABLE FarmContract ADD fcn_AutoGenerated INT"));
            Patches.Add(new DBPatch(258, 258, new DateTime(2018, 5, 7), @"ALTER TABLE FarmContract ADD fcn_fcy_id INT"));
            // Because of NOT NULL default 0, for example, a contract that already exists reads
            // fcn_deleted 0.
            Patches.Add(new DBPatch(259, 259, new DateTime(2018, 5, 7), @"ALTER TABLE FarmContract ADD fcn_deleted INT NOT NULL default 0"));

            Patches.Add(new DBPatch(260, 260, new DateTime(2018, 5, 7), () =>
            {
                // FarmCommodity had only received ALTER steps so far. This CreateTable brings it
                // up to its mapped class.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodity>();
            }));

            Patches.Add(new DBPatch(261, 261, new DateTime(2018, 5, 7), () =>
            {
                // FarmCommodityCategory, FarmCommodityYearType and FarmCommodityContractLink
                // follow, each created alone.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityCategory>();
            }));

            Patches.Add(new DBPatch(262, 262, new DateTime(2018, 5, 7), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityYearType>();
            }));

            Patches.Add(new DBPatch(263, 263, new DateTime(2018, 5, 7), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCommodityContractLink>();
            }));

            // This is the second drop of CompanyFarmFertilizerView. It runs just before
            // OrgMaterialDetail is created.
            Patches.Add(new DBPatch(264, 264, new DateTime(2018, 7, 4), @"DROP VIEW IF EXISTS CompanyFarmFertilizerView"));

            Patches.Add(new DBPatch(265, 265, new DateTime(2018, 7, 4), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<OrgMaterialDetail>();
            }));

            // tsk_frp_id is INT on SessionTask.
            Patches.Add(new DBPatch(266, 266, new DateTime(2018, 6, 1), @"ALTER TABLE SessionTask ADD tsk_frp_id INT"));

            Patches.Add(new DBPatch(267, 267, new DateTime(2018, 8, 13), () =>
            {
                // FieldSample is created here. FieldSampleAttribute comes much later, at steps 470
                // and 472.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldSample>();
            }));

            // Two BOOL columns and one INT column, none with a default, so existing field rows
            // read null for all three.
            Patches.Add(new DBPatch(268, 268, new DateTime(2019, 9, 19), @"ALTER TABLE FieldDetail ADD fld_perennial_crop BOOL"));
            Patches.Add(new DBPatch(269, 269, new DateTime(2019, 9, 19), @"ALTER TABLE FieldDetail ADD fld_final_season BOOL"));
            Patches.Add(new DBPatch(270, 270, new DateTime(2019, 9, 19), @"ALTER TABLE FieldDetail ADD fld_season_number INT"));

            Patches.Add(new DBPatch(271, 271, new DateTime(2019, 9, 19), () =>
            {
                // SeedVariety is created here. Step 309 later deletes its sync point row.
                ApplicationDatabase.DatabaseHelperService.CreateTable<SeedVariety>();
            }));

            Patches.Add(new DBPatch(272, 272, new DateTime(2018, 4, 10), @"ALTER TABLE SeedDetail ADD sed_order INT"));
            // fcn_unit_cost is REAL on FarmContact.
            Patches.Add(new DBPatch(273, 273, new DateTime(2018, 10, 30), @"ALTER TABLE FarmContact ADD fcn_unit_cost REAL"));

            Patches.Add(new DBPatch(274, 274, new DateTime(2018, 10, 30), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialConversion>();
            }));

            // This column goes on the FieldImageryOrder table that steps 213 and 214 rebuilt.
            Patches.Add(new DBPatch(275, 275, new DateTime(2018, 10, 31), @"ALTER TABLE FieldImageryOrder ADD fio_order_subTypeName TEXT"));

            Patches.Add(new DBPatch(276, 276, new DateTime(2018, 11, 15), () =>
            {
                // FarmEventCrewAttendee is created after FarmEventCrew, from step 150.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventCrewAttendee>();
            }));

            Patches.Add(new DBPatch(277, 277, new DateTime(2018, 11, 26), () =>
            {
                // This removes pending sync events that point at completed SessionTask rows, where
                // tsk_tsk_id is null or nonzero. It runs before the tsk_tsk_id cleanup below,
                // which changes the values this query tests.
                ApplicationDatabase.DatabaseHelperService.Execute(@"delete from SysDataEvent where evt_id in (select evt_id from SysDataEvent evt where exists (select 1 from SessionTask tsk where tsk.tsk_id = evt.evt_row_id and tsk.tsk_status = 'CMP' and (tsk.tsk_tsk_id is null or tsk.tsk_tsk_id <> 0)))");
            }));

            Patches.Add(new DBPatch(278, 278, new DateTime(2018, 11, 26), () =>
            {
                // Completed tasks with a zero tsk_tsk_id are given null instead. The next step
                // then does the same for tasks in every status.
                ApplicationDatabase.DatabaseHelperService.Execute(@"update SessionTask set tsk_tsk_id = null where tsk_tsk_id = 0 and tsk_status = 'CMP'");
            }));

            Patches.Add(new DBPatch(279, 279, new DateTime(2018, 11, 26), () =>
            {
                // For example, a task in any status other than 'CMP' with tsk_tsk_id 0 is skipped
                // by the step above and set to null here.
                ApplicationDatabase.DatabaseHelperService.Execute(@"update SessionTask set tsk_tsk_id = null where tsk_tsk_id = 0");
            }));
            // After the earlier steps, any SessionTask sync events that remain are cleared
            // together.
            Patches.Add(new DBPatch(280, 280, new DateTime(2018, 11, 26), @"delete from SysDataEvent where evt_table = 'SessionTask';"));
            Patches.Add(new DBPatch(281, 281, new DateTime(2018, 11, 26), () =>
            {
                // The steps above have already turned every zero tsk_tsk_id into null, so by the
                // time this delete runs it matches no rows.
                ApplicationDatabase.DatabaseHelperService.Execute(@"delete from SessionTask where tsk_tsk_id = 0");
            }));

            Patches.Add(new DBPatch(282, 282, new DateTime(2018, 12, 14), () =>
            {
                // MaterialTimingRestriction, MaterialWindSpeedLimit and the alert table are
                // created here. The restriction table is dropped and rebuilt at steps 484 and 485.
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialTimingRestriction>();
            }));

            Patches.Add(new DBPatch(283, 283, new DateTime(2018, 12, 14), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialWindSpeedLimit>();
            }));

            Patches.Add(new DBPatch(284, 284, new DateTime(2018, 12, 14), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialTimingRestrictionAlert>();
            }));

            // Three TEXT columns are added to AssetSettings, each null on the existing row.
            Patches.Add(new DBPatch(285, 285, new DateTime(2018, 9, 4), @"ALTER TABLE AssetSettings ADD as_identity TEXT"));
            Patches.Add(new DBPatch(286, 286, new DateTime(2018, 9, 4), @"ALTER TABLE AssetSettings ADD as_certificate TEXT"));
            Patches.Add(new DBPatch(287, 287, new DateTime(2018, 9, 4), @"ALTER TABLE AssetSettings ADD as_privateKey TEXT"));

            Patches.Add(new DBPatch(288, 288, new DateTime(2018, 6, 18), () =>
            {
                // AssetGroup is created here and refreshed again at step 456. Step 344 adds a
                // column to it in between.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetGroup>();
            }));

            Patches.Add(new DBPatch(289, 289, new DateTime(2018, 6, 18), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContactRole>();
            }));

            // These three FarmContact columns are TEXT with no default.
            Patches.Add(new DBPatch(290, 290, new DateTime(2018, 6, 18), @"ALTER TABLE FarmContact ADD fcn_external_guid TEXT"));
            Patches.Add(new DBPatch(291, 291, new DateTime(2018, 6, 18), @"ALTER TABLE FarmContact ADD fcn_display_username TEXT"));
            Patches.Add(new DBPatch(292, 292, new DateTime(2018, 6, 18), @"ALTER TABLE FarmContact ADD fcn_display_pin TEXT"));

            // Material gets eleven columns in eleven steps: rates and distances as REAL, two flags
            // as BOOL. All are null on existing rows.
            Patches.Add(new DBPatch(293, 293, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD ExternalGuid TEXT"));
            Patches.Add(new DBPatch(294, 294, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD Manufacturer TEXT"));
            Patches.Add(new DBPatch(295, 295, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD Notes TEXT"));
            Patches.Add(new DBPatch(296, 296, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD AlternateTargetRate REAL"));
            Patches.Add(new DBPatch(297, 297, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD RateIncrement REAL"));
            Patches.Add(new DBPatch(298, 298, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD MinimumRate REAL"));
            Patches.Add(new DBPatch(299, 299, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD MaximumRate REAL"));
            Patches.Add(new DBPatch(300, 300, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD RestrictedEntry BOOL"));
            Patches.Add(new DBPatch(301, 301, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD PostingRequired BOOL"));
            Patches.Add(new DBPatch(302, 302, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD MaximumWindSpeed REAL"));
            Patches.Add(new DBPatch(303, 303, new DateTime(2018, 6, 18), @"ALTER TABLE Material ADD BufferDistance REAL"));

            // The ExternalGuid columns go on four asset tables. For Asset, the drop and rebuild at
            // steps 324 and 325 then replace its layout with the mapped class.
            Patches.Add(new DBPatch(304, 304, new DateTime(2018, 6, 18), @"ALTER TABLE Asset ADD ExternalGuid TEXT"));
            Patches.Add(new DBPatch(305, 305, new DateTime(2018, 6, 18), @"ALTER TABLE Asset ADD ExternalStorageKey TEXT"));
            Patches.Add(new DBPatch(306, 306, new DateTime(2018, 6, 18), @"ALTER TABLE AssetMake ADD ExternalGuid TEXT"));
            Patches.Add(new DBPatch(307, 307, new DateTime(2018, 6, 18), @"ALTER TABLE AssetType ADD ExternalGuid TEXT"));
            Patches.Add(new DBPatch(308, 308, new DateTime(2018, 6, 18), @"ALTER TABLE AssetIcon ADD ExternalGuid TEXT"));

            Patches.Add(new DBPatch(309, 309, new DateTime(2018, 6, 18), () =>
            {
                // The table name is in single quotes. SQLite accepts a quoted string in that
                // position as an identifier.
                ApplicationDatabase.DatabaseHelperService.Execute(@"delete from 'SysSyncPoint' where syn_table = 'SeedVariety'");
            }));

            Patches.Add(new DBPatch(310, 310, new DateTime(2018, 7, 18), () =>
            {
                // BrireBexData and DataPullConversion are new tables.
                ApplicationDatabase.DatabaseHelperService.CreateTable<BrireBexData>();
            }));

            Patches.Add(new DBPatch(311, 311, new DateTime(2018, 7, 18), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<DataPullConversion>();
            }));

            Patches.Add(new DBPatch(312, 312, new DateTime(2018, 8, 16), () =>
            {
                // AssetType is created here, refreshed at step 371 and dropped at step 403.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetType>();
            }));

            Patches.Add(new DBPatch(313, 313, new DateTime(2018, 8, 16), @"ALTER TABLE Asset ADD as_deviceSerialNumber TEXT"));
            // INT NULL states outright that the column accepts null, which is also what happens
            // when no constraint is given.
            Patches.Add(new DBPatch(314, 314, new DateTime(2018, 8, 16), @"ALTER TABLE Asset ADD as_deviceTypeID INT NULL"));

            // ExternalUpdateUtc is added to both Asset and Material as DATETIME, which SQLite
            // stores with NUMERIC affinity.
            Patches.Add(new DBPatch(315, 315, new DateTime(2018, 9, 11), @"ALTER TABLE Asset ADD ExternalUpdateUtc DATETIME"));
            Patches.Add(new DBPatch(316, 316, new DateTime(2018, 9, 11), @"ALTER TABLE Material ADD ExternalUpdateUtc DATETIME"));

            Patches.Add(new DBPatch(317, 317, new DateTime(2018, 9, 14), @"ALTER TABLE FarmContact ADD fcn_applicator_license TEXT"));

            Patches.Add(new DBPatch(318, 318, new DateTime(2018, 9, 14), () =>
            {
                // Operator is created here, one step before FarmContact gains fcn_operator_id.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Operator>();
            }));

            Patches.Add(new DBPatch(319, 319, new DateTime(2018, 9, 14), @"ALTER TABLE FarmContact ADD fcn_operator_id BIGINT"));
            Patches.Add(new DBPatch(320, 317, new DateTime(2018, 9, 14), @"ALTER TABLE FarmContact ADD fcn_update_utc DATETIME"));
            Patches.Add(new DBPatch(321, 321, new DateTime(2018, 9, 25), @"ALTER TABLE FarmContact ADD fcn_is_operator BOOL"));

            // Drop-then-create pairs like this one rebuild the table from its mapped class and
            // discard its local rows.
            Patches.Add(new DBPatch(322, 322, new DateTime(2018, 9, 26), @"DROP TABLE IF EXISTS FarmImplement;"));

            Patches.Add(new DBPatch(323, 323, new DateTime(2018, 9, 26), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmImplement>();
            }));

            Patches.Add(new DBPatch(324, 324, new DateTime(2018, 9, 27), @"DROP TABLE IF EXISTS Asset;"));

            Patches.Add(new DBPatch(325, 325, new DateTime(2018, 9, 27), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Asset>();
            }));

            Patches.Add(new DBPatch(326, 326, new DateTime(2018, 9, 28), @"DROP TABLE IF EXISTS GrowerFarm;"));

            Patches.Add(new DBPatch(327, 327, new DateTime(2018, 9, 28), () =>
            {
                // After the drop just above, this builds GrowerFarm with no rows. Step 352 later
                // resets its sync point.
                ApplicationDatabase.DatabaseHelperService.CreateTable<GrowerFarm>();
            }));

            // GrowerFarm is created again straight after the step above. The second CreateTable
            // finds the table present and adds nothing that is still missing.
            Patches.Add(new DBPatch(328, 328, new DateTime(2018, 9, 28), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<GrowerFarm>();
            }));

            Patches.Add(new DBPatch(329, 329, new DateTime(2018, 9, 26), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<SreIdGreedyCache>();
            }));

            Patches.Add(new DBPatch(330, 330, new DateTime(2018, 7, 13), () =>
            {
                // FarmEventReport is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventReport>();
            }));

            Patches.Add(new DBPatch(331, 331, new DateTime(2018, 10, 2), @"ALTER TABLE FarmContact ADD fcn_external_update_utc DATETIME NULL"));

            Patches.Add(new DBPatch(323, 332, new DateTime(2018, 10, 2), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FlightPattern>();
            }));

            Patches.Add(new DBPatch(333, 333, new DateTime(2018, 10, 11), () =>
            {
                // LibraryItem is created here, ahead of Library at step 335.
                ApplicationDatabase.DatabaseHelperService.CreateTable<LibraryItem>();
            }));

            Patches.Add(new DBPatch(334, 334, new DateTime(2018, 11, 2), () =>
            {
                // FlightPattern is dropped soon after it is created in an earlier step, so
                // databases that pass through both steps end up without the table.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DROP TABLE IF EXISTS FlightPattern;");
            }));

            Patches.Add(new DBPatch(335, 335, new DateTime(2018, 11, 9), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Library>();
            }));

            Patches.Add(new DBPatch(336, 336, new DateTime(2018, 12, 6), () =>
            {
                // ActionDetail and MaterialLink are new tables.
                ApplicationDatabase.DatabaseHelperService.CreateTable<ActionDetail>();
            }));

            Patches.Add(new DBPatch(337, 337, new DateTime(2018, 12, 14), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialLink>();
            }));

            // These three Material columns are added just before the Material sync point reset at
            // step 341.
            Patches.Add(new DBPatch(338, 338, new DateTime(2018, 12, 19), @"ALTER TABLE Material ADD SeedWeight REAL"));
            Patches.Add(new DBPatch(339, 339, new DateTime(2018, 12, 19), @"ALTER TABLE Material ADD BushelWeight REAL"));
            Patches.Add(new DBPatch(340, 340, new DateTime(2018, 12, 19), @"ALTER TABLE Material ADD DisplayRateUnit TEXT"));
            // The row version is set to eight zero bytes for the Material sync point, which resets
            // it to the lowest possible value. The restriction syn_type = 'T' limits the reset to
            // rows of that type.
            Patches.Add(new DBPatch(341, 341, new DateTime(2018, 12, 19), @"update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Material');"));

            Patches.Add(new DBPatch(342, 342, new DateTime(2018, 12, 19), () =>
            {
                // Landmark already exists from step 184. This CreateTable runs right before its
                // sync point is reset.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Landmark>();
            }));

            // Landmark is recreated just above, and its sync point is then reset in the same way.
            Patches.Add(new DBPatch(343, 343, new DateTime(2018, 12, 19), @"update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Landmark');"));

            Patches.Add(new DBPatch(344, 344, new DateTime(2019, 1, 4), @"ALTER TABLE AssetGroup ADD ag_dummy_id INT"));

            // This raw CREATE TABLE has no IF NOT EXISTS, so it succeeds only on a database that
            // does not have SysDataTrigger yet. trg_row_version is a blob column.
            Patches.Add(new DBPatch(345, 345, new DateTime(2019, 1, 29), @"CREATE TABLE SysDataTrigger (trg_id integer primary key autoincrement not null, trg_table varchar, trg_type integer, trg_row_id varchar(36), trg_row_version blob )"));

            Patches.Add(new DBPatch(346, 346, new DateTime(2018, 11, 22), () =>
            {
                // LandmarkLink is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<LandmarkLink>();
            }));

            // This resets the Field sync point. It runs before FieldCricleCenter is created, and
            // step 349 resets it again after.
            Patches.Add(new DBPatch(347, 347, new DateTime(2019, 1, 25), @"update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Field');"));

            Patches.Add(new DBPatch(348, 348, new DateTime(2019, 1, 25), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldCricleCenter>();
            }));

            // This repeats the Field sync point reset from two steps earlier. It comes after
            // FieldCricleCenter is created.
            Patches.Add(new DBPatch(349, 349, new DateTime(2019, 1, 25), @"update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Field');"));

            Patches.Add(new DBPatch(350, 350, new DateTime(2019, 1, 30), () =>
            {
                // BoundaryFeatureActivationOption and Holidays are new tables.
                ApplicationDatabase.DatabaseHelperService.CreateTable<BoundaryFeatureActivationOption>();
            }));

            Patches.Add(new DBPatch(351, 351, new DateTime(2019, 1, 30), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Holidays>();
            }));

            // Two sync points are reset in one statement: Client and GrowerFarm.
            Patches.Add(new DBPatch(352, 352, new DateTime(2019, 1, 30), @"update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Client','GrowerFarm');"));

            Patches.Add(new DBPatch(353, 353, new DateTime(2019, 3, 11), () =>
            {
                // WorkingHour is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<WorkingHour>();
            }));

            Patches.Add(new DBPatch(354, 354, new DateTime(2019, 3, 15), () =>
            {
                // Unlike the zeroblob resets, this deletes the ActionRFC sync point row entirely,
                // whatever its syn_type.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DELETE FROM SysSyncPoint WHERE syn_table = 'ActionRFC'");
            }));

            Patches.Add(new DBPatch(355, 355, new DateTime(2019, 3, 15), () =>
            {
                // This clears every evt_joined_guid. Step 357 runs the same statement again, and
                // on that second run it matches no rows.
                ApplicationDatabase.DatabaseHelperService.Execute(@"update FarmEvent set evt_joined_guid = null where evt_joined_guid is not null");
            }));

            Patches.Add(new DBPatch(356, 356, new DateTime(2019, 3, 15), () =>
            {
                // This removes the FarmEventOptionLink rows in the 'ActionRFC' section. It runs in
                // the same group as the ActionRFC sync point delete.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DELETE from FarmEventOptionLink where feo_section = 'ActionRFC'");
            }));

            Patches.Add(new DBPatch(357, 357, new DateTime(2019, 3, 18), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"update FarmEvent set evt_joined_guid = null where evt_joined_guid is not null");
            }));

            Patches.Add(new DBPatch(358, 358, new DateTime(2019, 1, 3), () =>
            {
                // Location is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Location>();
            }));

            Patches.Add(new DBPatch(359, 359, new DateTime(2019, 4, 10), () =>
            {
                // Vehicle is created here, dropped at step 361 and built again at step 370.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Vehicle>();
            }));

            // This is a verbatim string, so the SQL may span several lines. Only expense rows with
            // a negative id, exp_type 'W' and expense type 11 are changed.
            Patches.Add(new DBPatch(360, 360, new DateTime(2019, 5, 2), @"update OtherExpense
                                                                                            set exp_fme_id = null
                                                                                            where exp_fme_id = 0 and exp_expense_type = 11 and exp_type = 'W' and exp_id < 0"));

            Patches.Add(new DBPatch(361, 361, new DateTime(2019, 6, 4), () =>
            {
                // Vehicle is dropped here. Later steps create it again from the mapped class.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DROP TABLE IF EXISTS Vehicle;");
            }));

            Patches.Add(new DBPatch(362, 362, new DateTime(2019, 5, 30), () =>
            {
                // Device is created here and refreshed at step 381.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Device>();
            }));

            Patches.Add(new DBPatch(363, 363, new DateTime(2019, 6, 25), () =>
            {
                // This is the first refresh of Asset since it was rebuilt at step 325.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Asset>();
            }));

            Patches.Add(new DBPatch(364, 364, new DateTime(2019, 4, 14), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetManagementSystem>();
            }));

            Patches.Add(new DBPatch(365, 365, new DateTime(2019, 7, 5), () =>
            {
                // The same delete appears again at steps 376 and 384. Case differs in their
                // keywords, but SQLite treats the statements the same.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DELETE FROM SysDataEvent where evt_table = 'ClientConnectionEvent';");
            }));

            // The numbering jumps from 365 to 370, and later from 376 to 380 and from 406 to 450.
            // The skipped numbers appear in no step.
            Patches.Add(new DBPatch(370, 370, new DateTime(2019, 5, 23), () =>
            {
                // Vehicle was dropped at step 361, so this CreateTable builds it from scratch.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Vehicle>();
            }));

            Patches.Add(new DBPatch(371, 371, new DateTime(2019, 5, 15), () =>
            {
                // AssetType is refreshed here, after step 312. Step 403 later drops it.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetType>();
            }));

            Patches.Add(new DBPatch(372, 372, new DateTime(2019, 5, 15), () =>
            {
                // AssetMakeLine and AssetMake are created here and refreshed again at steps 398
                // and 400.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMakeLine>();
            }));

            Patches.Add(new DBPatch(373, 373, new DateTime(2019, 5, 24), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMake>();
            }));

            Patches.Add(new DBPatch(374, 374, new DateTime(2019, 5, 30), () =>
            {
                // DeviceModelDeviceOption is created here and refreshed at step 457.
                // ImplementGroup follows.
                ApplicationDatabase.DatabaseHelperService.CreateTable<DeviceModelDeviceOption>();
            }));

            Patches.Add(new DBPatch(375, 375, new DateTime(2019, 5, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<ImplementGroup>();
            }));

            Patches.Add(new DBPatch(376, 376, new DateTime(2019, 7, 9), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"delete from SysDataEvent where evt_table = 'ClientConnectionEvent';");
            }));

            // This block repeats the Vehicle, Device, Asset and AssetManagementSystem creation and
            // the ClientConnectionEvent cleanup. The delete removes only rows queued since that
            // earlier cleanup ran.
            Patches.Add(new DBPatch(380, 380, new DateTime(2019, 6, 4), () =>
            {
                // Vehicle already exists from step 370 here, so this call finds the table present.
                ApplicationDatabase.DatabaseHelperService.CreateTable<Vehicle>();
            }));

            Patches.Add(new DBPatch(381, 381, new DateTime(2019, 5, 30), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Device>();
            }));

            Patches.Add(new DBPatch(382, 382, new DateTime(2019, 6, 25), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Asset>();
            }));

            Patches.Add(new DBPatch(383, 383, new DateTime(2019, 4, 14), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetManagementSystem>();
            }));

            Patches.Add(new DBPatch(384, 384, new DateTime(2019, 7, 5), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"DELETE FROM SysDataEvent where evt_table = 'ClientConnectionEvent';");
            }));

            Patches.Add(new DBPatch(390, 390, new DateTime(2019, 8, 1), () =>
            {
                // FarmContractFertilizerNutrient is created here and refreshed at step 525.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractFertilizerNutrient>();
            }));

            Patches.Add(new DBPatch(391, 391, new DateTime(2019, 8, 15), @"DROP VIEW IF EXISTS FarmBinCurrentInventoryView"));

            Patches.Add(new DBPatch(392, 392, new DateTime(2019, 8, 15), () =>
            {
                // This is the third drop-and-create pair for FarmBinInventory, following the view
                // drop just above.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmBinInventory>();
            }));

            Patches.Add(new DBPatch(393, 393, new DateTime(2019, 8, 26), () =>
            {
                // CropType is created here. Step 520 later adds CropGroup to it.
                ApplicationDatabase.DatabaseHelperService.CreateTable<CropType>();
            }));

            Patches.Add(new DBPatch(394, 394, new DateTime(2019, 9, 6), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<Asset>();
            }));

            Patches.Add(new DBPatch(395, 395, new DateTime(2019, 9, 6), () =>
            {
                // AssetSettings had only received ALTER steps before this. CreateTable brings it
                // up to the mapped class.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetSettings>();
            }));

            Patches.Add(new DBPatch(396, 396, new DateTime(2019, 9, 6), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmReportAlert>();
            }));

            Patches.Add(new DBPatch(397, 397, new DateTime(2019, 8, 29), () =>
            {
                // AssetMap, AssetMakeImage and the asset management tables are created in this
                // block.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMap>();
            }));

            Patches.Add(new DBPatch(398, 398, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMakeLine>();
            }));

            Patches.Add(new DBPatch(399, 399, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMakeImage>();
            }));

            Patches.Add(new DBPatch(400, 400, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetMake>();
            }));

            Patches.Add(new DBPatch(401, 401, new DateTime(2019, 8, 29), () =>
            {
                // AssetManagementSettings and AssetManagementSystemAsset follow
                // AssetManagementSystem, from steps 364 and 383.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetManagementSettings>();
            }));

            Patches.Add(new DBPatch(402, 402, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetManagementSystemAsset>();
            }));

            Patches.Add(new DBPatch(403, 403, new DateTime(2019, 9, 23), () =>
            {
                // AssetType is dropped after several CreateTable steps for it, so databases at
                // this point in the list end up without that table.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DROP TABLE IF EXISTS AssetType");
            }));

            Patches.Add(new DBPatch(404, 404, new DateTime(2019, 11, 12), () =>
            {
                // BIT is not a SQLite type name. The column gets NUMERIC affinity and may hold
                // null.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmContact ADD fcn_external_updated_pin BIT NULL");
            }));

            Patches.Add(new DBPatch(405, 405, new DateTime(2019, 10, 15), () =>
            {
                // MaximumPrecipitationRate is REAL NULL on Material.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Material ADD MaximumPrecipitationRate REAL NULL");
            }));

            Patches.Add(new DBPatch(406, 406, new DateTime(2019, 11, 25), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Material ADD HarvestRestriction BIT NULL");
            }));

            Patches.Add(new DBPatch(450, 450, new DateTime(2019, 8, 6), () =>
            {
                // These three PesticideMixCacheImplement tables are created here. Step 453 drops a
                // table of a different name, so it does not touch them.
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCacheImplementMapped>();
            }));

            Patches.Add(new DBPatch(451, 451, new DateTime(2019, 8, 6), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCacheImplementDataLoadPingPong>();
            }));

            Patches.Add(new DBPatch(452, 452, new DateTime(2019, 8, 6), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCacheImplementData>();
            }));

            Patches.Add(new DBPatch(453, 453, new DateTime(2019, 8, 22), () =>
            {
                // No step in this list creates PesticideMixCacheImplement. IF EXISTS lets the drop
                // succeed either way.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DROP TABLE IF EXISTS PesticideMixCacheImplement");
            }));

            Patches.Add(new DBPatch(454, 454, new DateTime(2019, 9, 6), () =>
            {
                // PesticideMixCache is created here and dropped at step 480.
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCache>();
            }));

            Patches.Add(new DBPatch(455, 455, new DateTime(2019, 9, 19), () =>
            {
                // This ping-pong table is refreshed at step 483 and gains dlp_pail_quantity at
                // step 493.
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCacheDataLoadPingPong>();
            }));

            Patches.Add(new DBPatch(456, 456, new DateTime(2019, 8, 29), () =>
            {
                // AssetGroup is refreshed here after the column added at step 344.
                ApplicationDatabase.DatabaseHelperService.CreateTable<AssetGroup>();
            }));

            Patches.Add(new DBPatch(457, 457, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<DeviceModelDeviceOption>();
            }));

            Patches.Add(new DBPatch(458, 458, new DateTime(2019, 8, 29), () =>
            {
                // DeviceModel, DeviceModelSetting, DeviceOption and DeviceOptionCategory are
                // created one per step.
                ApplicationDatabase.DatabaseHelperService.CreateTable<DeviceModel>();
            }));

            Patches.Add(new DBPatch(459, 459, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<DeviceModelSetting>();
            }));

            Patches.Add(new DBPatch(460, 460, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<DeviceOption>();
            }));

            Patches.Add(new DBPatch(461, 461, new DateTime(2019, 8, 29), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<DeviceOptionCategory>();
            }));

            Patches.Add(new DBPatch(462, 462, new DateTime(2019, 9, 23), () =>
            {
                // as_macAddress is TEXT on Asset.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Asset ADD as_macAddress TEXT");
            }));

            Patches.Add(new DBPatch(463, 463, new DateTime(2019, 10, 8), () =>
            {
                // as_sleepTimer is added here, and step 479 later drops it again.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Asset ADD as_sleepTimer INT");
            }));

            Patches.Add(new DBPatch(464, 464, new DateTime(2019, 11, 12), () =>
            {
                // Step 467 adds this same column to Asset again. In SQLite, the second ADD COLUMN
                // of the same name raises an error on a database where this step has already
                // succeeded.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Asset ADD ag_mpa_id INT NULL");
            }));

            Patches.Add(new DBPatch(465, 465, new DateTime(2019, 10, 15), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Material ADD FlightLineRadius REAL NULL");
            }));

            Patches.Add(new DBPatch(466, 466, new DateTime(2019, 11, 25), () =>
            {
                // HarvestPeriod is REAL NULL on Material.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Material ADD HarvestPeriod REAL NULL");
            }));

            Patches.Add(new DBPatch(467, 467, new DateTime(2020, 01, 14), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Asset ADD ag_mpa_id INT NULL");
            }));

            Patches.Add(new DBPatch(470, 470, new DateTime(2020, 01, 20), () =>
            {
                // FieldSampleAttribute is created here and refreshed at step 472.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldSampleAttribute>();
            }));

            Patches.Add(new DBPatch(471, 471, new DateTime(2020, 01, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEmailTemplate>();
            }));

            Patches.Add(new DBPatch(472, 472, new DateTime(2020, 02, 7), () =>
            {
                // Since step 470 already created the table, this call finds it present.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldSampleAttribute>();
            }));

            Patches.Add(new DBPatch(473, 473, new DateTime(2020, 02, 27), () =>
            {
                // FieldReportTissueSample is created here and refreshed in the next step.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportTissueSample>();
            }));

            Patches.Add(new DBPatch(474, 474, new DateTime(2020, 03, 10), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FieldReportTissueSample>();
            }));

            Patches.Add(new DBPatch(473, 473, new DateTime(2020, 04, 1), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractAttachment>();
            }));

            Patches.Add(new DBPatch(475, 475, new DateTime(2020, 05, 18), () =>
            {
                // FarmContract had only received ALTER steps before this. Its CreateTable here
                // precedes FarmContractAttachment's second CreateTable.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContract>();
            }));

            Patches.Add(new DBPatch(476, 476, new DateTime(2020, 05, 18), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractAttachment>();
            }));

            Patches.Add(new DBPatch(477, 477, new DateTime(2020, 05, 21), () =>
            {
                // FarmCrop is created here and refreshed at step 491.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCrop>();
            }));

            Patches.Add(new DBPatch(478, 478, new DateTime(2020, 05, 11), () =>
            {
                // FarmMaster gets CreateTable here and again at steps 481 and 487, mixed with
                // ALTERs that add its as_ columns.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmMaster>();
            }));

            Patches.Add(new DBPatch(479, 479, new DateTime(2020, 06, 5), () =>
            {
                // SQLite accepts ALTER TABLE ... DROP COLUMN only from version 3.35 onward. On
                // older engines this statement is rejected.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Asset DROP COLUMN as_sleepTimer");
            }));

            Patches.Add(new DBPatch(480, 480, new DateTime(2020, 06, 18), () =>
            {
                // This removes the PesticideMixCache table created at step 454.
                ApplicationDatabase.DatabaseHelperService.Execute(@"DROP TABLE IF EXISTS PesticideMixCache");
            }));

            Patches.Add(new DBPatch(481, 481, new DateTime(2020, 06, 24), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmMaster>();
            }));

            Patches.Add(new DBPatch(482, 482, new DateTime(2020, 07, 9), () =>
            {
                // PesticideMixCacheData is created after the drop above. It is a separate table
                // from the one removed there.
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCacheData>();
            }));

            Patches.Add(new DBPatch(483, 483, new DateTime(2020, 06, 17), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<PesticideMixCacheDataLoadPingPong>();
            }));

            // The drop and recreate replace the MaterialTimingRestriction layout and discard its
            // rows.
            Patches.Add(new DBPatch(484, 484, new DateTime(2020, 08, 20), @"DROP TABLE IF EXISTS MaterialTimingRestriction;"));

            Patches.Add(new DBPatch(485, 485, new DateTime(2020, 08, 20), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<MaterialTimingRestriction>();
            }));

            Patches.Add(new DBPatch(486, 486, new DateTime(2020, 07, 28), () =>
            {
                // as_enable_weather is added by ALTER here, and FarmMaster is then refreshed by
                // CreateTable at step 487.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_enable_weather INT");
            }));

            Patches.Add(new DBPatch(487, 487, new DateTime(2020, 09, 4), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmMaster>();
            }));

            Patches.Add(new DBPatch(488, 488, new DateTime(2020, 10, 01), () =>
            {
                // BaseMaterial is created here so that the next step has a table to add
                // InvoiceCode to.
                ApplicationDatabase.DatabaseHelperService.CreateTable<BaseMaterial>();
            }));

            Patches.Add(new DBPatch(489, 489, new DateTime(2020, 09, 18), () =>
            {
                // This runs after the step above has created BaseMaterial.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE BaseMaterial ADD InvoiceCode TEXT");
            }));

            Patches.Add(new DBPatch(490, 490, new DateTime(2020, 07, 24), () =>
            {
                // FarmEventGroup is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmEventGroup>();
            }));

            Patches.Add(new DBPatch(491, 491, new DateTime(2020, 12, 02), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCrop>();
            }));

            Patches.Add(new DBPatch(492, 492, new DateTime(2020, 11, 02), () =>
            {
                // This adds another INT column to FarmMaster with no default, so existing farms
                // read null.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_evoapet_read_only INT");
            }));

            Patches.Add(new DBPatch(493, 493, new DateTime(2020, 12, 09), () =>
            {
                // Existing ping-pong rows get a pail quantity of 0 rather than null.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE PesticideMixCacheDataLoadPingPong ADD dlp_pail_quantity REAL DEFAULT 0");
            }));

            Patches.Add(new DBPatch(494, 494, new DateTime(2021, 01, 12), () =>
            {
                // Existing events get a workflow id of 0 rather than null.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmEvent ADD evt_wkf_id BIGINT DEFAULT 0");
            }));

            Patches.Add(new DBPatch(495, 495, new DateTime(2021, 02, 22), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD frm_kitchen_sink_procedures INT");
            }));

            // The number 496 appears in no step.
            Patches.Add(new DBPatch(497, 497, new DateTime(2021, 05, 06), () =>
            {
                // exp_evt_id is BIGINT on OtherExpense.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE OtherExpense ADD exp_evt_id BIGINT");
            }));

            Patches.Add(new DBPatch(498, 498, new DateTime(2021, 04, 26), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractBulkUpdate>();
            }));

            Patches.Add(new DBPatch(499, 499, new DateTime(2021, 05, 19), () =>
            {
                // FarmIntegration is created here and refreshed at step 510.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmIntegration>();
            }));

            Patches.Add(new DBPatch(500, 500, new DateTime(2021, 08, 20), () =>
            {
                // pad_precipitation is REAL on ProductApplicationDetail.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE ProductApplicationDetail ADD pad_precipitation REAL");
            }));

            Patches.Add(new DBPatch(501, 501, new DateTime(2021, 07, 29), () =>
            {
                // fld_crop_rotation is INT, and the next step adds a TEXT border column to
                // FieldDetail.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FieldDetail ADD fld_crop_rotation INT");
            }));

            Patches.Add(new DBPatch(502, 502, new DateTime(2021, 11, 02), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FieldDetail ADD fld_origin_nearest_border TEXT");
            }));

            Patches.Add(new DBPatch(503, 503, new DateTime(2021, 11, 28), () =>
            {
                // as_max_km_inactive is REAL NULL on FarmMaster.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_max_km_inactive REAL NULL");
            }));

            Patches.Add(new DBPatch(504, 504, new DateTime(2022, 01, 10), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_grha_cost_visible INT");
            }));

            Patches.Add(new DBPatch(505, 505, new DateTime(2022, 01, 31), () =>
            {
                // fld_last_chem_remove is REAL NULL on FieldDetail.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FieldDetail ADD fld_last_chem_remove REAL NULL");
            }));

            Patches.Add(new DBPatch(506, 506, new DateTime(2022, 02, 15), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD frm_st_id BIGINT");
            }));

            Patches.Add(new DBPatch(507, 507, new DateTime(2022, 03, 25), () =>
            {
                // InventoryUnitConversion is REAL on Material, with no default.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE Material ADD InventoryUnitConversion REAL");
            }));

            Patches.Add(new DBPatch(508, 508, new DateTime(2022, 04, 20), () =>
            {
                // tsk_frt_id is BIGINT on SessionTask.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE SessionTask ADD tsk_frt_id BIGINT");
            }));

            Patches.Add(new DBPatch(509, 509, new DateTime(2022, 08, 08), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_sync_incomplete_wo INT");
            }));

            Patches.Add(new DBPatch(510, 510, new DateTime(2022, 09, 05), () =>
            {
                // FarmIntegration already exists from step 499, so this CreateTable refreshes it.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmIntegration>();
            }));

            Patches.Add(new DBPatch(511, 511, new DateTime(2022, 09, 09), () =>
            {
                // UOMConversion is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<UOMConversion>();
            }));

            Patches.Add(new DBPatch(512, 512, new DateTime(2022, 09, 09), () =>
            {
                // Steps that call Execute run raw SQL just as the string steps do, so ADD COLUMN
                // here is also one-shot.
                ApplicationDatabase.DatabaseHelperService.Execute(@"alter table FarmContractAttachment add column cca_external_id INTEGER;");
            }));

            Patches.Add(new DBPatch(513, 513, new DateTime(2022, 09, 09), () =>
            {
                // FarmCropEvent and FarmCropNotification are new tables. FarmCropGroup follows at
                // step 519.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCropEvent>();
            }));

            Patches.Add(new DBPatch(514, 514, new DateTime(2022, 09, 09), () =>
            {
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCropNotification>();
            }));

            Patches.Add(new DBPatch(515, 515, new DateTime(2022, 12, 09), () =>
            {
                // fcm_crop_id is BIGINT on FarmCommodity.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmCommodity ADD fcm_crop_id BIGINT");
            }));

            Patches.Add(new DBPatch(516, 516, new DateTime(2022, 09, 21), () =>
            {
                // This adds a second external column to FarmContractAttachment, after
                // cca_external_id from step 512.
                ApplicationDatabase.DatabaseHelperService.Execute(@"alter table FarmContractAttachment add column cca_external_created_utc DATETIME NULL");
            }));

            Patches.Add(new DBPatch(517, 517, new DateTime(2022, 12, 16), () =>
            {
                // as_external_managed is BIT NULL, which SQLite stores with NUMERIC affinity.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE AssetSettings ADD as_external_managed bit NULL");
            }));

            Patches.Add(new DBPatch(518, 518, new DateTime(2023, 01, 31), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_request_frt_id INT");
            }));

            Patches.Add(new DBPatch(519, 519, new DateTime(2023, 02, 03), () =>
            {
                // FarmCropGroup is a new table.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmCropGroup>();
            }));

            Patches.Add(new DBPatch(520, 520, new DateTime(2023, 03, 16), () =>
            {
                // CropGroup is TEXT on the CropType table created at step 393.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE CropType ADD CropGroup TEXT");
            }));
            Patches.Add(new DBPatch(521, 521, new DateTime(2023, 04, 03), () =>
            {
                // FarmContract gains three external columns in three steps: comment TEXT, priority
                // INT and created time DATETIME.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmContract ADD fcn_category_comment TEXT");
            }));
            Patches.Add(new DBPatch(522, 522, new DateTime(2023, 04, 13), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmContract ADD fcn_external_priority INT");
            }));
            Patches.Add(new DBPatch(523, 523, new DateTime(2023, 04, 17), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmContract ADD fcn_external_created_utc DATETIME");
            }));
            Patches.Add(new DBPatch(524, 524, new DateTime(2023, 05, 03), () =>
            {
                // Existing allocations start with a planned area of 0.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FieldAllocation ADD fal_planned_area REAL DEFAULT 0");
            }));

            Patches.Add(new DBPatch(525, 525, new DateTime(2023, 05, 08), () =>
            {
                // FarmContractFertilizerNutrient already exists from step 390, so this call
                // refreshes it.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FarmContractFertilizerNutrient>();
            }));

            Patches.Add(new DBPatch(526, 526, new DateTime(2023, 03, 20), () =>
            {
                // No step in this list creates AssetRecommendationKnowledgeBase. This ALTER needs
                // that table to exist already on the database.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE AssetRecommendationKnowledgeBase ADD as_skip_grha BIT NULL");
            }));
            Patches.Add(new DBPatch(527, 527, new DateTime(2023, 05, 08), () =>
            {
                // fsc_external_updated_utc goes on the FieldScouting table created at step 129.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FieldScouting ADD fsc_external_updated_utc DATETIME");
            }));
            Patches.Add(new DBPatch(528, 528, new DateTime(2023, 06, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmMaster ADD as_fusion INT");
            }));
            Patches.Add(new DBPatch(529, 529, new DateTime(2023, 09, 21), () =>
            {
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE AssetSettings ADD as_smooth INT");
            }));
            Patches.Add(new DBPatch(530, 530, new DateTime(2023, 06, 22), () =>
            {
                // FutureProduct is created here, one step before FarmContract gains fcn_fpr_id.
                ApplicationDatabase.DatabaseHelperService.CreateTable<FutureProduct>();
            }));

            Patches.Add(new DBPatch(531, 531, new DateTime(2023, 07, 21), () =>
            {
                // fcn_fpr_id is INT with no default, so existing contracts read null.
                ApplicationDatabase.DatabaseHelperService.Execute(@"ALTER TABLE FarmContract ADD fcn_fpr_id INT");
            }));
        }
    }
}
