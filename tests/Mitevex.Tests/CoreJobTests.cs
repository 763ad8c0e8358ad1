using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Xunit;

// The app keeps its databases and settings in statics (Database.Instance, ViewModelBag), as one
// phone runs one app: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mitevex.Tests
{
    public class CoreJobTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-core-" + Guid.NewGuid().ToString("N"));

        public CoreJobTests()
        {
            Directory.CreateDirectory(_dir);
            // The company database as the app opens it after sign-in, its tables made as the first
            // download makes them (CloudSynchronizer.InitializeDatabaseAsync), then patched as
            // LoginActivity does after the download.
            var db = new Mitevex.Droid.Database(Path.Combine(_dir, "grower.db"));
            Database.SetInstance(db);
            TablesInitializer.Initialize();
            DatabaseInitializer.CheckInitialize(db, Tables.Types);
            DatabasePatcher.CheckAndPatchFarmDB();
        }

        public void Dispose()
        {
            Database.Instance.CloseConnection();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void AddingAFarmNoteListsItOnTheFarmAndRecordsItForUpload()
        {
            var note = new FarmNoteViewModel { FarmId = 1, Subject = "Flea beetles", Text = "Check the north edge" };
            note.Insert();

            var listed = FarmNoteViewModel.GetFarmNotesViewModels(1);
            Assert.Equal("Flea beetles", Assert.Single(listed).Subject);
            Assert.Empty(FarmNoteViewModel.GetFarmNotesViewModels(2));

            // The next sync uploads what SysDataEvent names: the note and its farm link, inserted
            // (the patcher's DBVersion row is recorded too; the sync drops that one).
            var events = Database.Instance.Query<SysDataEvent>("select * from SysDataEvent where evt_table <> 'DBVersion'");
            Assert.Equal(new[] { "FarmNote:I", "NoteFarm:I" }, events.Select(e => e.evt_table + ":" + e.evt_type).OrderBy(x => x));
            Assert.DoesNotContain(events, e => e.evt_sys_row_id == Guid.Empty);

            note.Delete();
            Assert.Empty(FarmNoteViewModel.GetFarmNotesViewModels(1));
        }

        [Fact]
        public void TheClientListLeavesOutADeletedUnassignedFieldAndItsArea()
        {
            Database.Instance.Insert(new FarmMaster { frm_id = 1 });
            Database.Instance.Insert(new Field { Id = 1, FldId = 1, FrmId = 1, Name = "North Quarter", Area = 12.5f });
            Database.Instance.Insert(new Field { Id = 2, FldId = 2, FrmId = 1, Name = "Old Slough", Area = 7.5f, IsDeleted = true });

            foreach (var includeRetired in new[] { true, false })
            {
                Assert.Equal(new[] { "North Quarter" }, ClientLight.GetByFarmId(1, includeRetired).Select(x => x.FieldName));
                Assert.Equal(12.5m, ClientLight.GetTotalAreaByFarmId(1, includeRetired));
            }
        }

        [Fact]
        public void ABinResetWithOneCropThatTakesInAnotherHoldsTwoCropsAndGrades()
        {
            Database.Instance.Insert(new FarmBinDetails { fbn_id = 1, fbn_frm_id = 1, fbn_Code = "Bin 1" });
            var day = new DateTime(2026, 9, 1);
            Database.Instance.Insert(new FarmBinTransaction { fbt_id = 1, fbt_frm_id = 1, fbt_FromType = "RESET", fbt_ToType = "Bin", fbt_ToId = 1,
                fbt_Date = day, fbt_Volume = 100, fbt_CropTypeId = 1, fbt_Grade = "1" });
            Database.Instance.Insert(new FarmBinTransaction { fbt_id = 2, fbt_frm_id = 1, fbt_FromType = "Field", fbt_FromId = 5, fbt_ToType = "Bin", fbt_ToId = 1,
                fbt_Date = day.AddDays(1), fbt_Volume = 50, fbt_CropTypeId = 2, fbt_Grade = "2" });

            var bin = Assert.Single(FarmBinDetailsLight.GetAllByFarmId(1));
            Assert.Equal(150m, bin.fbn_CurrentInventory);
            Assert.True(bin.fbn_IsMultipleCrops);
            Assert.True(bin.fbn_IsMultipleGrade);
        }

        [Fact]
        public void ThePesticideFallbackReiIsTheHighestOfItsActiveCropDefaults()
        {
            // The REI applied when no crop-specific default matches: the longest re-entry interval
            // of the product's active crop defaults, whatever their order.
            foreach (var (id, rei) in new[] { (1, 4m), (2, 48m), (3, 12m) })
                new PesticideCropDefault { sys_row_id = Guid.NewGuid(), pcd_id = id, pcd_pst_id = 700, pcd_cct_id = id, pcd_rei_hours = rei,
                    pcd_active_date = DateTime.UtcNow.AddYears(-1), pcd_expiry_date = DateTime.UtcNow.AddYears(1) }.Insert();

            Assert.Equal(48m, PesticideCropDefault.GetByPstId(700).pcd_rei_hours);
        }

        [Fact]
        public void TheVineMapShowsTheLatestObservationOfEachListedVine()
        {
            // Two vines of one field, each with an answer of the single-choice observation type:
            // the map's refresh of those vines keeps each vine's option, with or without the
            // fourteen-day window of map edit mode.
            var db = Database.Instance;
            db.Insert(new Field { Id = 500, FrmId = 1, FldId = 5000, Name = "Vineyard Block" });
            db.Insert(new ObservationType { obt_id = 40, obt_cmp_id = 1, obt_description = "Status", sys_row_id = Guid.NewGuid() });
            foreach (var (option, color) in new[] { (401, "#00ff00"), (402, "#ff0000") })
                db.Insert(new ObservationTypeOption { obo_id = option, obo_obt_id = 40, obo_color = color, sys_row_id = Guid.NewGuid() });
            foreach (var (vine, option) in new[] { (13101L, 401), (13102L, 402) })
            {
                db.Insert(new PermanentCrop { pcr_id = vine, pcr_frm_id = 1, pcr_cf_fld_id = 500, sys_row_id = Guid.NewGuid() });
                db.Insert(new ObservationResponse { obr_id = vine, obr_pcr_id = vine, obr_obo_id = option, obr_update_utc = DateTime.UtcNow.AddDays(-1), sys_row_id = Guid.NewGuid() });
            }

            foreach (var editMode in new DateTime?[] { null, DateTime.UtcNow })
            {
                var vines = PermanentCropLightViewModel.GetByVineIds(5000, 40, new System.Collections.Generic.List<long> { 13101, 13102 }, editMode);
                Assert.Equal(new[] { 401, 402 }, vines.OrderBy(v => v.Id).Select(v => v.Options.Single().OptionId));
            }
        }

        [Fact]
        public void ABoundaryKmlWithAltitudesAndLooseSpacingReadsEveryPoint()
        {
            // Coordinates as KML tools write them: "lon,lat,alt" tuples on their own line, a
            // doubled space between two of them.
            var kml = Mitevex.Core.KML.KmlReader.ReadBoundary(@"<?xml version=""1.0"" encoding=""UTF-8""?><kml xmlns=""http://www.opengis.net/kml/2.2""><Document><Style id=""boundary""><LineStyle><color>ff00ffff</color></LineStyle><PolyStyle><color>0</color></PolyStyle></Style><Placemark><Polygon><outerBoundaryIs><LinearRing><coordinates>
 -107.9984,51.5505,0 -107.9868,51.5505,0  -107.9868,51.5577,0 -107.9984,51.5505,0
</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark></Document></kml>");

            var points = Assert.Single(kml.polygons).OuterBoundary.Coordinates;
            Assert.Equal(new[] { 51.5505, 51.5505, 51.5577, 51.5505 }, points.Select(p => p.Latitude));
            Assert.Equal(new[] { -107.9984, -107.9868, -107.9868, -107.9984 }, points.Select(p => p.Longitude));
        }

        /// <summary>The contract summaries: contracts with no crop type and no commodity (as synced) share one
        /// summary, which counts the volume and price of each of them.</summary>
        [Fact]
        public void ContractsWithNoCommodityAreAllCountedInTheirSummary()
        {
            var farm = ViewModelBag.CurrentFarm;
            var state = ViewModelBag.AppState;
            try
            {
                ViewModelBag.AppState = new SysAppState { ContractStatus = "Open" };
                ViewModelBag.CurrentFarm = new FarmMasterViewModel { Id = 1 };
                new FarmContract { fcn_frm_id = 1, fcn_Status = "Open", fcn_CropYear = 2026, fcn_ContractNum = "A-1", fcn_Volume = 100, fcn_Price = 5 }.Insert();
                new FarmContract { fcn_frm_id = 1, fcn_Status = "Open", fcn_CropYear = 2026, fcn_ContractNum = "A-2", fcn_Volume = 300, fcn_Price = 7 }.Insert();

                ViewModelBag.CurrentFarm.GetContracts(2026);

                var summary = Assert.Single(ViewModelBag.CurrentFarm.contractSummaries);
                Assert.Equal(2, summary.Contracts.Count);
                Assert.Equal(400m, summary.TotalInventory);
                Assert.Equal(6.5m, summary.AverageWeightedPrice);
            }
            finally
            {
                ViewModelBag.CurrentFarm = farm;
                ViewModelBag.AppState = state;
            }
        }

        /// <summary>A field boundary saved in a fill colour of its own loads back on the field map in that
        /// colour (so a later save keeps it).</summary>
        [Fact]
        public void ABoundarySavedInAFillColourLoadsInIt()
        {
            var boundary = new FieldBoundaryViewModel(1, 2026);
            var rings = new List<List<double[,]>>
            {
                new List<double[,]> { new double[,] { { -108.0, 51.55 }, { -107.99, 51.55 }, { -107.99, 51.56 }, { -108.0, 51.55 } } },
            };
            boundary.SaveFieldBoundaryData(rings, "#FF8DE6C8", "#FF2266AA");
            boundary.SaveFiedGeoFeatureData(rings, "#FF8DE6C8", "#FF2266AA");

            Assert.Equal("#FF2266AA", Assert.Single(boundary.GetFieldBoundaryData()).FillColor);
        }

        /// <summary>The farm's tank mixes load for the tank mix screen, and a mix is priced, when one of its
        /// ingredients' materials is not on the phone.</summary>
        [Fact]
        public void ATankMixWhoseIngredientHasNoMaterialStillLoads()
        {
            var db = Database.Instance;
            db.Insert(new UnitOfMeasure { sys_row_id = Guid.NewGuid(), ID = 10001, Abbrev = "gal", Singular = "gallon", Plural = "gallons" });
            db.Insert(new Material { sys_row_id = Guid.NewGuid(), ID = 24001, OrgID = 1, TypeID = 4, Name = "Sprout guard", UnitCost = 20, frm_id = 1,
                AppliedUofMID = 10001, PurchaseUofMID = 10001 });
            db.Insert(new Material { sys_row_id = Guid.NewGuid(), ID = 24002, OrgID = 1, TypeID = 7, Name = "Guard mix", frm_id = 1 });
            db.Insert(new TankMix { sys_row_id = Guid.NewGuid(), MaterialId = 24002, Carrier = "Water" });
            db.Insert(new TankMixIngredient { sys_row_id = Guid.NewGuid(), TankMixId = 24002, MaterialId = 24001, Ratio = 0.1 });
            db.Insert(new TankMixIngredient { sys_row_id = Guid.NewGuid(), TankMixId = 24002, MaterialId = 24099, Ratio = 0.9 });

            var mix = Assert.Single(TankMixViewModel.GetAllTankMixesByFarmId(1));
            Assert.Equal(new long[] { 24001, 24099 }, mix.TankMixIngrediants.Select(x => x.MaterialId).OrderBy(x => x));
            Assert.NotNull(mix.CalculateUnitCost("gal/ac"));
        }

        /// <summary>A photo upload still running when a file download (its own FileSynchronizer, as
        /// FileSyncService makes) ends first: a stop (sign-out) waits for the upload, and the upload ends cleanly.</summary>
        [Fact]
        public async Task AFileDownloadEndingDuringAnUploadLeavesTheUploadToEndAndStopSyncWaitingForIt()
        {
            var photo = new TaskCompletionSource<FileSyncCount>();
            var upload = new FileSynchronizer();
            upload.Initialize(Database.Instance, null, _dir, null, new IFileDownloader[0], new IFileUploader[] { new HeldUploader(photo.Task) });
            var download = new FileSynchronizer();
            download.Initialize(Database.Instance, null, _dir, null, new IFileDownloader[0], new IFileUploader[0]);

            var uploading = upload.SynchronizeUploadAsync();
            await download.SynchronizeDownloadAsync();
            var stopping = FileSynchronizer.StopSync();
            Assert.False(stopping.IsCompleted);

            photo.SetResult(new FileSyncCount { SucceededCount = 1 });
            Assert.Equal(1, (await uploading).SucceededCount);
            await stopping;
        }

        class HeldUploader : IFileUploader
        {
            readonly Task<FileSyncCount> _done;
            public HeldUploader(Task<FileSyncCount> done) { _done = done; }
            public string FileType { get { return "report"; } }
            public int GetPendingUploadCount() { return 1; }
            public Task<FileSyncCount> UploadFilesAsync(IProgress<int> progress) { return _done; }
        }
    }
}
