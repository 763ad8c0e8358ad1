using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A phone whose account has, as this test class's own setting, the farm licence and the storage
    /// modules the bin screens check (grain storage for the bin list's add, potato storage and its
    /// inventory for storage applications).
    /// </summary>
    public sealed class StoragePhone : SignedInPhone
    {
        public StoragePhone() : base(JObject.FromObject(new
        {
            ModuleAccess = new[] { "ABSFarmPro", "MDL-GRAIN-STORAGE", "MDL-POTATO-STORAGE", "MDL-POTATO-STORAGE-INVENTORY" }
                .Select((code, i) => new
                {
                    sys_row_id = Guid.NewGuid(), mod_id = 9001 + i, mod_code = code, cmp_id = (int?)null, agc_id = (int?)null, frm_id = 1,
                    mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
                    active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
                }).ToArray(),
        }))
        {
        }
    }

    /// <summary>
    /// The storage and marketing jobs blocked by the starter licence
    /// run on a phone whose account bought the farm licence and the storage modules.
    /// </summary>
    public class JobsLicensedStorageAndMarketingTests : IClassFixture<StoragePhone>
    {
        readonly StoragePhone _phone;

        public JobsLicensedStorageAndMarketingTests(StoragePhone phone)
        {
            _phone = phone;
        }

        /// <summary>A new grain bin added from the bin list is saved; a potato storage's capacity is edited.</summary>
        [Fact]
        public void NewBinIsSaved()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Bin.BinListActivity");
            phone.Run("wait");   // the list's loading dialog
            phone.Run("menu menu_add");
            phone.Run("dialog 0");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinEditActivity", phone.Transcript.ToString());
            phone.Run("tap binEdit_pnlCode");
            phone.Run("type text1 B7");
            phone.Run("tap save");
            phone.Run("tap binEdit_pnlName");
            phone.Run("type text1 Steel bin 7");
            phone.Run("tap save");
            phone.Run("type binEdit_etTotalCapacity 3000");
            phone.Run("menu settings_menu_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinListActivity", phone.Transcript.ToString());
            Assert.Equal(3000.0, _phone.Query<double>("select fbn_TotalCapacity from FarmBinDetails where fbn_Code = ? and fbn_Description = ?", "B7", "Steel bin 7"));

            // a potato storage's edit refuses a blank capacity as it does 0 (it stored none), and saves a typed one
            phone.Run("tap P1: Potato storage 1");
            phone.Run("wait");
            phone.Run("menu action_add_edit");
            phone.Run("type potatoEdit_etTotalCapacity ");
            Assert.Contains("potatoEdit_etTotalCapacity EditText \"\" error \"Err bin capacity not zero\"", phone.Run("menu settings_menu_save"));
            phone.Run("type potatoEdit_etTotalCapacity 42000");
            phone.Run("menu settings_menu_save");
            Assert.Equal(42000.0, _phone.Query<double>("select fbn_TotalCapacity from FarmBinDetails where fbn_Code = ?", "P1"));
        }

        /// <summary>A load added to a bin from its details is saved as a bin transaction.</summary>
        [Fact]
        public void BinLoadIsSaved()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Bin.BinListActivity");
            phone.Run("wait");   // the list's loading dialog
            phone.Run("menu menu_scan");
            phone.Run("scan https://www.storage-portal.example/bin?id=1-6001");
            phone.Run("tap ibAdd");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.GenericDialogs.GenericTransactionActivity", phone.Transcript.ToString());
            // The harvest pick's rows, hidden for a load, hide their fields; the truck's label opens the truck list.
            Assert.DoesNotContain("etPickName", phone.Screen);
            Assert.DoesNotContain("btnPickColor", phone.Screen);
            phone.Run("tap txtTruckLabel");
            Assert.Contains("Vehicle number", phone.Screen);
            phone.Run("back");
            // A long press on it opens the truck's text entry.
            phone.Run("longtap txtTruckLabel");
            Assert.Contains("text1 EditText", phone.Screen);
            phone.Run("back");
            phone.Run("tap llCrop");
            phone.Run("item dependencyListView 0");
            phone.Run("type etAmount 1500");
            phone.Run("type etNetAmount 1450");
            Assert.Contains("txtNetUnits TextView \"bu\"", phone.Screen);
            phone.Run("type etTicket T-77");
            phone.Run("menu bv_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinDetailsActivity", phone.Transcript.ToString());
            Assert.Equal(1500.0, _phone.Query<double>("select fbt_vol_entered from FarmBinTransaction where fbt_ticket_number = ? and fbt_ToId = ? and fbt_CropTypeId = ?", "T-77", 6001, 10001));
            // The load's volume in bushels, added to the seed's 2,000 bu in the bin's stock.
            Assert.Equal(1500.0, _phone.Query<double>("select fbt_Volume from FarmBinTransaction where fbt_ticket_number = ?", "T-77"));
            // The net volume in the bin's unit, bushels (it was 0 with no net unit: the farm had no weight yield units).
            Assert.Equal(1450.0, _phone.Query<double>("select fbt_net_volume from FarmBinTransaction where fbt_ticket_number = ? and fbt_net_vol_entered_unit = ?", "T-77", "bu"));
            phone.Run("wait");
            Assert.Contains("txtCurrentInv TextView \"3,500\"", phone.Screen);
        }

        /// <summary>A storage application (the bin's lot and a post-harvest product) is saved.</summary>
        [Fact]
        public void StorageApplicationIsSaved()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Bin.BinListActivity");
            phone.Run("wait");   // the list's loading dialog
            phone.Run("menu menu_scan");
            phone.Run("scan https://www.storage-portal.example/bin?id=1-6001");
            phone.Run("tap ibAddApplication");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinApplicationDetailsActivity", phone.Transcript.ToString());
            phone.Run("type binApplicatorName Sam Applicator");
            phone.Run("tap IvAddStorage");
            phone.Run("item ListView 0");
            phone.Run("tap Button_Dismiss");
            phone.Run("tap binMenu_pnlMaterials");
            phone.Run("tap ivAddMaterial");
            phone.Run("tap lblProduct");   // the product's label opens the product list
            phone.Run("item lvListSelection 0");
            phone.Run("menu action_Tick");
            phone.Run("menu binApps_menu_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinDetailsActivity", phone.Transcript.ToString());
            Assert.Equal(10001, _phone.Query<int>("select p.fbp_pst_id from FarmBinApplicationDetail d join FarmBinApplicationProduct p on p.fbp_fbd_id = d.fbd_id where d.fbd_fbn_id = ? and d.fbd_applicator_name = ?", 6001, "Sam Applicator"));
            // With no end set, a start date picked on the application's date screen moves the end to the start, time and all.
            phone.Run("start Mitevex.Droid.Activities.Bin.BinApplicationDateActivity StartTime=2025-05-01T03:17");
            phone.Run("tap txtDateStart");
            phone.Run("dialog positive");
            Assert.Contains("txtTimeEnd TextView \"3:17 AM\"", phone.Screen);
            Assert.Contains("txtTime TextView \"0.00", phone.Screen);
            phone.Run("back");
            // So does a start time picked there: the end (today until then) moves to the start's day, and its date shows that day.
            phone.Run("start Mitevex.Droid.Activities.Bin.BinApplicationDateActivity StartTime=2025-05-01T03:17");
            phone.Run("tap txtTimeStart");
            phone.Run("dialog positive");
            Assert.Contains("txtDateEnd TextView \"Thu, May. 01\"", phone.Screen);
            phone.Run("back");
        }

        /// <summary>
        /// From the farm screen's bin tile, a potato storage bin's documents item (its action view, with the
        /// new-documents badge) lists the bin's storage documents, and one is downloaded from the service and opened.
        /// The grain bin shows no documents item.
        /// </summary>
        [Fact]
        public void StorageDocumentIsDownloadedAndOpened()
        {
            var phone = _phone.Home();
            var tiles = phone.Screen.Split('\n').Where(l => l.Contains("ivFarmMasterTileImage")).ToList();
            phone.Run("item gvFarmMasterTiles " + tiles.FindIndex(l => l.Contains("@icon_apptile_bins")));
            phone.Run("wait");
            phone.Run("tap B1: Hopper bin 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinDetailsActivity", phone.Transcript.ToString());
            Assert.Contains("menu item action_documents is hidden", phone.Run("menu action_documents"));
            phone.Run("back");
            phone.Run("tap P1: Potato storage 1");
            phone.Run("wait");
            Assert.Contains("txtBinTitle TextView \"P1: Potato storage 1\"", phone.Screen);
            Assert.Contains("ibStatusIcon ImageView BitmapDrawable(@green_tick_badge_mitevex)", phone.Screen);
            phone.Run("tap ibAttachmentIcon");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.StorageDocumentsActivity", phone.Transcript.ToString());
            Assert.Contains("txtName TextView \"P1 pile temperatures\"", phone.Screen);
            phone.Run("item storage_documents_recycler_view 0");
            phone.Run("wait");
            Assert.Contains("intent out: Intent { act=android.intent.action.CHOOSER", phone.Transcript.ToString());
            var file = System.IO.Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "documents", "1", "Storage", "p1-temperature-6002.txt");
            Assert.Contains("P1 Russet pile temperature", System.IO.File.ReadAllText(file));
            Assert.Equal(1, _phone.Query<int>("select fbfd_downloaded from FarmFileDetails where ff_id = ?", 6002));
            Assert.DoesNotContain("Uncaught", phone.Run("log"));
        }

        /// <summary>
        /// A pesticide purchase (a new material with its units, quantity and price) is saved as
        /// a crop input and listed among the pesticides, entered from the pesticide summary list's add; the quantity and vendor
        /// open from their shown values. The seed and fertilizer adds open and save purchases of their own kind and units.
        /// </summary>
        [Fact]
        public void PesticidePurchaseIsSaved()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.CropInput.CropInputSummaryActivity");
            phone.Run("tap rlPesticides");
            phone.Run("menu add");
            phone.Run("tap rlPesticideProduct");
            phone.Run("item dependencyListView 0");
            phone.Run("item sntSpPurchaseUnits 0");
            phone.Run("item sntSpAppliedUnits 1");
            phone.Run("tap btnSave");
            phone.Run("tap txtQuantity");
            phone.Run("type etValue 20");
            phone.Run("tap save");
            phone.Run("tap txtVendor");
            phone.Run("type text1 Valley Ag");
            phone.Run("tap save");
            phone.Run("type etProductPrice 45");
            phone.Run("menu action_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.CropInput.CropInputSummaryListActivity", phone.Transcript.ToString());
            Assert.Contains("txtProduct TextView \"Sprout guard\"", phone.Screen);
            Assert.Contains("txtTotal TextView \"$ 900.00\"", phone.Screen);
            Assert.Equal(900.0, _phone.Query<double>("select e.fex_total_invoiced from FarmExpense e join FarmExpensePesticide p on p.fep_fex_id = e.fex_id where p.fep_pst_id = ? and e.fex_quantity = ? and e.fex_unit = ? and e.fex_purchase_from = ?", 10001, 20, "gal", "Valley Ag"));
            foreach (var (tile, type, pick, typeId, unit) in new[] { ("rlSeed", "Seed", "tap llCrop|item dependencyListView 0|tap llVar", 2, "lb"), ("rlFertilizers", "Fertilizer", "tap llProduct", 1, "lbs") })
            {
                phone.Run("back");
                phone.Run("tap " + tile);
                phone.Run("menu add");
                Assert.Contains("txtType TextView \"" + type + "\"", phone.Screen);
                foreach (var line in (pick + "|item dependencyListView 0|tap btnSave|tap txtQuantity|type etValue 10|tap save|menu action_save").Split('|'))
                    phone.Run(line);
                Assert.Equal(unit, _phone.Query<string>("select fex_unit from FarmExpense where fex_type = ? and fex_quantity = ?", typeId, 10));
            }
        }

        /// <summary>
        /// The Contracts tile lists the farm's contracts by commodity; a new contract for the farm's commodity
        /// is saved from its contract list, linked to the commodity.
        /// </summary>
        [Fact]
        public void NewContractIsSaved()
        {
            var phone = _phone.Home();
            var tiles = phone.Screen.Split('\n').Where(l => l.Contains("ivFarmMasterTileImage")).ToList();
            phone.Run("item gvFarmMasterTiles " + tiles.FindIndex(l => l.Contains("@icon_apptile_contracts")));
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Contract.ContractSummaryListActivity" && phone.Screen.Contains("txtType TextView \"Canola\""), phone.Transcript.ToString());
            phone.Run("item lvContractSummaries 0");
            Assert.Contains("txtId TextView \"DD-6001\"", phone.Screen);
            phone.Run("menu menu_add");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Contract.ContractEditActivity", phone.Transcript.ToString());
            Assert.DoesNotContain("txtStatus", phone.Screen);   // a new contract's status row is hidden with its value
            phone.Run("tap txtCommodityDesc");
            phone.Run("item ListView 0");
            phone.Run("type etContractNum DD-10002");
            phone.Run("type etBuyerName Rosetown Grain");
            phone.Run("type etVolume 1200");
            phone.Run("menu menu_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Contract.ContractListActivity", phone.Transcript.ToString());
            Assert.Equal(1200.0, _phone.Query<double>("select fcn_Volume from FarmContract where fcn_ContractNum = ? and fcn_BuyerName = ? and fcn_CommodityDesc = ? and fcn_fcm_id = ?", "DD-10002", "Rosetown Grain", "Canola", 6001));
            Assert.Equal("bu", _phone.Query<string>("select fcn_VolumeUnit from FarmContract where fcn_ContractNum = ?", "DD-10002"));
            // Picking a contract for a year the caller names opens on that year, which has no contracts.
            phone.Run("start Mitevex.Droid.Activities.Contract.ContractListActivity Selection:bool=true ContractYear:int=2025");
            Assert.Contains("txtYear TextView \"2025\"", phone.Screen);
            Assert.DoesNotContain("DD-6001", phone.Screen);
            phone.Run("back");
            phone.Run("start Mitevex.Droid.Activities.Contract.ContractListActivity Selection:bool=true ContractYear:int=2026");
            Assert.Contains("txtId TextView \"DD-6001\"", phone.Screen);

            // An account whose stored access allows contracts in 2024 alone, a year the list has no page for: it
            // opens, finding none.
            phone.Run("back");
            _phone.Query<int>("insert into ResourceAccessView (sys_row_id, acr_id, acr_cf_application_id, act_id, crop_year, frm_id, login_id) values ('0d000000-0000-0000-0000-000000000003', 3, 5, 2, 2024, 0, 1)");
            try
            {
                phone.Run("start Mitevex.Droid.Activities.Contract.ContractListActivity");
                Assert.Contains("txtNoneFound TextView \"None of", phone.Screen);
                // Shown again, it reloads none.
                phone.Run("start Mitevex.Droid.Activities.Contract.ContractEditActivity");
                Assert.DoesNotContain("uncaught", phone.Run("back"));
                // Allowed in 2026 alone, the chosen year 2025: the list shows 2026, and the status filter keeps
                // that year's contracts.
                phone.Run("back");
                _phone.Query<int>("update ResourceAccessView set crop_year = 2026 where sys_row_id = '0d000000-0000-0000-0000-000000000003'");
                phone.Run("start Mitevex.Droid.Activities.Contract.ContractListActivity Selection:bool=true ContractYear:int=2025");
                phone.Run("back");
                phone.Run("start Mitevex.Droid.Activities.Contract.ContractListActivity");
                phone.Run("menu menu_filter");
                phone.Run("item lvListSelection 0");
                Assert.Contains("txtId TextView \"DD-6001\"", phone.Screen);
            }
            finally
            {
                _phone.Query<int>("delete from ResourceAccessView where sys_row_id = '0d000000-0000-0000-0000-000000000003'");
            }
        }

        /// <summary>
        /// A storage evaluation of a bin, begun from the farm's reports tile (saving needs the licence's bin access):
        /// the company's evaluation form (with its photo question), the bin picked from the bin list, a radio answer picked
        /// and saved; the dated evaluation of the bin holds the answer and, ticked in the list once synced, is emailed.
        /// </summary>
        [Fact]
        public void StorageEvaluationOfABinSavesItsAnswer()
        {
            var phone = _phone.Home();
            var tiles = phone.Screen.Split('\n').Where(l => l.Contains("ivFarmMasterTileImage")).ToList();
            phone.Run("item gvFarmMasterTiles " + tiles.FindIndex(l => l.Contains("@icon_apptile_reports")));
            phone.Run("wait");
            phone.Run("item farmQuestionList 1");
            phone.Run("wait");
            phone.Run("tap B1: Hopper bin 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmReport.StorageEvaluationListActivity", phone.Transcript.ToString());

            phone.Run("menu action_edit");
            phone.Run("wait");
            Assert.Contains("Odour", phone.Screen);
            Assert.Contains("tvQuestion TextView \"Bin photo\"", phone.Screen);
            phone.Run("tap Musty");
            // Picking the date again keeps the time of day.
            phone.Run("tap txtDate");
            phone.Run("dialog positive");
            phone.Run("menu ok");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmReport.StorageEvaluationListActivity", phone.Transcript.ToString());

            Assert.Equal(5002, _phone.Query<int>(
                "select a.fqu_fqo_id from FieldReportQuestionAnswer a join FieldReport r on r.frp_id = a.fqa_frp_id " +
                "where r.frp_fbn_id = ? and r.frp_frv_id = ? and a.fqa_fqu_id = ? and r.frp_date is not null", 6001, 5001, 5001));
            Assert.NotEqual(System.TimeSpan.Zero, _phone.Query<System.DateTime>(
                "select frp_date from FieldReport where frp_fbn_id = ? and frp_frv_id = ? order by frp_id desc limit 1", 6001, 5001).TimeOfDay);

            phone = _phone.Home();
            phone.Run("menu menu_farm_master_sync");
            phone.Run("wait");
            phone.Run("item gvFarmMasterTiles " + tiles.FindIndex(l => l.Contains("@icon_apptile_reports")));
            phone.Run("wait");
            phone.Run("item farmQuestionList 1");
            phone.Run("wait");
            phone.Run("tap B1: Hopper bin 1");
            phone.Run("wait");
            phone.Run("tap cbOption");
            phone.Run("menu action_email");
            Assert.Contains("intent out: Intent { act=android.intent.action.SEND", phone.Screen);
        }
    }
}
