/*
 * Builds a fresh farm database in a temporary folder for each test, then constructs Xamarin.Forms
 * pages against it and checks that they load and react. The constructor makes the new database the
 * shared Database.Instance, which the data model's insert calls and Dispose both go through. It
 * then creates the tables and patches the schema before any test runs. Each test registers the
 * analytics service, initializes Forms and sets the translator before it creates a page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Xamarin.Forms;
using Xunit;
using Database = Mitevex.Core.DataModel.Database;

namespace Mitevex.Tests
{
    public class CoreUiJobTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test class instance keeps each test's database file apart from every
        /// other test's.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-coreui-" + Guid.NewGuid().ToString("N"));

        public CoreUiJobTests()
        {
            Directory.CreateDirectory(_dir);
            var db = new Mitevex.Droid.Database(Path.Combine(_dir, "grower.db"));
            Database.SetInstance(db);
            TablesInitializer.Initialize();
            DatabaseInitializer.CheckInitialize(db, Tables.Types);
            DatabasePatcher.CheckAndPatchFarmDB();
        }

        public void Dispose()
        {
            // The connection is closed first so the database file is not held open while the
            // folder is deleted.
            Database.Instance.CloseConnection();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void TheFleetPageListsTheFarmsVehicleGroupsAndFindsAVehicleByName()
        {
            // The farm's vehicle group and vehicle, as the asset sync stores them.
            AssetGroup.InsertOrReplace(new List<AssetGroup> { new AssetGroup { sys_row_id = Guid.NewGuid(), ag_id = 7, ag_name = "Harvest crew", ag_frm_id = 1 } }, 1);
            Asset.InsertOrReplace(new List<Asset> { new Asset { sys_row_id = Guid.NewGuid(), as_id = 70, as_name = "Combine 9870", as_ag_id = 7, as_frm_id = 1 } }, 1);
            // Farm id 1 matches the ag_frm_id and as_frm_id of the rows above, so the page's
            // farm-scoped lists include them.
            ViewModelBag.FarmMasterId = 1;

            // What FleetActivity runs before it builds the page: MyApplication's analytics service,
            // then OnPreInitCreate's Forms.Init with the activity and the translator.
            ServiceLocator.Register<IMitevexAnalyticsService, MitevexAnalyticsService>();
            var activity = new Android.App.Activity();
            Forms.Init(activity, null);
            TranslateHelper.Instance.Handler = new TranslateService();

            var page = new FleetVehicleListPage();
            var list = page.FindByName<ListView>("groupedVehicleListView");
            // Group titles come from ag_name, so the seeded group must appear here.
            Assert.Contains("Harvest crew", ((IEnumerable<AssetGroupModel>)list.ItemsSource).Select(g => g.Title));

            // Setting the text filters the grouped list. "9870" matches only the combine's name,
            // so exactly one group is left. Assert.Single fails on zero or on several.
            page.FindByName<MitevexSearchBar>("searchBar").Text = "9870";
            Assert.Equal("Harvest crew", Assert.Single((IEnumerable<AssetGroupModel>)list.ItemsSource).Title);

            // The app's registrations reach Forms: its label renderer and its share service.
            Assert.IsType<MitevexLabelRenderer>(Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(page.FindByName<MitevexLabel>("noVehicles"), activity));
            Assert.IsType<ShareService_Android>(DependencyService.Get<IShareService>());
        }

        [Fact]
        public void TheFarmMapPageBuildsWithNoCurrentFarmLoaded()
        {
            // As FarmMapActivity builds it for one farm while ViewModelBag holds only the farm's id.
            ViewModelBag.FarmMasterId = 1;
            // The case under test: the page must build while only the farm id is set.
            ViewModelBag.CurrentFarm = null;
            ServiceLocator.Register<IMitevexAnalyticsService, MitevexAnalyticsService>();
            Forms.Init(new Android.App.Activity(), null);
            TranslateHelper.Instance.Handler = new TranslateService();

            // Only the constructor and the lookup of the map view are checked. Nothing is drawn.
            var page = new FarmMasterMapView(false, true, true, AnalyticsManager.FarmMapScreen.FarmMap);
            Assert.NotNull(page.FindByName<MitevexMapView>("mapView"));
        }
    }
}
