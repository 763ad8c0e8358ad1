/*
 * Keeps the app's persisted session state and decides which tiles a user sees for a farm and for a
 * field. SysAppState is one row with Id 1 in the system database, and its own methods save, read
 * back and delete that row. TileResource gives each tile an integer id and maps the module-gated
 * tiles to module codes. SysAppTile stores each farm's tile order and active flag and fills in
 * tiles missing from storage. It then passes the list through module, license-tier and
 * access-resource filters, so the stored rows and the returned list can differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
   /// <summary>
   /// Every instance gets Id 1 from the constructor, so SaveState, RetreiveState and ClearState all
   /// act on the same row whichever instance calls them.
   /// </summary>
   public class SysAppState : ISystemModel
    {
        public const string SYSTEM_DB_NAME = "SeldeTroSystem.db";
        /// <summary>
        /// The private setter stops callers from changing the key; the constructor sets it to 1.
        /// </summary>
        [PrimaryKey]
        public int Id { get; private set; }

        public const string ROOT_FOLDER_NAME = "SeldeTroMobile";
        public const string DATA_DIR_NAME = "Data";

        public string AccountName { get; set; }
        /// <summary>
        /// SysDBVersion can be read from outside but assigned only inside the class, unlike
        /// FarmDBVersion.
        /// </summary>
        public int SysDBVersion { get; private set; }
        public int FarmDBVersion { get; set; }
       
        public AccountStatus CoachType { get; set; }

        /// <summary>
        /// These int ids are plain columns of the state row. An id that was never assigned reads as
        /// 0, the int default, which is also what RetreiveState hands back when no row is stored.
        /// </summary>
        public int CoachId { get; set; }

        public int AppSettingsId { get; set; }

        public int FarmEventId { get; set; }

        public int FarmMasterId { get; set; }

        public int ProductApplicationDetailsId { get; set; }

        public int ProductApplicationPesticideId { get; set; }

        public int SoilPlacementActualId { get; set; }

        public int GrowerFarmId { get; set; }

        public int FieldDetailId { get; set; }

        public int FieldLocationId { get; set; }

        public int FarmBinId { get; set; }

        public int FarmBinTransactionId { get; set; }

        public int CropYear { get; set; }

        public int ContractCropYear { get; set; }

        public int FieldReportId { get; set; }

        public int SeedApplicationId { get; set; }

        public int FieldHarvestId { get; set; }
        public int FarmFileIndex { get; set; }

        /// <summary>
        /// Latitude, Longitude and CurrentZoom are stored as given; nothing here checks their
        /// range.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }
        public float CurrentZoom { get; set; }
        public string TransactionFromType { get; set; }

        public string TransactionToType { get; set; }

        public int TransactionFromId { get; set; }

        public int TransactionToId { get; set; }

        public int ContractCropTypeId { get; set; }

        public string ContractStatus { get; set; }

        public int ContractId { get; set; }

        public int CommodityId { get; set; }

        public string CommodityString { get; set; }

        public ProductAppContexts ProductApplicationContext { get; set; }

        public int ReportSoilId { get; set; }

        public int FarmExpenseId { get; set; }

        public int FarmExpenseTypeId { get; set; }

        public int FarmExpenseProductId { get; set; }

        public string FarmExpenseProductUnit { get; set; }

        public string FarmExpenseAppliedRateAvgUnit { get; set; }

        public string AccountKey { get; set; }

        public int OtherExpenseId { get; set; }

        /// <summary>
        /// SessionId, MaterialId and the two premium weather dates are nullable, so a stored row
        /// can tell an unset value (null) from zero or a default date.
        /// </summary>
        public long? SessionId { get; set; }

        public long? MaterialId { get; set; }

        public DateTime? PremiumWeatherPolygonStartDate { get; set; }

        public DateTime? PremiumWeatherPolygonEndDate { get; set; }

        public int HarvesterId { get; set; }

        public int FarmContactId { get; set; }

        public int AccountId { get; set; }

        public long IrrigationId { get; set; }

        public int SoilSamplingJobId { get; set; }

        public int CRMFarmNoteId { get; set; }

        public int CRMCropYear { get; set; }

        public int OrganizationId { get; set; }

        /// <summary>
        /// The database file name and phone directory paths are plain stored strings; this class
        /// never builds or checks them, nor uses the folder-name constants above.
        /// </summary>
        public string DatabaseFileName { get; set; }

        public string PhoneRootDir { get; set; }

        public string PhoneDatabaseDir { get; set; }

        public string PhoneDBFilePath { get; set; }

        public string PhoneDataDir { get; set; }

        /// <summary>
        /// Sets the fixed key 1 so every instance maps to the same row; any exception is written to
        /// the default logger rather than thrown.
        /// </summary>
        public SysAppState()
        {
            try
            {
                this.Id = 1;   // Singleton
            }
            catch (Exception exception)
            {
                BraverixLogger.DefaultLogger.WriteLine(exception.ToString());
            }
        }

        /// <summary>
        /// Picks insert or update by whether the table already has a row. An empty table gets this
        /// object inserted with Id 1; otherwise the row with Id 1 is overwritten with every
        /// property of this object. A null query result writes nothing.
        /// </summary>
        public void SaveState()
        {
          List<SysAppState> dbList = Database.SystemInstance.Query<SysAppState>("Select * from SysAppState");
          if (dbList != null)
           {
                if (dbList.Count == 0)
                   Database.SystemInstance.Insert(this);
                else
                     Database.SystemInstance.Update(this);
            }
        }

        /// <summary>
        /// Returns the stored row when there is one, else this instance unchanged, so a first run
        /// gets Id 1 with every other value at its default. Only the first row the query returns is
        /// used.
        /// </summary>
        public SysAppState RetreiveState()
        {
            List<SysAppState> dbList = Database.SystemInstance.Query<SysAppState>("Select * from SysAppState");
            if (dbList.Count == 0)
            {
                return this;
            }
            return dbList[0];
        }

        /// <summary>
        /// Delete matches by primary key, so it removes the row with Id 1 whatever this instance's
        /// other values are; with an empty table nothing is deleted.
        /// </summary>
        public void ClearState()
        {
            int count = Database.SystemInstance.Query<SysAppState>("Select * from SysAppState").Count;
            if (count > 0)
                 Database.SystemInstance.Delete(this);
        }
    }

    /// <summary>
    /// Tile ids are plain int constants. That lets them be stored in SysAppTile.TileResourceId and
    /// compared with the literal ids used in SysAppTile.
    /// </summary>
    public static class TileResource
    {
        public const int Fields = 1;
        public const int Bins = 2;
        public const int Contracts = 3;
        public const int CropInputs = 4;
        public const int Commodities = 5;
        public const int FarmMap = 6;
        public const int FarmReports = 7;
        public const int FarmContact = 8;
        public const int TimeTracker = 9;
        public const int Setting = 10;
        public const int Fleet = 11;
        public const int CRM = 12;
        public const int Weather = 13;
        public const int WorkOrder = 14;
        public const int DataTransfer = 15;

        /// <summary>
        /// Ids 16 to 25 are the field-level tiles in FieldDetailsTiles and the rest are in
        /// FarmMasterTiles, so the two dictionaries share no key.
        /// </summary>
        public const int PermanentCropSurvey = 16;
        public const int Seeding = 17;
        public const int Fertility = 18;
        public const int CropProtection = 19;
        public const int FieldScout = 20;
        public const int Irrigation = 21;
        public const int Harvest = 22;
        public const int OtherExpense = 23;
        public const int PremiumWeather = 24;
        public const int SoilSampling = 25;
        public const int FarmDocuments = 26;
        public const int Scan = 27;
        public const int Clients = 28; //CRM

        public const int EquipmentActivity = 29;

        /// <summary>
        /// Farm-level tiles keyed by tile id. A non-null list gates the tile behind those module
        /// codes, and null makes IsModule treat it as ungated. These 19 keys are the full set
        /// GetFarmMasterTilesByFarmId fills in for a farm, and their order, as
        /// FarmMasterTileResource returns it, gives the default Index of tiles created there.
        /// </summary>
        public static Dictionary<int, List<string>> FarmMasterTiles = new Dictionary<int, List<string>>
                                                                          {{Fields,new List<string>{"MDL-CROP-ZONE-ACTIVITIES"}}, //Fields
                                                                           {Clients, null}, //clients
                                                                           {FarmMap,null},//Map
                                                                           {EquipmentActivity,null},//Crop equipments
                                                                           {Fleet,null},//fleet
                                                                           {WorkOrder,new List<string>{"MDL-WORK-ORDERS","MDL-DISPLAY-WORKORDERS"}},//workshop
                                                                           {CropInputs,new List<string>{"MDL-MATERIAL-INVENTORY"}},//crop-input
                                                                           {FarmContact,null},//farm-contact
                                                                           {Weather, null },//weather
                                                                           {FarmDocuments, null},//farm-Docs
                                                                           {Commodities,null},//commodity
                                                                           {Bins,null},//bins
                                                                           {Contracts,null},//contract
                                                                           {FarmReports,null},//Field-Reports
                                                                           {TimeTracker,new List<string>{"ABSTimeTracker"}},//time-tracker
                                                                           {Setting,null},//setting
                                                                           {Scan,new List<string>{"MDL-PERMANENT-CROP"}},//qrcodescan
                                                                           {CRM,null},//crm
                                                                           {DataTransfer,null}};//datatransfer

        /// <summary>
        /// Null has the same meaning here. Scan above and PermanentCropSurvey here share one module
        /// code, so both pass or fail the same module check.
        /// </summary>
        public static Dictionary<int, List<string>> FieldDetailsTiles = new Dictionary<int, List<string>>
                                                                            {
                                                                                {Seeding,null},
                                                                                {Fertility,null},
                                                                                {CropProtection,null},
                                                                                 {FieldScout,null},
                                                                                {Irrigation,null},
                                                                                {Harvest,null},
                                                                                {OtherExpense,null},
                                                                                {PremiumWeather,new List<string>{"ABSPremiumWeather"}},
                                                                                {SoilSampling,null},
                                                                                {PermanentCropSurvey,new List<string>{"MDL-PERMANENT-CROP"}}
                                                                            };

        /// <summary>
        /// Builds a new list of the farm-level ids on each call, so callers may change it freely.
        /// </summary>
        public static List<int> FarmMasterTileResource()
        {
            return FarmMasterTiles.Keys.ToList();
        }

        /// <summary>
        /// True only when the id is known and maps to a non-null code list; unknown ids and ungated
        /// tiles both give false. Example: WorkOrder (14) gives true, FarmMap (6) gives false.
        /// </summary>
        public static bool IsModule(int tileResourceId)
        {
            if (FarmMasterTiles.Keys.Contains(tileResourceId))
                return FarmMasterTiles[tileResourceId] != null;
            if (FieldDetailsTiles.Keys.Contains(tileResourceId))
                return FieldDetailsTiles[tileResourceId] != null;
            return false;
        }

        /// <summary>
        /// Returns the mapped list itself, which is null for ungated tiles, or a new empty list for
        /// unknown ids. Callers that iterate the result therefore need a gated id, as in
        /// CheckModuleAceessResource.
        /// </summary>
        public static List<string> GetModuleCode(int tileResourceId)
        {
            if (FarmMasterTiles.Keys.Contains(tileResourceId))
                return FarmMasterTiles[tileResourceId];
            if (FieldDetailsTiles.Keys.Contains(tileResourceId))
                return FieldDetailsTiles[tileResourceId];
            return new List<string>();
        }
    }

    /// <summary>
    /// One stored tile of a farm, with Index as display order and Active as its on/off flag. Id 0
    /// marks a tile built in memory and not yet stored, which Save inserts instead of updating.
    /// </summary>
    public class SysAppTile : ISystemModel
    {


        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int TileResourceId { get; set; }

        public int FarmId { get; set; }

        public int Index { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Private writers used only by Save; Update matches the row by Id.
        /// </summary>
        private void Update()
        {
            Database.SystemInstance.Update(this);
        }

        private void Insert()
        {
            Database.SystemInstance.Insert(this);
        }

        public override string ToString()
        {
            return "Id = " + Id + " TileResourceId = " + TileResourceId + " Index = " + Index + " Active = " + Active;
        }

        /// <summary>
        /// Writes only when the incoming list has the same length as the filtered list
        /// GetFarmMasterTilesByFarmId returns now and differs from it at some position in
        /// TileResourceId or Active. A length mismatch or an identical list writes nothing. When it
        /// does write, each tile's Index is set to its position and the tile is inserted or
        /// updated. Example: current [Fields, Bins] and incoming [Bins, Fields] differ at position
        /// 0, so Bins gets Index 0 and Fields Index 1.
        /// </summary>
        public static void Save(List<SysAppTile> tiles, int FarmId, int cmpId, int cropYear, string accountName)
        {
            var dbTiles = GetFarmMasterTilesByFarmId(FarmId, cmpId, cropYear, accountName);
            bool isChanged = false;
            if (tiles.Count == dbTiles.Count)
                for (int i = 0; i < tiles.Count; i++)
                {
                    // The comparison is by position, so a reordering alone counts as a change;
                    // Index values themselves are not compared.
                    if (tiles[i].TileResourceId != dbTiles[i].TileResourceId ||
                        tiles[i].Active != dbTiles[i].Active)
                    {
                        isChanged = true;
                        break;
                    }
                }

            if (isChanged)
            {
                for (int i = 0; i < tiles.Count; i++)
                {
                    // Index is rewritten from list position, so the order the caller passes
                    // becomes the stored order.
                    tiles[i].Index = i;
                    // Tiles that GetFarmMasterTilesByFarmId created for missing resources still
                    // have Id 0, so they are first stored here.
                    if (tiles[i].Id == 0)
                    {
                        tiles[i].Insert();
                    }
                    else
                    {
                        tiles[i].Update();
                    }

                }
            }

        }

        /// <summary>
        /// Builds the farm-level list from the farm's stored rows plus an unsaved, active tile for
        /// each known resource without a row, then orders it by Index and filters it. Only FarmId
        /// selects stored rows; cmpId, cropYear and accountName feed the access filters.
        /// </summary>
        public static List<SysAppTile> GetFarmMasterTilesByFarmId(int farmId, int cmpId, int cropYear, string accountName)
        {
            List<SysAppTile> tiles = Database.SystemInstance.Query<SysAppTile>("select * from SysAppTile where FarmId = ?", farmId).ToList();

            // The fill-in runs only when the stored count differs from the number of known ids;
            // when the counts match, no missing resource is looked for.
            if (tiles.Count != TileResource.FarmMasterTileResource().Count)
            {
                var currentTiles = tiles.Select(x => x.TileResourceId).ToList();
                var availableTiles = TileResource.FarmMasterTileResource().ToList();
                for (var i = 0; i < availableTiles.Count; i++)
                {
                    if (!currentTiles.Contains(availableTiles[i]))
                    {
                        // A new tile takes its position in the known-id list as Index, so it sorts
                        // among the stored tiles by that position; OrderBy is stable, so ties keep
                        // list order.
                        var tile = new SysAppTile
                        {
                            TileResourceId = availableTiles[i],
                            FarmId = farmId,
                            Active = true,
                            Index = i

                        };
                        tiles.Add(tile);
                    }
                }
            }

            //Re-order based on stored index
            tiles = tiles.OrderBy(x => x.Index).ToList();
            // Removes tiles from the list in place, so its return value is not needed.
            CheckModuleAceessResource(tiles, farmId, cmpId, accountName);
            // This filter can build a new list, so its result replaces tiles.
            tiles = GetAvailableFarmMasterTiles(tiles, farmId, accountName, cropYear, cmpId);

            return tiles;
        }

        /// <summary>
        /// Field tiles are never read from storage. A fixed list is built on each call, filtered,
        /// and given a first tile chosen by permanent-crop access. If the crop-zone activity
        /// component is off for the farm and company, the result is empty whatever the other checks
        /// gave.
        /// </summary>
        public static List<SysAppTile> GetFieldDetailTilesByFarmId(int farmId, int fieldId, int cmpId, int cropYear, string accountName)
        {
            // These tiles keep the defaults Id 0, Index 0 and Active false, and their order here
            // is the order returned.
            var tiles =
                new List<SysAppTile>
                    {
                        new SysAppTile {TileResourceId = TileResource.Fertility, FarmId = farmId},
                        new SysAppTile {TileResourceId = TileResource.CropProtection, FarmId = farmId},
                         new SysAppTile {TileResourceId = TileResource.FieldScout, FarmId = farmId},
                        new SysAppTile {TileResourceId = TileResource.Irrigation, FarmId = farmId},
                        new SysAppTile {TileResourceId = TileResource.Harvest, FarmId = farmId},
                        new SysAppTile {TileResourceId = TileResource.OtherExpense, FarmId = farmId},
                        new SysAppTile {TileResourceId = TileResource.PremiumWeather, FarmId = farmId},
                        new SysAppTile {TileResourceId = TileResource.SoilSampling, FarmId = farmId}
                    };

            CheckModuleAceessResource(tiles, farmId, cmpId, accountName);

            // This runs after the module check, so the PermanentCropSurvey or Seeding tile
            // inserted here goes only through GetAvailableFieldDetailTiles.
            if (ModuleAccessView.CheckPermanentCropAccess(farmId, fieldId, cropYear, cmpId, SysBrireBexDBMap.GetByLogin(accountName).AccountId))
            {
                tiles.Insert(0, new SysAppTile { TileResourceId = TileResource.PermanentCropSurvey, FarmId = farmId });
            }
            else
            {
                tiles.Insert(0, new SysAppTile { TileResourceId = TileResource.Seeding, FarmId = farmId });

            }

            tiles = GetAvailableFieldDetailTiles(tiles, farmId, accountName, cropYear, cmpId, fieldId);

            if (!AccessCheckHelper.CropZoneActivityComponentEnabled(farmId, cmpId))
            {
                tiles = new List<SysAppTile>();
            }
            return tiles;
        }

        /// <summary>
        /// Removes tiles that the farm's modules, license tiers and component switches do not
        /// allow. It edits items in place while looping over a copy, so removal during the loop is
        /// allowed. Licenses are looked up once before the loop, and a later Remove of an already
        /// removed tile returns false and changes nothing.
        /// </summary>
        private static List<SysAppTile> CheckModuleAceessResource(List<SysAppTile> items, int farmId, int cmpId, string accountName)
        {
            AuthorizationManager am = new AuthorizationManager();
            int loginId = am.GetAccountId(accountName);

            bool isFarmProTier, isFarmProPlusTier, isFarmEnterpiseTier, isMDLTASTier, isFarmFitTier,
                isFarmCoreTier, isDisplayDataManagementTier, isCompanyMobileGrowerViewModule, isMobileGrowerViewModule;

            GetLicenses(farmId, cmpId, loginId, out isFarmProTier, out isFarmProPlusTier, out isFarmEnterpiseTier,
                out isMDLTASTier, out isFarmFitTier, out isFarmCoreTier,
                out isDisplayDataManagementTier, out isCompanyMobileGrowerViewModule, out isMobileGrowerViewModule);

            foreach (SysAppTile sysAppTile in items.ToList())
            {
                if (TileResource.IsModule(sysAppTile.TileResourceId))
                {


                    // For a gated tile whose module codes are all refused at farm and company
                    // level, the tier rules below decide. A Fit farm without the higher tiers or
                    // grower views keeps Weather or PremiumWeather, and continue skips all later
                    // checks for it; this rule runs first, so it wins when Core is also set. A
                    // Core farm drops those tiles, and any other tile is dropped.
                    if (!CheckFarmAndCompanyAccess(TileResource.GetModuleCode(sysAppTile.TileResourceId), farmId, cmpId))
                    {
                        if (!isFarmProTier && !isFarmProPlusTier && !isFarmEnterpiseTier && !isMDLTASTier &&
                            !isMobileGrowerViewModule &&
                            !isCompanyMobileGrowerViewModule)
                        {
                            if (isFarmFitTier && (sysAppTile.TileResourceId == TileResource.Weather || sysAppTile.TileResourceId == TileResource.PremiumWeather))
                                continue;

                        }

                        // This rule leaves isMDLTASTier out, so a Core farm with TAS still loses
                        // these tiles here.
                        if (!isFarmProTier && !isFarmProPlusTier && !isFarmEnterpiseTier &&
                                    !isMobileGrowerViewModule &&
                                    !isCompanyMobileGrowerViewModule)
                        {
                            if (isFarmCoreTier)
                            {
                                if (sysAppTile.TileResourceId == TileResource.Weather || sysAppTile.TileResourceId == TileResource.PremiumWeather)
                                {
                                    items.Remove(sysAppTile);
                                    continue;
                                }
                            }
                        }

                        // PremiumWeather is exempt here, so after a failed module check it is
                        // removed only by the Core rule above.
                        if(sysAppTile.TileResourceId != TileResource.PremiumWeather)
                                items.Remove(sysAppTile);
                    }

                    // Scan is also dropped when the main database has no collection form type with
                    // code QRCODE, even if its module is granted.
                    if (sysAppTile.TileResourceId == TileResource.Scan && Database.Instance.Query<CollectionFormType>("Select * from CollectionFormType where cft_code = ?", "QRCODE").FirstOrDefault() == null)
                    {
                        items.Remove(sysAppTile);
                    }

                }

                // TimeTracker is checked at farm level only; its code list is non-null, so
                // CheckFarmAccess can iterate it.
                if (sysAppTile.TileResourceId == TileResource.TimeTracker && !CheckFarmAccess(TileResource.GetModuleCode(sysAppTile.TileResourceId), farmId))
                {
                    items.Remove(sysAppTile);
                }

                // CropInputs, Fleet and Fields each depend on a component switch for the farm and
                // company, checked whether or not the tile is gated.
                if (sysAppTile.TileResourceId == TileResource.CropInputs && !AccessCheckHelper.MaterialInventoryComponentsEnabled(farmId, cmpId))
                {
                    items.Remove(sysAppTile);
                }

                if (sysAppTile.TileResourceId == TileResource.Fleet && !AccessCheckHelper.FleetComponentsEnabled(farmId, cmpId))
                {
                    items.Remove(sysAppTile);
                }
                if (sysAppTile.TileResourceId == TileResource.Fields && !AccessCheckHelper.CropZoneActivityComponentEnabled(farmId, cmpId))
                {
                    items.Remove(sysAppTile);
                }

            }
            return items;
        }

        /// <summary>
        /// True when at least one code is granted for the farm or company. An empty list gives
        /// false, because All over no items is true. Example: WorkOrder's two codes with only the
        /// second granted give [false, true], so the tile passes.
        /// </summary>
        private static bool CheckFarmAndCompanyAccess(List<string> moduleCodes, int frmId, int cmpId)
        {
            List<bool> isValid = new List<bool>();

            foreach (var code in moduleCodes)
                isValid.Add(ModuleAccessView.CheckAccess(code, frmId, cmpId));

            if (isValid.All(x => x == false))
                return false;

            return true;
        }

        /// <summary>
        /// Same rule as CheckFarmAndCompanyAccess, but it asks only at farm level.
        /// </summary>
        private static bool CheckFarmAccess(List<string> moduleCodes, int frmId)
        {
            List<bool> isValid = new List<bool>();

            foreach (var code in moduleCodes)
                isValid.Add(ModuleAccessView.CheckFarmAccess(code, frmId));

            if (isValid.All(x => x == false))
                return false;

            return true;
        }

        /// <summary>
        /// Maps a tile id to the access-resource id used by the authorization checks, or null for
        /// tiles with no mapping. The unmapped tiles include FarmMap, FarmReports, Setting, Fleet,
        /// CRM, Weather, DataTransfer, PremiumWeather, SoilSampling, FarmDocuments and Scan. The
        /// results are fixed literals that differ from the tile id for some tiles; for example
        /// TimeTracker (9) gives 13.
        /// </summary>
        private static int? GetAccessResourcesIdFromTileResourceId(int tileResource)
        {
            if (TileResource.Fields == tileResource)
            {
                return 85;
            }
            if (TileResource.Bins == tileResource)          //2;
            {
                return 2;
            }
            if (TileResource.Contracts == tileResource)     //3
            {
                return 3;
            }
            if (TileResource.CropInputs == tileResource)    //4
            {
                return 4;
            }
            if (TileResource.Commodities == tileResource)   //5
            {
                return 5;
            }

            if (TileResource.TimeTracker == tileResource)   //9
            {
                return 13;
            }
            if (TileResource.WorkOrder == tileResource)   //14
            {
                return 18;
            }


            if (TileResource.Seeding == tileResource)       //17
            {
                return 6;
            }
            if (TileResource.Fertility == tileResource)     //18
            {
                return 7;
            }
            if (TileResource.CropProtection == tileResource) //19
            {
                return 8;
            }
            if (TileResource.FieldScout == tileResource)    //20
            {
                return 9;
            }
            if (TileResource.Irrigation == tileResource)    //21
            {
                return 10;
            }
            if (TileResource.Harvest == tileResource)       //22
            {
                return 11;
            }
            if (TileResource.OtherExpense == tileResource)  //23
            {
                return 15;
            }
            if (TileResource.PermanentCropSurvey == tileResource)  //16
            {
                return 82;
            }
            // The literals 29, 8 and 28 are the values of EquipmentActivity, FarmContact and
            // Clients.
            if (29 == tileResource)
            {
                return 84;
            }

            if (8 == tileResource) //farm contact
            {
                return 12;
            }

            if (28 == tileResource) //farm clients
            {
                return 1;
            }

            return null;
        }

        /// <summary>
        /// Applies access-resource and license-tier rules to farm-level tiles and drops
        /// DataTransfer in every case. Some branches remove from currentList in place while another
        /// replaces it, so callers must use the returned list.
        /// </summary>
        private static List<SysAppTile> GetAvailableFarmMasterTiles(List<SysAppTile> currentList, int farmMasterId, string accountName, int cropYear, int cmpId)
        {
            AuthorizationManager am = new AuthorizationManager();
            int loginId = am.GetAccountId(accountName);

            // Resource ids the login holds for this farm and company; when this list is empty, the
            // per-resource filter below is skipped and every tile passes it.
            List<int> accessResources = am.GetAccessList(loginId, farmMasterId, cmpId).Select(x => x.acr_id).ToList();

            bool isFarmProTier, isFarmProPlusTier, isFarmEnterpiseTier, isMDLTASTier, isFarmFitTier,
                isFarmCoreTier, isDisplayDataManagementTier, isCompanyMobileGrowerViewModule, isMobileGrowerViewModule;

            GetLicenses(farmMasterId, cmpId, loginId, out isFarmProTier, out isFarmProPlusTier, out isFarmEnterpiseTier, out isMDLTASTier, 
                out isFarmFitTier, out isFarmCoreTier, 
                out isDisplayDataManagementTier, out isCompanyMobileGrowerViewModule, out isMobileGrowerViewModule);

            if (accessResources.Count > 0)
            {
                // Setting, Fields, Clients, FarmMap, Weather and Commodities are exempt. Fleet
                // needs the Pro, ProPlus, Enterprise, TAS or Core tier. Every other tile needs a
                // mapped resource id in the list, so unmapped tiles such as FarmReports, Scan and
                // FarmDocuments are removed whenever the list is non-empty.
                foreach (SysAppTile sysAppTile in currentList.ToList())
                {
                    //Tiles that are not available in in the accessResources
                    if (sysAppTile.TileResourceId != TileResource.Setting && sysAppTile.TileResourceId != TileResource.Fields && sysAppTile.TileResourceId != TileResource.Clients &&
						sysAppTile.TileResourceId != TileResource.FarmMap && sysAppTile.TileResourceId != TileResource.Weather && sysAppTile.TileResourceId != TileResource.Commodities)
					{
						if(sysAppTile.TileResourceId == TileResource.Fleet)
						{
                            if (!isFarmProTier && !isFarmProPlusTier && !isFarmEnterpiseTier && !isMDLTASTier && !isFarmCoreTier)
							{
								currentList.Remove(sysAppTile);
							}
						}
						else
						{
                            var accessResourceID = GetAccessResourcesIdFromTileResourceId(sysAppTile.TileResourceId);
                            if (accessResourceID == null || !accessResources.Contains(accessResourceID.Value))
                            {
                                currentList.Remove(sysAppTile);
                            }
                            }


                    }
                    
                }
            }

            // Applies only to farms without the four higher tiers. Without a grower view, Fit,
            // Core or DisplayDataManagement farms lose tiles whose mapped resource is denied for
            // the account, always lose FarmReports, and Fit farms also lose Fleet. With a grower
            // view, only Fleet and DataTransfer are dropped.
            if (!isFarmProTier && !isFarmProPlusTier && !isFarmEnterpiseTier && !isMDLTASTier)//FARM CORE/FIT
            {

                if (!isMobileGrowerViewModule && !isCompanyMobileGrowerViewModule)
                {

                    if (isFarmFitTier || isFarmCoreTier || isDisplayDataManagementTier)
                    {

                        foreach (SysAppTile sysAppTile in currentList.ToList())
                        {
                            var resId = GetAccessResourcesIdFromTileResourceId(sysAppTile.TileResourceId);
                            // Tiles without a mapped resource are never removed by this denial
                            // check.
                            if (resId != null && resId > 0 && am.CheckAccountAndResourceAccess(resId.Value, accountName, cropYear, farmMasterId, cmpId) == AccessType.AccountResourceDenied)
                            {
                                currentList.Remove(sysAppTile);
                            }

                            if (TileResource.FarmReports == sysAppTile.TileResourceId)
                            {
                                currentList.Remove(sysAppTile);
                            }

                            if (TileResource.Fleet == sysAppTile.TileResourceId && isFarmFitTier)
                            {
                                currentList.Remove(sysAppTile);
                            }
                        }
                    }
                }
                else
                {
                    // Builds a new list, so from here on currentList no longer refers to the
                    // caller's list.
                    currentList = currentList
                        .Where(x => x.TileResourceId != TileResource.Fleet && x.TileResourceId != TileResource.DataTransfer)
                        .Select(x => x).ToList();
                }
            }

            // DataTransfer is removed for every account, whatever the tiers.
            currentList.RemoveAll(x => x.TileResourceId == TileResource.DataTransfer);
            // With no license flag at all, the Commodities tile is moved to position 3, after the
            // first three remaining tiles; Insert needs at least three other tiles to remain.
            if (!isFarmProTier && !isFarmProPlusTier && !isFarmEnterpiseTier && !isMDLTASTier && !isFarmFitTier && !isFarmCoreTier && !isDisplayDataManagementTier && !isMobileGrowerViewModule && !isCompanyMobileGrowerViewModule)
            {
                var cropInputTile = currentList.Find(x => x.TileResourceId == TileResource.Commodities);
                if(cropInputTile != null)
                {
                    currentList.RemoveAll(x => x.TileResourceId == TileResource.Commodities);
                    currentList.Insert(3, cropInputTile);
                }
            }
         
            return currentList;
        }

        /// <summary>
        /// Field-level counterpart of GetAvailableFarmMasterTiles. It reads the tier flags straight
        /// from farm module checks rather than through GetLicenses, so the Pro upgrade GetLicenses
        /// applies does not happen here. Only farms with Fit or Core and none of the four higher
        /// tiers are filtered; all others get the list back unchanged.
        /// </summary>
        private static List<SysAppTile> GetAvailableFieldDetailTiles(List<SysAppTile> currentList, int farmMasterId,
            string accountName, int cropYear, int cmpId, int fieldId)
        {
            bool isFarmProTier = ModuleAccessView.CheckFarmAccess("ABSFarmPro", farmMasterId);
            bool isFarmProPlusTier = ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", farmMasterId);
            bool isFarmEnterpiseTier = ModuleAccessView.CheckFarmAccess("ABSEnterprise", farmMasterId);
            bool isMDLTASTier = ModuleAccessView.CheckFarmAccess("ABSTASFarmOrganization", farmMasterId);

          
                if (!isFarmProTier && !isFarmProPlusTier && !isFarmEnterpiseTier && !isMDLTASTier)
                    {
                        bool isFarmFitTier = ModuleAccessView.CheckFarmAccess("ABSFit", farmMasterId);
                        bool isFarmCoreTier = ModuleAccessView.CheckFarmAccess("ABSCore", farmMasterId);

                        if (isFarmFitTier || isFarmCoreTier)
                        {
                            AuthorizationManager am = new AuthorizationManager();
                         foreach (SysAppTile sysAppTile in currentList.ToList())
                            {
                                
                               
                                if (sysAppTile.TileResourceId == TileResource.SoilSampling)
                                {
                                    // SoilSampling has no mapped resource, so it is checked
                                    // against two fixed resource ids for this field and removed
                                    // only when both are denied; continue then skips the general
                                    // check below.
                                    var accessTypeFarmPermanentCrop = am.CheckAccountAndResourceAccess(17, accountName, cropYear, farmMasterId, cmpId, fieldId);
                                    var accessTypeFarmAnnual = am.CheckAccountAndResourceAccess(16, accountName, cropYear, farmMasterId, cmpId, fieldId);
                                    //Check permannet and annual crop rpermission
                                    if (accessTypeFarmPermanentCrop == AccessType.AccountResourceDenied && accessTypeFarmAnnual == AccessType.AccountResourceDenied)
                                        currentList.Remove(sysAppTile);
                                    continue;

                                }

                                // Other tiles are removed when their mapped resource is denied for
                                // this field; unmapped tiles such as PremiumWeather always stay.
                                var resId = GetAccessResourcesIdFromTileResourceId(sysAppTile.TileResourceId);
                                if (resId != null && resId > 0 && am.CheckAccountAndResourceAccess(resId.Value, accountName, cropYear, farmMasterId, cmpId, fieldId) == AccessType.AccountResourceDenied)
                                {
                                    currentList.Remove(sysAppTile);
                                }

                            }
                        }
                    }
            return currentList;
        }
        /// <summary>
        /// Fills the nine flags, the company grower view from a company-level check and all others
        /// from farm-level checks. If the login has a view record and either its company has
        /// mobile-user access or the farm holds a further Pro module code, the Pro flag is forced
        /// true. That flag lets the tile lists pass the rules kept for the higher tiers.
        /// </summary>
        private static void GetLicenses(int farmMasterId, int cmpId, int loginId,
              out bool isFarmerProAccount,
            out bool isFarmerProPlusAccount,
            out bool isFarmerEnterpriseAccount,
            out bool isTASFarmOrganizationAccount,
            out bool isFarmerFitAccount,
            out bool isFarmerCoreAccount,
            out bool isDisplayDataManagementAccount,
              out bool isCompanyGrowerViewAccount,
           out bool isMobileGrowerViewAccount)
        {
            isFarmerProAccount = ModuleAccessView.CheckFarmAccess("ABSFarmPro", farmMasterId);
            isFarmerProPlusAccount = ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", farmMasterId);
            isFarmerEnterpriseAccount = ModuleAccessView.CheckFarmAccess("ABSEnterprise", farmMasterId);
            isTASFarmOrganizationAccount = ModuleAccessView.CheckFarmAccess("ABSTASFarmOrganization", farmMasterId);
            isFarmerFitAccount = ModuleAccessView.CheckFarmAccess("ABSFit", farmMasterId);
            isDisplayDataManagementAccount = ModuleAccessView.CheckFarmAccess("DisplayDataManagement", farmMasterId);
            isFarmerCoreAccount = ModuleAccessView.CheckFarmAccess("ABSCore", farmMasterId);
            isCompanyGrowerViewAccount = ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-GROWER-VIEW", cmpId);
            isMobileGrowerViewAccount = ModuleAccessView.CheckFarmAccess("MDL-MOBILE-GROWER-VIEW", farmMasterId);

            BrireBexView brireBexView = BrireBexView.GetByLoginId(loginId);
            if (brireBexView != null)
            {
                if (CheckCompanyUserAccess(brireBexView) || ModuleAccessView.CheckFarmAccess("ABSFarmProZero", farmMasterId))
                    isFarmerProAccount = true;
            }
        }

        /// <summary>
        /// False for a null record; otherwise asks whether the record's company, agc_cmp_id, has
        /// the company mobile-user module.
        /// </summary>
        private static bool CheckCompanyUserAccess(BrireBexView brireBex)
        {
            if (brireBex != null)
            {
                return ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-USER", brireBex.agc_cmp_id);
            }
            return false;
        }
    }
}
