/*
 * Upgrades the local SQLite farm database one build at a time, each static method tagged with a
 * Build number. Steps fall into a few kinds: creating tables from data-model types, adding columns
 * through AddColumnIfNotPresent, resetting a table's SysSyncPoint row version after its shape
 * changes, and rebuilding a table or view under a new definition. PatchV75 and PatchV161 also
 * rewrite existing data: one moves document files and migrates their rows, the other edits stored
 * unit strings. Every step goes through the shared Database.Instance, and within a method the
 * order matters: a column is added before its sync point is reset, and a renamed table is copied
 * before it is dropped.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.DatabaseViews;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using LinkOS.Plugin.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SQLite.Net;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Mitevex.Core.DatabasePatches {
    public static partial class FarmDBPatches {
        /// <summary>
        /// Version 65
        /// </summary>
        [Build(65)]
        public static void PatchV65() {
            // Checking for the table first means running this patch on a database that already has
            // the table does not attempt a second create.
            if (!Database.Instance.DoesTableExist("FarmFileFarmBin")) {
                Database.Instance.CreateTable(typeof(FarmFileFarmBin));
            }
            if (!Database.Instance.DoesTableExist("FarmFileFarmBinDetails")) {
                Database.Instance.CreateTable(typeof(FarmFileFarmBinDetails));
            }
        }
        /// <summary>
        /// Version 66
        /// </summary>
        [Build(66)]
        public static void PatchV66() {
            // These nine creates have no existence check; PatchV74 issues the same list in the
            // same order.
            Database.Instance.CreateTable(typeof(CropRootstock));
            Database.Instance.CreateTable(typeof(CropVarietyClone));
            Database.Instance.CreateTable(typeof(ObservationType));
            Database.Instance.CreateTable(typeof(ObservationTypeCrop));
            Database.Instance.CreateTable(typeof(ObservationTypeOption));
            Database.Instance.CreateTable(typeof(ObservationResponse));
            Database.Instance.CreateTable(typeof(PermanentCrop));
            Database.Instance.CreateTable(typeof(PermanentCropBinTransaction));
            Database.Instance.CreateTable(typeof(PermanentCropFarmFile));
        }
        /// <summary>
        /// Version 67
        /// </summary>
        [Build(67)]
        public static void PatchV67() {
            // Both settings columns are REAL and pass "0.3" as the last argument, where the
            // nullable columns in later patches pass null.
            Database.Instance.AddColumnIfNotPresent("ApplicationSettings", "GpsDetection", "REAL", "0.3");
            Database.Instance.AddColumnIfNotPresent("ApplicationSettings", "DistanceDetection", "REAL", "0.3");
        }
        /// <summary>
        /// Version 72
        /// </summary>
        [Build(72)]
        public static void PatchV72() {
            // AddColumnIfNotPresent skips a column that already exists, so these four calls can be
            // repeated without changing an upgraded table.
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_cf_rei_unit_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_cf_phi_unit_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_rei_value", "DOUBLE PRECISION NULL", null);
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_phi_value", "DOUBLE PRECISION NULL", null);
            if (!Database.Instance.DoesTableExist("MaterialTimingRestriction")) {
                Database.Instance.CreateTable(typeof(MaterialTimingRestriction));
            }
        }
        /// <summary>
        /// Version 73
        /// </summary>
        [Build(73)]
        public static void PatchV73() {
            // Repeats PatchV72 step for step; since every step here is conditional, a database
            // that already ran PatchV72 comes out of this method unchanged.
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_cf_rei_unit_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_cf_phi_unit_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_rei_value", "DOUBLE PRECISION NULL", null);
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_phi_value", "DOUBLE PRECISION NULL", null);
            if (!Database.Instance.DoesTableExist("MaterialTimingRestriction")) {
                Database.Instance.CreateTable(typeof(MaterialTimingRestriction));
            }
        }
        /// <summary>
        /// Version 74
        /// </summary>
        [Build(74)]
        public static void PatchV74() {
            // Same nine tables, same order, and still no existence checks, as in PatchV66.
            Database.Instance.CreateTable(typeof(CropRootstock));
            Database.Instance.CreateTable(typeof(CropVarietyClone));
            Database.Instance.CreateTable(typeof(ObservationType));
            Database.Instance.CreateTable(typeof(ObservationTypeCrop));
            Database.Instance.CreateTable(typeof(ObservationTypeOption));
            Database.Instance.CreateTable(typeof(ObservationResponse));
            Database.Instance.CreateTable(typeof(PermanentCrop));
            Database.Instance.CreateTable(typeof(PermanentCropBinTransaction));
            Database.Instance.CreateTable(typeof(PermanentCropFarmFile));
        }
        /// <summary>
        /// Version 75
        /// </summary>
        [Build(75)]
        public static void PatchV75() {
            // FarmFileDetails must exist before the migrated rows below are inserted into it.
            if (!Database.Instance.DoesTableExist("FarmFileDetails")) {
                Database.Instance.CreateTable(typeof(FarmFileDetails));
            }
            // All rows come from the old per-bin detail table, which this method drops at the end,
            // so they must be read before the drop.
            var documentRows = FarmFileFarmBinDetails.GetDocuments();
            IStorageDocumentManager fileManager = ServiceLocator.Resolve<IStorageDocumentManager>();
            // Only rows marked Downloaded have a file on the device to move; the rest still get a
            // FarmFileDetails row below but no file move.
            foreach (var dr in documentRows.Where(x => x.Downloaded)) {
                // The new on-disk name is built from the file id and extension instead of the
                // stored FileName.
                var fileName = FileNameHelper.FileUrlToUniqueName(dr.FileId, dr.Extension);
                // The old location is nested under the bin id and uses the stored FileName; the
                // new one is nested under the row's Folder and uses the generated name. Both sit
                // under the account's documents directory for the same farm.
                var src = $"{ViewModelBag.PhoneDatabaseDir}Data/{ViewModelBag.AccountName}/documents/{dr.FarmId}/{dr.BinId}/{dr.FileName}";
                var dest = $"{ViewModelBag.PhoneDatabaseDir}Data/{ViewModelBag.AccountName}/documents/{dr.FarmId}/{dr.Folder}/{fileName}";
                fileManager.Move(src, dest);
            }

            // Ids are numbered in the order the rows come back, starting at 1: three document rows
            // become Ids 1, 2 and 3.
            int index = 1;
            var dList = (from d in documentRows
                         select new FarmFileDetails() {
                             // The post-increment hands the current value to Id and then advances
                             // the counter for the next row.
                             Id = index++,
                             FileName = d.FileName,
                             Desription = d.Description,
                             Extension = d.Extension,
                             Folder = d.Folder,
                             VersionNumber = d.VersionNumber
                         }).ToList();

            // Rows are inserted one at a time; every document row is migrated, downloaded or not.
            foreach (var item in dList) {
                item.Insert();
            }

            // The old table is removed last, after its files have been moved and its rows copied
            // into FarmFileDetails.
            if (Database.Instance.DoesTableExist("FarmFileFarmBinDetails")) {
                Database.Instance.Execute("Drop table FarmFileFarmBinDetails");
            }
        }
        /// <summary>
        /// Version 76
        /// </summary>
        [Build(76)]
        public static void PatchV76() {
            // Each tank-mix table is created only if absent, so the two checks are independent of
            // each other.
            if (!Database.Instance.DoesTableExist("TankMix")) {
                Database.Instance.CreateTable(typeof(TankMix));
            }
            if (!Database.Instance.DoesTableExist("TankMixIngredient")) {
                Database.Instance.CreateTable(typeof(TankMixIngredient));
            }
        }
        /// <summary>
        /// Version 78
        /// </summary>
        [Build(78)]
        public static void PatchV78() {
            // Neither FarmBinTransaction column gets a sync-point reset here; PatchV84 resets that
            // table's sync point later.
            Database.Instance.AddColumnIfNotPresent("FarmBinTransaction", "fbt_map_color", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinTransaction", "fbt_end_date", "DATETIME NULL", null);
        }
        /// <summary>
        /// Version 81
        /// </summary>
        [Build(81)]
        public static void PatchV81() {
            // Add column to apply currency on grower level.
            Database.Instance.AddColumnIfNotPresent("FarmMaster", "frm_currency_code", "TEXT NULL", null);
            // Overwrites the stored row version of this table's sync point (rows with syn_type
            // 'T') with an eight-byte zero blob; the same statement follows most column additions
            // below, for the table just altered.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmMaster');");
        }
        /// <summary>
        /// Version 82
        /// </summary>
        [Build(82)]
        public static void PatchV82() {

            // The three crop pest tables are each checked and created on their own.
            if (!Database.Instance.DoesTableExist("CropDisease")) {
                Database.Instance.CreateTable(typeof(CropDisease));
            }
            if (!Database.Instance.DoesTableExist("CropInsect")) {
                Database.Instance.CreateTable(typeof(CropInsect));
            }
            if (!Database.Instance.DoesTableExist("CropNematode")) {
                Database.Instance.CreateTable(typeof(CropNematode));
            }
        }

        /// <summary>
        /// Version 84
        /// </summary>
        [Build(84)]
        public static void PatchV84() {
            // The pallet count column is added first, then that table's sync point is reset.
            Database.Instance.AddColumnIfNotPresent("FarmBinTransaction", "fbt_num_pallets", "INT NULL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmBinTransaction');");
        }

        /// <summary>
        /// Version 85
        /// </summary>
        [Build(85)]
        public static void PatchV85() {
            // Only FieldReportQuestion gets a sync-point reset in this patch; the FarmFile column
            // added next does not.
            Database.Instance.AddColumnIfNotPresent("FieldReportQuestion", "fqu_settings", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FieldReportQuestion');");

            Database.Instance.AddColumnIfNotPresent("FarmFile", "fil_fqu_id", "INT NULL", null);
        }

        /// <summary>
        /// Version 88
        /// </summary>
        [Build(88)]
        public static void PatchV88() {
            // Creates MaterialTimingRestriction without the existence check used for the same
            // table in PatchV72 and PatchV73.
            Database.Instance.CreateTable(typeof(MaterialTimingRestriction));
        }

        /// <summary>
        /// Version 90
        /// </summary>
        [Build(90)]
        public static void PatchV90() {
            // A nullable REAL column, with its table's sync point reset right after.
            Database.Instance.AddColumnIfNotPresent("FieldReport", "frp_row_closure_percent", "REAL NULL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FieldReport');");
        }

        /// <summary>
        /// Version 92
        /// </summary>
        [Build(92)]
        public static void PatchV92() {
            // A nullable INT column on SessionTask, followed by the reset for that table.
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_login_id", "INT NULL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('SessionTask');");
        }

        /// <summary>
        /// Version 100
        /// </summary>
        [Build(100)]
        public static void PatchV100() {
            //Reset PesticideRateUnit to send from backend
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('PesticideRateUnit');");

            //Reset ApplicationUnitsOfMeasure to send from backend
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ApplicationUnitsOfMeasure');");
        }

        /// <summary>
        /// Version 110
        /// </summary>
        [Build(110)]
        public static void PatchV110() {
            // Removes every row from SysDataTrigger, with no filter.
            Database.Instance.Execute("delete from SysDataTrigger");
        }

        /// <summary>
        /// Version 114
        /// </summary>
        [Build(114)]
        public static void PatchV114() {
            // The price unit column is TEXT with no value passed; the sync reset for the table
            // follows.
            Database.Instance.AddColumnIfNotPresent("ActualApplicationProduct", "aap_price_unit", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ActualApplicationProduct');");
        }

        /// Version 141
        [Build(141)]
        public static void PatchV141() {
            // The NOT NULL column is paired with "0", while the nullable TEXT column on
            // FarmBinTransaction passes null.
            Database.Instance.AddColumnIfNotPresent("CropGrade", "cgd_generation", "BOOL NOT NULL", "0");
            Database.Instance.AddColumnIfNotPresent("FarmBinTransaction", "fbt_generation", "TEXT", null);

            // Two separate resets, one per table altered above, in the same order as the column
            // additions.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('CropGrade');");
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmBinTransaction');");
        }

        [Build(143)]
        public static void PatchV143() {
            // Creates the CompanyView type from the DatabaseViews namespace through the same
            // CreateTable call used for tables.
            Database.Instance.CreateTable(typeof(CompanyView));
        }

        [Build(145)]
        public static void PatchV145() {
            // Two columns on two observation tables, then one sync-point reset for each of those
            // tables.
            Database.Instance.AddColumnIfNotPresent("ObservationResponse", "obr_expiry_date", "DATETIME NULL", null);
            Database.Instance.AddColumnIfNotPresent("ObservationType", "obt_multiple ", "BOOL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationResponse');");
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationType');");
        }

        [Build(146)]
        public static void PatchV146() {
            //Create view FarmBinCurrentInventoryView to fix bin transaction history
            Database.Instance.Execute("DROP VIEW IF EXISTS FarmBinCurrentInventoryView");
            // Dropping with IF EXISTS first lets this recreate the view from ViewCreateString
            // whether or not an older definition is present.
            Database.Instance.Execute(FarmBinCurrentInventoryView.ViewCreateString);
        }

        [Build(147)]
        public static void PatchV147() {
            //Create view FarmBinCurrentInventoryView to fix bin transaction history
            Database.Instance.Execute("DROP VIEW IF EXISTS FarmBinCurrentInventoryView");
            // Runs the same drop-and-recreate as PatchV146, so the view ends up matching the
            // current ViewCreateString either way.
            Database.Instance.Execute(FarmBinCurrentInventoryView.ViewCreateString);
        }

        [Build(149)]
        public static void PatchV149() {
            //Changing the primary key of the table

            Database.Instance.Execute("ALTER TABLE FieldContractStatus RENAME TO OldFieldContractStatus");
            // The rename frees the table name so CreateTable can build a fresh table from the
            // current model definition; the old rows stay in OldFieldContractStatus until copied.
            Database.Instance.CreateTable(typeof(FieldContractStatus));
            // The copy names its seven columns on both sides, so only those carry over into the
            // new table.
            Database.Instance.Execute("insert into FieldContractStatus(sys_row_id, sys_row_version, cts_id, cts_cmp_id, cts_name, cts_allow_contracting, cts_deleted)" +
                "\n                    select sys_row_id, sys_row_version, cts_id, cts_cmp_id, cts_name, cts_allow_contracting, cts_deleted from OldFieldContractStatus");
            // The old table is dropped only after the copy; if an earlier step fails, the data
            // remains under OldFieldContractStatus.
            Database.Instance.Execute("DROP TABLE IF EXISTS OldFieldContractStatus;");
        }

        [Build(150)]
        public static void PatchV150() {
            // Two ObservationType columns are added, then one sync-point reset covers both.
            Database.Instance.AddColumnIfNotPresent("ObservationType", "obt_cft_id ", "BOOL", null);
            Database.Instance.AddColumnIfNotPresent("ObservationType", "obt_settings ", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationType');");

            // Eight collection-form tables are created here with no existence checks.
            Database.Instance.CreateTable(typeof(CollectionForm));
            Database.Instance.CreateTable(typeof(CollectionFormAnswer));
            Database.Instance.CreateTable(typeof(PermanentCropCollectionForm));
            Database.Instance.CreateTable(typeof(CollectionFormType));
            Database.Instance.CreateTable(typeof(CollectionQuestionType));
            Database.Instance.CreateTable(typeof(CollectionQuestionGroup));
            Database.Instance.CreateTable(typeof(CollectionQuestion));
            Database.Instance.CreateTable(typeof(CollectionQuestionOption));
        }

        [Build(151)]
        public static void PatchV151() {
            // Both Session columns are added for every database; only the sync-point reset below
            // is conditional.
            Database.Instance.AddColumnIfNotPresent("Session", "ssn_fgf_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("Session", "ssn_fzn_id", "INT NULL", null);

            // Selects the FarmMaster rows whose frm_cmp_id equals the integer value of
            // OrganizationType.Chemicals.
            var chemicals = FarmMaster.GetAll().Where(x => x.frm_cmp_id == ((int)OrganizationType.Chemicals)).Select(x => x).ToList();
            // With no such rows the Session sync point keeps its current row version; with one or
            // more it is reset once.
            if (chemicals.Count > 0) {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Session');");
            }
        }

        [Build(153)]
        public static void PatchV153() {
            Database.Instance.AddColumnIfNotPresent("FarmContract", "fcn_type", "INT", "0");
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmContract');");
        }

        [Build(154)]
        public static void PatchV154() {
            Database.Instance.AddColumnIfNotPresent("FieldDetail", "fld_cf_gc_id", "BIGINT NULL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FieldDetail');");
        }

        [Build(155)]
        public static void PatchV155() {
            Database.Instance.AddColumnIfNotPresent("ObservationTypeOption", "obo_deleted", "BOOL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationTypeOption');");
        }

        [Build(159)]
        public static void PatchV159() {
            Database.Instance.AddColumnIfNotPresent("GrowerFarm", "gfm_is_retired", "BOOL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('GrowerFarm');");
        }

        [Build(161)]
        public static void PatchV161() {
            // Loads every pesticide application so their unit strings can be inspected in memory.
            var allApplications = PesticideApplication.GetAll();

            // Null is passed as the argument; the result is used below only through Contains on an
            // application's pta_snm_id value.
            var allInvertedMaterials = MaterialViewModel.GetMaterialsWithInvertedRates(null);

            // Applications with no pta_snm_id are skipped before the Contains check.
            var applicationMaterials = allApplications.Where(x =>
                x.pta_snm_id.HasValue
                && allInvertedMaterials.Contains(x.pta_snm_id.Value));
            var updated = new List<PesticideApplication>();
            foreach (var application in applicationMaterials) {
                // Only unit strings that ProductRate.IsUnitPerArea accepts are considered; others
                // are left out of the update.
                if (ProductRate.IsUnitPerArea(application.pta_units)) {
                    // Splitting on '/' gives the two sides of the rate, e.g. "gal/ac" becomes
                    // ["gal", "ac"].
                    var isUnitPerArea = application.pta_units.Split('/');
                    if (isUnitPerArea.Length == 2) {
                        // Swaps the two sides, so "gal/ac" is stored as "ac/gal". A string with
                        // more than one '/' splits into more than two parts and keeps its value.
                        application.pta_units = string.Format("{0}/{1}", isUnitPerArea[1], isUnitPerArea[0]);
                    }
                    // An accepted application joins the update list whether or not its string was
                    // swapped.
                    updated.Add(application);
                }
            }
            // UpdateAll is called only when at least one application was collected.
            if (updated != null && updated.Count > 0) {
                // ConvertAll turns the list into IDataModel items so the whole set goes to
                // UpdateAll in a single call.
                Database.Instance.UpdateAll(updated.ConvertAll<IDataModel>(x => x));
            }
        }

        [Build(163)]
        public static void PatchV163() {
            // The material type column on PesticideType is added before that table's sync point is
            // reset.
            Database.Instance.AddColumnIfNotPresent("PesticideType", "psl_cf_material_type_id", "INT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('PesticideType');");
        }

        [Build(169)]
        public static void PatchV169() {
            // The group table is created first, then the group-related columns are added to
            // ObservationTypeCrop and ObservationType.
            Database.Instance.CreateTable(typeof(ObservationTypeGroup));
            Database.Instance.AddColumnIfNotPresent("ObservationTypeCrop", "obc_cmp_id", "INT", null);

            Database.Instance.AddColumnIfNotPresent("ObservationType", "obt_obg_id", "INT", null);
            Database.Instance.AddColumnIfNotPresent("ObservationType", "obt_cmp_id", "INT", null);

            // One reset per altered table; the new ObservationTypeGroup table gets no sync-point
            // statement here.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationTypeCrop');");
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationType');");
        }

        [Build(173)]
        public static void PatchV173() {
            // Adds a second group column to ObservationTypeCrop and resets its sync point again,
            // as PatchV169 did.
            Database.Instance.AddColumnIfNotPresent("ObservationTypeCrop", "obc_obg_id", "INT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ObservationTypeCrop');");
        }

        [Build(170)]
        public static void PatchV170() {
            // This method carries Build(170) although it follows the Build(173) method in the
            // file.
            Database.Instance.CreateTable(typeof(MaterialFormUnitOfMeasure));
        }

        [Build(174)]
        public static void PatchV174() {
            // The settings column is BOOL and passes "FALSE" as its last argument.
            Database.Instance.AddColumnIfNotPresent("ApplicationSettings", "IsExternalReceiverEnabled", "BOOL", "FALSE");
        }

        [Build(175)]
        public static void PatchV175() {
            // The Material column is added, then the Material sync point is reset.
            Database.Instance.AddColumnIfNotPresent("Material", "SubCropName", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Material');");
        }

        [Build(177)]
        public static void PatchV177() {
            // The four location and color columns on FieldReportInsect are added with no
            // sync-point reset; the next three patches do the same for disease, nematode and weed
            // reports.
            Database.Instance.AddColumnIfNotPresent("FieldReportInsect", "ins_latitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportInsect", "ins_longitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportInsect", "ins_elevation", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportInsect", "ins_color", "TEXT", null);
        }

        [Build(178)]
        public static void PatchV178() {
            Database.Instance.AddColumnIfNotPresent("FieldReportDisease", "dis_latitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportDisease", "dis_longitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportDisease", "dis_elevation", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportDisease", "dis_color", "TEXT", null);
        }

        [Build(179)]
        public static void PatchV179() {
            Database.Instance.AddColumnIfNotPresent("FieldReportNematode", "nem_latitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportNematode", "nem_longitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportNematode", "nem_elevation", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportNematode", "nem_color", "TEXT", null);
        }

        [Build(180)]
        public static void PatchV180() {
            Database.Instance.AddColumnIfNotPresent("FieldReportWeed", "wed_latitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportWeed", "wed_longitude", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportWeed", "wed_elevation", "DOUBLE NULL", null);
            Database.Instance.AddColumnIfNotPresent("FieldReportWeed", "wed_color", "TEXT", null);
        }

        [Build(183)]
        public static void PatchV183() {
            // Same rename, create, copy and drop order as PatchV149, here for OperationType,
            // followed by a sync-point reset for the rebuilt table.
            Database.Instance.Execute("ALTER TABLE OperationType RENAME TO OldOperationType");
            Database.Instance.CreateTable(typeof(OperationType));
            // Six columns are copied by name from the renamed table into the newly created one.
            Database.Instance.Execute("insert into OperationType(sys_row_id, sys_row_version, ID, Name, IconURL, Filter)" +
                " select sys_row_id, sys_row_version, ID, Name, IconURL, Filter from OldOperationType");
            Database.Instance.Execute("DROP TABLE IF EXISTS OldOperationType;");
            // The reset runs only after the old table is dropped and the rows are in the new
            // OperationType.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('OperationType');");
        }

        [Build(187)]
        public static void PatchV187() {
            // The two commodity tables are created in sequence with no existence checks.
            Database.Instance.CreateTable(typeof(MasterCommodity));
            Database.Instance.CreateTable(typeof(OrganizationCommodity));
        }

        [Build(190)]
        public static void PatchV190() {
            // The mix order column on SessionMaterial is nullable INT; that table's sync point is
            // reset afterwards.
            Database.Instance.AddColumnIfNotPresent("SessionMaterial", "snm_mix_order", "INT NULL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('SessionMaterial');");
        }

        [Build(194)]
        public static void PatchV194() {
            Database.Instance.CreateTable(typeof(SubOperationType));
        }


        [Build(195)]
        public static void PatchV195() {
            // The area column is added to FarmBinTransaction with no sync-point reset.
            Database.Instance.AddColumnIfNotPresent("FarmBinTransaction", "fbt_area", "DECIMAL NULL", null);
        }

        [Build(197)]
        public static void PatchV197() {
            Database.Instance.CreateTable(typeof(FieldPlan));
        }

        [Build(201)]
        public static void PatchV201() {
            Database.Instance.CreateTable(typeof(OtherExpenseCategory));
        }

        [Build(202)]
        public static void PatchV202() {
            // The tag id column on SeedDetail is TEXT, followed by the reset for that table.
            Database.Instance.AddColumnIfNotPresent("SeedDetail", "sed_tagid", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('SeedDetail');");
        }

        [Build(204)]
        public static void PatchV204() {
            // A NOT NULL BOOL column is paired with "0", as in PatchV141; no sync-point reset
            // follows.
            Database.Instance.AddColumnIfNotPresent("ProductApplicationDetail", "pad_hide_from_product_selection", "BOOL NOT NULL", "0");
        }

        [Build(212)]
        public static void PatchV212() {
            // The unit-of-measure column on FarmExpense is nullable INT, and the table's sync
            // point is reset next.
            Database.Instance.AddColumnIfNotPresent("FarmExpense", "fex_quantity_uofm_id", "INT NULL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmExpense');");
        }

        [Build(214)]
        public static void PatchV214() {
            // Creates five language tables for collection questions, options, groups and
            // observation types, with no existence checks.
            Database.Instance.CreateTable(typeof(CollectionQuestionLanguage));
            Database.Instance.CreateTable(typeof(CollectionQuestionOptionLanguage));
            Database.Instance.CreateTable(typeof(ObservationTypeLanguage));
            Database.Instance.CreateTable(typeof(ObservationTypeOptionLanguage));
            Database.Instance.CreateTable(typeof(CollectionQuestionGroupLanguage));
        }

    }
}
