/*
 * Applies one-off schema changes to the local SQLite database reached through Database.Instance,
 * with one public static method per change. Most steps do one of three things: create a table from
 * a model class, add a column only when it is missing, or drop and rebuild a table. Steps that
 * change a table's rows then reset that table's 'T' SysSyncPoint row version to eight zero bytes,
 * so its sync position starts over. Rebuilds that keep data first read or rename the old table,
 * then create the new one, copy the rows across and drop the old one. The methods share no state
 * and never call each other, so the caller decides their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Mitevex.Core.DatabaseViews;

namespace Mitevex.Core.DatabasePatches
{
    /// <summary>
    /// The idea is simple.  Apply dynamic changes to the database through a Patching methodology.
    /// </summary>
    public static partial class FarmDBPatches
    {
        /// <summary>
        /// refresh material
        /// </summary>
        public static void RefreshMaterial()
        {
            // This read must come before the drop below. The rows GetUnsyncedMaterails returns are
            // held in memory and re-inserted into the rebuilt table at the end; reading them after
            // the drop would find nothing.
            List<Material> materials = Material.GetUnsyncedMaterails();

            // Dropping and recreating gives Material exactly the columns its model class now
            // declares. Every local row not held in materials is discarded.
            Database.Instance.Execute("DROP TABLE IF EXISTS Material;", new object[] { });
            Database.Instance.CreateTable<Material>();

            // Zeroing the row version of Material's 'T' sync point means the stored sync position
            // no longer points past rows that were just dropped. The same statement recurs below
            // for other tables.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Material');", new object[] { });

            //as we are creating the table again, no conflict should be present.
            Database.Instance.Execute("delete from SysDataEvent where evt_table = 'Material';", new object[] { });

            // GetUnsyncedMaterails may hand back null, and then nothing is re-inserted; an empty
            // list has the same result.
            if (materials != null)
            {
                foreach (Material item in materials)
                {
                    // Each saved row goes back through Material.Insert one at a time. This happens
                    // after the table, its sync point and its SysDataEvent rows were reset, so
                    // those resets do not touch the re-inserted rows.
                    item.Insert();
                }
            }
        }

        /// <summary>
        /// refresh UnitOfMeasure
        /// </summary>
        public static void RefreshUnitOfMeasure()
        {
            // Unlike RefreshMaterial, nothing is kept across this rebuild: all local UnitOfMeasure
            // rows are discarded, the table is rebuilt from its class, and its sync point is
            // zeroed.
            Database.Instance.Execute("DROP TABLE IF EXISTS UnitOfMeasure;", new object[] { });
            Database.Instance.CreateTable<UnitOfMeasure>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('UnitOfMeasure');", new object[] { });
        }

        /// <summary>
        /// refresh OperationType in FarmApp
        /// </summary>
        public static void RefreshOperationTypeInFarmApp()
        {
            // RefreshOperationTypes and RefreshOperationTypesV2 further down repeat this drop,
            // recreate and reset exactly. Running any of them again just repeats the rebuild.
            Database.Instance.Execute("DROP TABLE IF EXISTS OperationType;", new object[] { });
            Database.Instance.CreateTable<OperationType>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('OperationType');", new object[] { });
        }

        //R-2750 - created guidance pattern
        public static void CreateGuidancePattern()
        {
            // CreateTable builds the table from the GuidancePattern class. Like the other plain
            // create steps, it has no DoesTableExist guard, so an existing table is handled
            // however CreateTable handles it.
            Database.Instance.CreateTable<GuidancePattern>();
        }

        public static void CreateLandmark()
        {
            Database.Instance.CreateTable<Landmark>();
        }

        public static void CreateField()
        {
            Database.Instance.CreateTable<Field>();
        }

        //add IsDeleted flag to GuidancePattern and Landmark tables for soft delete
        /// <summary>
        /// add GuidancePattern Is Deleted persistence field 
        /// </summary>
        public static void AddGuidancePatternIsDeleteField()
        {
            // AddColumnIfNotPresent checks the table first, so a repeated run leaves an existing
            // IsDeleted column alone. Every call of it in this file passes null as the last
            // argument.
            Database.Instance.AddColumnIfNotPresent("GuidancePattern", "IsDeleted", "BOOL", null);
        }

        /// <summary>
        /// add Landmark Is Deleted persistence field 
        /// </summary>
        public static void AddLandmarkIsDeleteField()
        {
            Database.Instance.AddColumnIfNotPresent("Landmark", "IsDeleted", "BOOL", null);
        }

        //2017-1-6 to create the AssetSyncSetting table to maintain the Auto Sync states between the Phone and the Tablet
        /// <summary>
        /// create asset sync settings table 
        /// </summary>
        public static void CreateAssetSyncSetting()
        {
            Database.Instance.CreateTable<AssetSyncSettings>();
        }

        //2017-1-10  Farm Contact Unit Cost
        /// <summary>
        /// add fcn_unit_cost persistence field 
        /// </summary>
        public static void AddFarmContactUnitCost()
        {
            // No sync-point reset follows this column add, so FarmContact keeps its current sync
            // position.
            Database.Instance.AddColumnIfNotPresent("FarmContact", "fcn_unit_cost", "REAL", null);
        }

        //2017-1-5: to create the FarmImplement Table
        //2017-2-6: add Asset Table
        //2017-3-18  add GrowerFarm table
        public static void CreateFarmImplement()
        {
            Database.Instance.CreateTable<FarmImplement>();
        }
        public static void CreateAsset()
        {
            Database.Instance.CreateTable<Asset>();
        }
        public static void CreateGrowerFarm()
        {
            Database.Instance.CreateTable<GrowerFarm>();
        }
        //2017-3-27  add client table
        public static void CreateClient()
        {
            Database.Instance.CreateTable<Client>();
        }

        //2017-2-15: to create the Asset and FarmImplement Table in the database
        /// <summary>
        /// recreated asset and implement table 
        /// </summary>
        public static void RecreateAssetFarmImplementTable()
        {
            // Despite the name, no table is dropped or created here. Only the 'T' sync points of
            // FarmImplement, Asset and GrowerFarm are zeroed, all three in one statement through
            // the in list.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmImplement', 'Asset', 'GrowerFarm');", new object[] { });
        }

        //2017-2-15  SessionGuidancePattern Table
        /// <summary>
        /// create session guidance pattern
        /// </summary>
        public static void CreateSessionGuidancePattern()
        {
            Database.Instance.CreateTable<SessionGuidancePattern>();
        }

        /// <summary>
        /// add field external update utc persistence field 
        /// </summary>
        public static void AddFieldExternalUpdateUtc()
        {
            // ExternalUpdateUtc is added to Field as DATETIME, while the GuidancePattern and
            // Landmark steps below pass "DATETIME NULL".
            Database.Instance.AddColumnIfNotPresent("Field", "ExternalUpdateUtc", "DATETIME", null);
        }

        /// <summary>
        /// create asset sync activity table 
        /// </summary>
        public static void CreateAssetSyncActivity()
        {
            Database.Instance.CreateTable<AssetSyncActivity>();
        }

        //2017-3-24 add field origin
        /// <summary>
        /// add origin persistence field 
        /// </summary>
        public static void AddFlakeKeyOrigin()
        {
            // Both Origin and ExternalStorageKey, in the next method, go onto the Field table,
            // whatever the method names say.
            Database.Instance.AddColumnIfNotPresent("Field", "Origin", "TEXT", null);
        }

        /// <summary>
        /// add ExternalStorageKey persistence field 
        /// </summary>
        public static void AddFlakeKeyExternalStorageKey()
        {
            Database.Instance.AddColumnIfNotPresent("Field", "ExternalStorageKey", "TEXT", null);
        }

        /// <summary>
        /// add GuidancePattern Field Object ExternalUpdateUtc field
        /// </summary>
        public static void AddGuidancePatternExternalUpdateUtc()
        {
            Database.Instance.AddColumnIfNotPresent("GuidancePattern", "ExternalUpdateUtc", "DATETIME NULL", null);
        }

        //2017-5-5 Add FarmMaster Table Auto Sync boolean
        /// <summary>
        /// AddFarmMasterEnableAutoSync
        /// </summary>
        public static void AddFarmMasterEnableAutoSync()
        {
            // This is a plain ALTER TABLE, not AddColumnIfNotPresent, so it expects
            // frm_auto_sync_enabled to be absent; SQLite rejects adding a column that already
            // exists. The sync reset below runs only once this statement returns normally.
            Database.Instance.Execute("ALTER TABLE FarmMaster ADD frm_auto_sync_enabled BOOL", new object[] { });
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmMaster');", new object[] { });
        }

        /// <summary>
        /// add Landmark Field Object ExternalUpdateUtc field
        /// </summary>
        public static void AddLandmarkExternalUpdateUtc()
        {
            Database.Instance.AddColumnIfNotPresent("Landmark", "ExternalUpdateUtc", "DATETIME NULL", null);
        }

        //2017-5-9 to rename the ContactTimeTracker table
        /// <summary>
        /// rename ContactTimeTracker table 
        /// </summary>
        public static void RenameContactTimeTrackerForFarmApp()
        {
            // The three new tables are created without a guard, and the copy below assumes
            // ContactTimeTracker exists. The later RenameContactTimeTrackerAgain method repeats
            // these steps behind DoesTableExist checks.
            Database.Instance.CreateTable<TimeTrackerItem>();
            Database.Instance.CreateTable<TimeTrackerCategory>();
            Database.Instance.CreateTable<TimeTrackerComment>();

            // Copies each ContactTimeTracker row into TimeTrackerItem. Each ctr_ column maps to
            // the tti_ column with the same suffix, for example ctr_start_gps_lat to
            // tti_start_gps_lat, and sys_row_id and sys_row_version carry over unchanged.
            // TimeTrackerCategory and TimeTrackerComment receive no rows.
            Database.Instance.Execute("insert into TimeTrackerItem(tti_id, tti_fcn_id, tti_tts_id, tti_start_time, tti_start_time_offset, tti_end_time, tti_end_time_offset, tti_start_gps_lat, tti_start_gps_long, tti_end_gps_lat, tti_end_gps_long, sys_row_id, sys_row_version)\n                    select ctr_id, ctr_fcn_id, ctr_tts_id, ctr_start_time, ctr_start_time_offset, ctr_end_time, ctr_end_time_offset, ctr_start_gps_lat, ctr_start_gps_long, ctr_end_gps_lat, ctr_end_gps_long, sys_row_id, sys_row_version from ContactTimeTracker", new object[] { });
            // Instead of being zeroed, the old sync point is renamed to TimeTrackerItem, so the
            // copied rows keep the sync position they had under the old table name. This matches
            // the copy above, which kept row ids and versions as they were.
            Database.Instance.Execute("update SysSyncPoint set syn_table = 'TimeTrackerItem' where syn_type = 'T' and syn_table = 'ContactTimeTracker';", new object[] { });
            // The old table is dropped last, after the copy and the sync-point rename, so its rows
            // are still there when the insert reads them.
            Database.Instance.Execute("DROP TABLE IF EXISTS ContactTimeTracker", new object[] { });
        }

        //2017-6-1 added a field to store last updated timestamp for field boundary
        /// <summary>
        /// add BoundaryCollectedUtc persistence field 
        /// </summary>
        public static void AddFieldBoundaryCollectedUtc()
        {
            Database.Instance.AddColumnIfNotPresent("Field", "BoundaryCollectedUtc", "DATETIME NULL", null);
        }

        /// <summary>
        /// AddClientExternalUpdateUtc
        /// </summary>
        public static void AddClientExternalUpdateUtc()
        {
            Database.Instance.AddColumnIfNotPresent("Client", "ExternalUpdateUtc", "DATETIME", null);
        }

        /// <summary>
        /// add last update date when last time the data sync with site
        /// </summary>
        public static void AddGrowerFarmLastUpdatedDate()
        {
           Database.Instance.AddColumnIfNotPresent("GrowerFarm", "gfm_update_utc", "DATETIME NULL", null);
        }

        //july 06, 2017: created a rename contacttimetracker table patch for not any/all machine/(farm)s.
        /// <summary>
        /// rename contact time tracker table again 
        /// </summary>
        public static void RenameContactTimeTrackerAgainForFarmAppBecauseTheFirstTimeWasntInitiatedOnAllMachines()
        {
            // Each target table is created only when missing. This lets the step run on a database
            // where the first rename already happened without colliding with tables that are
            // already there.
            if (!Database.Instance.DoesTableExist("TimeTrackerItem"))
            {
                Database.Instance.CreateTable<TimeTrackerItem>();
            }
            if (!Database.Instance.DoesTableExist("TimeTrackerCategory"))
            {
                Database.Instance.CreateTable<TimeTrackerCategory>();
            }
            if (!Database.Instance.DoesTableExist("TimeTrackerComment"))
            {
                Database.Instance.CreateTable<TimeTrackerComment>();
            }

            // When ContactTimeTracker is already gone, for example because
            // RenameContactTimeTrackerForFarmApp ran, nothing is copied and the TimeTrackerItem
            // sync point is left as it is.
            if (Database.Instance.DoesTableExist("ContactTimeTracker"))
            {

                // Same column mapping as in the first rename: thirteen columns, ctr_ to tti_ plus
                // the two sys_row columns.
                Database.Instance.Execute("insert into TimeTrackerItem(tti_id, tti_fcn_id, tti_tts_id, tti_start_time, tti_start_time_offset, tti_end_time, tti_end_time_offset, tti_start_gps_lat, tti_start_gps_long, tti_end_gps_lat, tti_end_gps_long, sys_row_id, sys_row_version)\n                        select ctr_id, ctr_fcn_id, ctr_tts_id, ctr_start_time, ctr_start_time_offset, ctr_end_time, ctr_end_time_offset, ctr_start_gps_lat, ctr_start_gps_long, ctr_end_gps_lat, ctr_end_gps_long, sys_row_id, sys_row_version from ContactTimeTracker", new object[] { });
                Database.Instance.Execute("update SysSyncPoint set syn_table = 'TimeTrackerItem' where syn_type = 'T' and syn_table = 'ContactTimeTracker';", new object[] { });
                Database.Instance.Execute("DROP TABLE IF EXISTS ContactTimeTracker", new object[] { });
            }
        }

        //2017-7-18 to create the DeviceSyncSetting Table to maintain the Device Sync states between the Phone and the Tablet
        /// <summary>
        /// create DeviceSyncSettings table 
        /// </summary>
        public static void CreateDeviceSyncSetting()
        {
            Database.Instance.CreateTable<DeviceSyncSettings>();
        }
        //2017-7-18 to create the Device Table in the database
        /// <summary>
        /// Create Device table 
        /// </summary>
        public static void CreateDevice()
        {
            Database.Instance.CreateTable<Device>();
        }
        /// <summary>
        /// Create Device Sync Activity table 
        /// </summary>
        public static void CreateDeviceSyncActivity()
        {
            Database.Instance.CreateTable<DeviceSyncActivity>();
        }
        //2017-7-26 to create the Asset Device Table in the database
        /// <summary>
        /// Create Asst Device Table
        /// </summary>
        public static void CreateAssetDevice()
        {
            Database.Instance.CreateTable<AssetDevice>();
        }
        //2017-7-31 to create the Asset Profile Table in the database
        /// <summary>
        /// Create Asset Profile Table
        /// </summary>
        public static void CreateAssetProfile()
        {
            //Jan 22, 2019 - Add the missing logic to double check if a table exists before create action.
            if (!Database.Instance.DoesTableExist("AssetProfile"))
            {
                // Guarded, so a second run leaves an existing AssetProfile table and its rows
                // untouched. ImplementProfile below works the same way.
                Database.Instance.CreateTable<AssetProfile>();
            }
        }
        /// <summary>
        /// Create Implement Profile Table
        /// </summary>
        public static void CreateImplementProfile()
        {
            //Jan 22, 2019 - Add the missing logic to double check if a table exists before create action.
            if (!Database.Instance.DoesTableExist("ImplementProfile"))
            {
                Database.Instance.CreateTable<ImplementProfile>();
            }
        }

        public static void AddYieldUnitOfMeasureOrderFarmApp()
        {
            // The flag returned by AddColumnIfNotPresent gates the reset. A run where it comes
            // back false leaves the YieldUnitsOfMeasure sync point as it was.
            // AddYieldUnitOfMeasureOrder further down has the same body.
            bool touchPoints = Database.Instance.AddColumnIfNotPresent("YieldUnitsOfMeasure", "yum_order", "INT NULL", null);
            if (touchPoints)
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('YieldUnitsOfMeasure');", new object[] { });
            }
        }

        public static void RefreshResourceAccessViewInFarmApp()
        {
            // ResourceAccessView is handled as a table here: dropped, rebuilt from its class, and
            // its sync point zeroed. RefreshResourceAccessViewInFarmAppNovember2017 and
            // RefreshResourceAccessView repeat these three steps word for word.
            Database.Instance.Execute("DROP TABLE IF EXISTS ResourceAccessView;", new object[] { });

            Database.Instance.CreateTable<ResourceAccessView>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ResourceAccessView');", new object[] { });
        }

        public static void AddInvertRateForFarmApp()
        {
            // Same body as AddInvertRate further down. Whichever runs second finds InvertRate
            // present, and if the call then reports false, the Material reset is skipped.
            bool touchPoints = Database.Instance.AddColumnIfNotPresent("Material", "InvertRate", "BOOL", null);
            if (touchPoints)
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Material');", new object[] { });
            }
        }

        public static void CreateFieldAudit()
        {
            Database.Instance.CreateTable<FieldAudit>();
        }

        public static void AddPesticideBatchNumberFileldForFarmApp()
        {
            // Unlike AddPesticideBatchNumber, this ignores the returned flag. The
            // PesticideApplication sync point is zeroed on every run, even when pta_batch_number
            // already existed.
            Database.Instance.AddColumnIfNotPresent("PesticideApplication", "pta_batch_number", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('PesticideApplication');", new object[] { });
        }

        public static void AddAssetGroupFarmApp()
        {
            // AssetGroup is dropped before it is created, so any local rows are discarded and the
            // zeroed sync point starts the table over.
            Database.Instance.Execute("DROP TABLE IF EXISTS AssetGroup;", new object[] { });
            Database.Instance.CreateTable<AssetGroup>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('AssetGroup');", new object[] { });
        }

        public static void AddOperatorGroup()
        {
            // Guarded: on a repeated run the existing OperatorGroup table stays in place.
            // ContactAccessRole and ContactOperatorGroup below follow the same pattern.
            if (!Database.Instance.DoesTableExist("OperatorGroup"))
            {
                Database.Instance.CreateTable<OperatorGroup>();
            }
        }

        public static void AddContactAccessRole()
        {
            if (!Database.Instance.DoesTableExist("ContactAccessRole"))
            {
                Database.Instance.CreateTable<ContactAccessRole>();
            }
        }

        //11/3/17 - Brimeto Integration - Add local setting CanSeeAssetOperatorName and force app 
        public static void AddFarmContactBrimetoDisplayOperatorName()
        {
            // BOOL column on FarmContact; no sync-point reset follows.
            Database.Instance.AddColumnIfNotPresent("FarmContact", "fcn_brimeto_display_operator", "BOOL", null);
        }

        //11/3/17 - Brimeto Integration - Add local setting CanSeeAssetOperatorName and force app 
        public static void RefreshResourceAccessViewInFarmAppNovember2017()
        {
            // Same refresh as RefreshResourceAccessViewInFarmApp: drop, recreate from the
            // class and force a full download.
            Database.Instance.Execute("DROP TABLE IF EXISTS ResourceAccessView;", new object[] { });

            Database.Instance.CreateTable<ResourceAccessView>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ResourceAccessView');", new object[] { });
        }

        public static void AddContactOperatorGroup()
        {
            if (!Database.Instance.DoesTableExist("ContactOperatorGroup"))
            {
                Database.Instance.CreateTable<ContactOperatorGroup>();
            }
        }

        //11/20/17 - add unit system to farm master
        public static void AddIFarmMasterUnitSystem()
        {
            // FarmMaster's sync point is zeroed only when the flag is true. By contrast,
            // AddFarmMasterEnableAutoSync above zeroes it every time its ALTER succeeds.
            bool touchPoints = Database.Instance.AddColumnIfNotPresent("FarmMaster", "frm_unit_system", "INT NULL", null);
            if (touchPoints)
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmMaster');", new object[] { });
            }
        }

        //Dec 26 2017 - Rx47/AgF147 - Application Order of Units of Measure do not Follow the Master Order Data Sheet.
        public static void AddYieldUnitOfMeasureOrder()
        {
            // Identical to AddYieldUnitOfMeasureOrderFarmApp. Whichever of the two runs later
            // finds yum_order already there.
            bool touchPoints = Database.Instance.AddColumnIfNotPresent("YieldUnitsOfMeasure", "yum_order", "INT NULL", null);
            if (touchPoints)
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('YieldUnitsOfMeasure');", new object[] { });
            }
        }

        /// <summary>
        /// Third copy of the ResourceAccessView drop, rebuild and sync reset; local rows are
        /// discarded each time.
        /// </summary>
        public static void RefreshResourceAccessView()
        {
            Database.Instance.Execute("DROP TABLE IF EXISTS ResourceAccessView;", new object[] { });

            Database.Instance.CreateTable<ResourceAccessView>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ResourceAccessView');", new object[] { });
        }

        //11/15 - add invert rate to material fr 12/11
        public static void AddInvertRate()
        {
            // Identical to AddInvertRateForFarmApp, including the gated Material reset.
            bool touchPoints = Database.Instance.AddColumnIfNotPresent("Material", "InvertRate", "BOOL", null);
            if (touchPoints)
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Material');", new object[] { });
            }
        }

        //11/15 - force create/recreate field audit table to fr 12/11
        //11/27/2017 -  rewrote it to make sure DoesTableExist includes a check to make sure the table didn't get dropped 
        public static void CreateFieldAuditTable()
        {
            // Guarded counterpart of CreateFieldAudit, which calls CreateTable for the same class
            // with no check.
            if (!Database.Instance.DoesTableExist("FieldAudit"))
            {
                Database.Instance.CreateTable<FieldAudit>();
            }
        }

        //11/15 - add pesticide batch number to fr 12/12
        public static void AddPesticideBatchNumber()
        {
            // Gated version of the pta_batch_number add: the reset runs only when
            // AddColumnIfNotPresent returns true.
            bool touchPoints = Database.Instance.AddColumnIfNotPresent("PesticideApplication", "pta_batch_number", "TEXT", null);
            if (touchPoints)
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('PesticideApplication');", new object[] { });
            }
        }

        //1/8/2018 add notification feature to farm app select release
        public static void CreateNotificationTable()
        {
            // Guarded: on a repeated run the existing Notification table and its rows are left
            // alone.
            if (!Database.Instance.DoesTableExist("Notification"))
            {
                Database.Instance.CreateTable<Notification>();
            }
        }

        public static void RefreshFarmBinCurrentInventoryView()
        {
            // Executes whatever SQL FarmBinCurrentInventoryView.ViewCreateString holds. No drop
            // and no sync-point reset are added around it here.
            Database.Instance.Execute(FarmBinCurrentInventoryView.ViewCreateString, new object[] { });
        }

        public static void AddTaskSourceForFarmApp()
        {
            // This column and the two added below are added again by AddTaskSourceForSessionTask,
            // AddTaskIsBrimetoForSessionTask and AddTaskWorkOrderNumberForSessionTask. The second
            // add of each finds the column present. None of these resets the SessionTask sync
            // point.
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_source", "INT NULL", null);
        }

        public static void AddTaskIsBrimetoForFarmApp()
        {
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_is_brimeto", "BOOL", null);
        }

        //Used for Internal Sync
        public static void AddTaskWorkOrderNumberForFarmApp()
        {
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_work_order_number", "INT NULL", null);
        }

        //fr 11/17/17: add app filter to operation type in farm app
        //1/5/18 update fr 16097: enum app filter to work clear to prepare for increased functionality with optional fk keys
        public static void AddFilterToOperationType()
        {
            // Filter is added as INT. AddFilterToOperationTypeV2 repeats this call exactly.
            Database.Instance.AddColumnIfNotPresent("OperationType", "Filter", "INT", null);
        }

        public static void CreateFarmBinApplicationDetail()
        {
            // Unguarded; CreateFarmBinApplicationDetailV2 and CreateFarmBinApplicationProductV2
            // add DoesTableExist checks for these two tables.
            Database.Instance.CreateTable<FarmBinApplicationDetail>();
        }

        public static void CreateFarmBinApplicationProduct()
        {
            Database.Instance.CreateTable<FarmBinApplicationProduct>();
        }

        public static void AddRefrigeratedToFarmApp()
        {
            // Same call as AddRefrigeratedToFarmAppV2, with no sync reset.
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_refrigerated", "BOOL NULL", null);
        }

        /// <summary>
        /// add PostHarvestProduct Is persistence field
        /// </summary>
        public static void AddPostHarvestColumn()
        {
            Database.Instance.AddColumnIfNotPresent("Pesticide", "pst_post_harvest_product", "BOOL", null);
            // Runs whether or not the column was just added, so each run zeroes the Pesticide sync
            // point. AddPostHarvestColumnV2 does the same.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Pesticide');", new object[] { });
        }

        /// <summary>
        /// default grain elevator type
        /// </summary>
        public static void CreateFarmBinType()
        {
            // Unguarded create; CreateFarmBinTypeV2 checks DoesTableExist first.
            Database.Instance.CreateTable<FarmBinType>();
        }

        public static void FarmFileBinFarmDetails()
        {
            // Eleven columns are checked and added one by one. If a run stops partway, repeating
            // it adds only the ones still missing. The single FarmBinDetails reset at the end runs
            // whatever the individual results were.
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_fty_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_capabilities", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_airflow", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_airflow_unit", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_insulation_value", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_humidicel_system", "BOOL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_distance_between_pipes", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_distance_between_pipes_unit", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_pipe_diameter", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_pipe_diameter_unit", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_bin_size_unit", "TEXT", null);

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmBinDetails');", new object[] { });
        }

        /// <summary>
        /// Same OperationType rebuild as RefreshOperationTypeInFarmApp; all local OperationType
        /// rows are discarded.
        /// </summary>
        public static void RefreshOperationTypes()
        {
            Database.Instance.Execute("DROP TABLE IF EXISTS OperationType;", new object[] { });
            Database.Instance.CreateTable<OperationType>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('OperationType');", new object[] { });
        }

        //Task 36569 - reset distance interval to 0 on each return from launcher
        public static void ResetIntervalToZero()
        {
            // There is no where clause, so DistanceInterval becomes 0 in every ApplicationSettings
            // row each time this runs. ResetIntervalToZeroV2 repeats it.
            Database.Instance.Execute("update ApplicationSettings set DistanceInterval = 0", new object[] { });
        }
        #region Readiness - Active Ingredient
        public static void EnableActiveIngredients()
        {
            // Both tables are created without checks. EnableActiveIngredientsV2 guards each one
            // separately.
            Database.Instance.CreateTable<ActiveIngredient>();
            Database.Instance.CreateTable<PesticideActiveIngredient>();
        }
        #endregion

        public static void AddReportViewsFarmApp()
        {
            // The column add is checked, but the FieldReportViewCompany create is not;
            // AddReportViewsV2 adds a guard for it.
            Database.Instance.AddColumnIfNotPresent("FieldReportQuestion", "fqu_instructions", "TEXT NULL", null);
            Database.Instance.CreateTable<FieldReportViewCompany>();
        }

        public static void AddTaskIsBrimetoForSessionTask()
        {
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_is_brimeto", "BOOL", null);
        }

        public static void AddTaskWorkOrderNumberForSessionTask()
        {
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_work_order_number", "INT NULL", null);
        }

        //Used for Internal Sync
        public static void AddTaskSourceForSessionTask()
        {
            Database.Instance.AddColumnIfNotPresent("SessionTask", "tsk_source", "INT NULL", null);
        }

        public static void AddImplementProfileForSessionImplement()
        {
            // BIGINT NULL column on SessionImplement; no sync reset.
            Database.Instance.AddColumnIfNotPresent("SessionImplement", "sni_cf_implement_profile_id", "BIGINT NULL", null);
        }

        public static void AddFilterToOperationTypeV2()
        {
            Database.Instance.AddColumnIfNotPresent("OperationType", "Filter", "INT", null);
        }

        //Somehow TSK_FRP_ID changed from a Short to a Int32 column type. 
        //This changes the column back since the data in the table is lost.
        public static void FixTaskFrpColumn()
        {
            // Renaming first frees the SessionTask name. CreateTable then builds a fresh table
            // with the column types the SessionTask class declares, while the existing rows wait
            // in OldSessionTask.
            Database.Instance.Execute(@"ALTER TABLE SessionTask RENAME TO OldSessionTask", new object[] { });
            Database.Instance.CreateTable<SessionTask>();
            // Copies each row from OldSessionTask into the new table with an explicit column list
            // on both sides. sys_row_id and sys_row_version carry over, so rows keep their
            // identity across the rebuild.
            Database.Instance.Execute(@"insert into SessionTask(sys_row_id, sys_row_version, tsk_id, tsk_fld_id, tsk_crop_year, tsk_task_id, tsk_name, tsk_cf_fld_id, tsk_cf_operation_type_id, tsk_insert_utc, tsk_update_utc, tsk_cf_sub_operation_type_id, tsk_type, tsk_sts_id, tsk_order, tsk_work_order_group_id, tsk_operation_group_id, tsk_frp_id, tsk_source, tsk_is_brimeto, tsk_work_order_num)
                    select sys_row_id, sys_row_version, tsk_id, tsk_fld_id, tsk_crop_year, tsk_task_id, tsk_name, tsk_cf_fld_id, tsk_cf_operation_type_id, tsk_insert_utc, tsk_update_utc, tsk_cf_sub_operation_type_id, tsk_type, tsk_sts_id, tsk_order, tsk_work_order_group_id, tsk_operation_group_id, tsk_frp_id, tsk_source, tsk_is_brimeto, tsk_work_order_number from OldSessionTask", new object[] { });
            // The old table is dropped only after the copy has read it. The sync reset then covers
            // the rebuilt SessionTask.
            Database.Instance.Execute("DROP TABLE IF EXISTS OldSessionTask;", new object[] { });
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('SessionTask');", new object[] { });
        }

        public static void CreateFarmBinApplicationDetailV2()
        {
            // Guarded counterpart of CreateFarmBinApplicationDetail; the Product V2 below does the
            // same for its table.
            if (!Database.Instance.DoesTableExist("FarmBinApplicationDetail"))
            {
                Database.Instance.CreateTable<FarmBinApplicationDetail>();
            }
        }

        public static void CreateFarmBinApplicationProductV2()
        {
            if (!Database.Instance.DoesTableExist("FarmBinApplicationProduct"))
            {
                Database.Instance.CreateTable<FarmBinApplicationProduct>();
            }
        }

        /// <summary>
        /// Same as AddRefrigeratedToFarmApp; the second run finds fbn_refrigerated present.
        /// </summary>
        public static void AddRefrigeratedToFarmAppV2()
        {
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_refrigerated", "BOOL NULL", null);
        }

        /// <summary>
        /// Same two statements as AddPostHarvestColumn, including the unconditional Pesticide
        /// reset.
        /// </summary>
        public static void AddPostHarvestColumnV2()
        {
            Database.Instance.AddColumnIfNotPresent("Pesticide", "pst_post_harvest_product", "BOOL", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('Pesticide');", new object[] { });
        }

        /// <summary>
        /// Guarded: an existing FarmBinType table is kept.
        /// </summary>
        public static void CreateFarmBinTypeV2()
        {
            if (!Database.Instance.DoesTableExist("FarmBinType"))
            {
                Database.Instance.CreateTable<FarmBinType>();
            }
        }

        public static void FarmFileBinFarmDetailsV2()
        {
            // Same eleven FarmBinDetails columns as FarmFileBinFarmDetails. On a database where
            // that step already ran, only the final sync reset changes anything.
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_fty_id", "INT NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_capabilities", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_airflow", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_airflow_unit", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_insulation_value", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_humidicel_system", "BOOL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_distance_between_pipes", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_distance_between_pipes_unit", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_pipe_diameter", "REAL NULL", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_pipe_diameter_unit", "TEXT", null);
            Database.Instance.AddColumnIfNotPresent("FarmBinDetails", "fbn_bin_size_unit", "TEXT", null);
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FarmBinDetails');", new object[] { });
        }

        /// <summary>
        /// Third copy of the OperationType drop, rebuild and reset.
        /// </summary>
        public static void RefreshOperationTypesV2()
        {
            Database.Instance.Execute("DROP TABLE IF EXISTS OperationType;", new object[] { });
            Database.Instance.CreateTable<OperationType>();

            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('OperationType');", new object[] { });
        }

        public static void AddZoneSeedRateId()
        {
            // Only the fzn_json result decides the reset. If fzn_mzset_id is added but fzn_json
            // was already present, the FieldZone sync point is not zeroed.
            Database.Instance.AddColumnIfNotPresent("FieldZone", "fzn_mzset_id", "INT NULL", null);
            if(Database.Instance.AddColumnIfNotPresent("FieldZone", "fzn_json", "TEXT", null))
            {
                Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('FieldZone');", new object[] { });
            }
        }

        /// <summary>
        /// Same statement as ResetIntervalToZero: every ApplicationSettings row gets
        /// DistanceInterval 0.
        /// </summary>
        public static void ResetIntervalToZeroV2()
        {
            Database.Instance.Execute("update ApplicationSettings set DistanceInterval = 0", new object[] { });
        }

        /// <summary>
        /// Each table is checked on its own. If ActiveIngredient exists but
        /// PesticideActiveIngredient does not, only the latter is created.
        /// </summary>
        public static void EnableActiveIngredientsV2()
        {
            if (!Database.Instance.DoesTableExist("ActiveIngredient"))
            {
                Database.Instance.CreateTable<ActiveIngredient>();
            }
            if (!Database.Instance.DoesTableExist("PesticideActiveIngredient"))
            {
                Database.Instance.CreateTable<PesticideActiveIngredient>();
            }
        }

        /// <summary>
        /// Same two changes as AddReportViewsFarmApp, but the create only runs when
        /// FieldReportViewCompany is missing.
        /// </summary>
        public static void AddReportViewsV2()
        {
            Database.Instance.AddColumnIfNotPresent("FieldReportQuestion", "fqu_instructions", "TEXT NULL", null);
            if (!Database.Instance.DoesTableExist("FieldReportViewCompany"))
            {
                Database.Instance.CreateTable<FieldReportViewCompany>();
            }
        }

        public static void CreateFarmFileFarmBin()
        {
            // Both tables are created without a guard, FarmFileFarmBin first.
            Database.Instance.CreateTable<FarmFileFarmBin>();
            Database.Instance.CreateTable<FarmFileFarmBinDetails>();
        }

        public static void RecreateImplementProfile()
        {
            // Same rename, create, copy and drop sequence as FixTaskFrpColumn, applied to
            // ImplementProfile. The table takes the current class schema and keeps its rows.
            Database.Instance.Execute("ALTER TABLE ImplementProfile RENAME TO OldImplementProfile", new object[] { });
            Database.Instance.CreateTable<ImplementProfile>();
            // The explicit column list covers thirteen columns on both sides. A column the new
            // table has beyond these gets no copied value.
            Database.Instance.Execute("insert into ImplementProfile(Id, OrgId, ImplementId, ExternalGuid, ExternalStorageKey, Name, ExternalUpdateUtc, InsertUtc,\n                                            UpdateUtc, IsRetired, ImplementManufacturer, sys_row_id, sys_row_version)\n                                            select Id, OrgId, ImplementId, ExternalGuid, ExternalStorageKey, Name, ExternalUpdateUtc, InsertUtc, UpdateUtc, IsRetired, \n                                            ImplementManufacturer, sys_row_id, sys_row_version from OldImplementProfile", new object[] { });
            Database.Instance.Execute("DROP TABLE IF EXISTS OldImplementProfile;", new object[] { });
            // Zeroed after the rebuild, so the sync position for ImplementProfile starts over with
            // the copied rows in place.
            Database.Instance.Execute("update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('ImplementProfile');", new object[] { });
        }

        public static void CreateZoneSeedRate()
        {
            // Guarded: a repeated run leaves an existing ZoneSeedRate table as it is.
            if (!Database.Instance.DoesTableExist("ZoneSeedRate"))
            {
                Database.Instance.CreateTable<ZoneSeedRate>();
            }
        }
    }
}
