using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The storage and marketing jobs (the others in JobsLicensedStorageAndMarketingTests) run from the farm screen on a
    /// signed-in phone. The seed farm has no storage module, so the bin list (its tile hidden) is
    /// started as its tile would start it.
    /// </summary>
    public class JobsBinsTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsBinsTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>A bin's QR code scanned from the bin list opens that bin's details.</summary>
        [Fact]
        public void ScanningABinCodeOpensTheBin()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Bin.BinListActivity");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinListActivity", phone.Transcript.ToString());
            phone.Run("menu menu_scan");
            phone.Run("scan https://www.storage-portal.example/bin?id=1-6001");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Bin.BinDetailsActivity", phone.Transcript.ToString());
            Assert.Contains("txtBinTitle TextView \"B1: Hopper bin 1\"", phone.Screen);
            Assert.Contains("txtBinCapacity TextView \"5,000\"", phone.Screen);
        }

        /// <summary>The commodities tile, a commodity's market position, and its budget edited.</summary>
        [Fact]
        public void CommodityBudgetIsEditedFromItsMarketPosition()
        {
            _phone.Query<int>("update FieldDetail set fld_fcm_id = 6001, fld_actual_yield = case fld_id when 1 then 50 end where fld_id in (1, 13001)");   // its two fields, one harvested
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles 3");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Commodity.CommodityListActivity", phone.Transcript.ToString());
            phone.Run("item lvCommodityList 0");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Commodity.MarketPositionSheet", phone.Transcript.ToString());
            Assert.Contains("txtCommodityDescription TextView \"Canola\"", phone.Screen);
            // In bushels, the sheet counts the seed's 2,000 bu contract as sold.
            Assert.Contains("txtSheetUnit TextView \"bu\"", phone.Screen);
            Assert.Contains("txtTotalSoldValue TextView \"2,000.000\"", phone.Screen);
            // Not fully harvested: what is available for sale is the expected production.
            Assert.Contains("txtTotalAvailableForSaleValue TextView \"7,280.000\"", phone.Screen);
            phone.Run("menu cropInputActionEdit");
            // A price that is no number is refused and the budgeted price kept.
            phone.Run("type etCommodityPriceBudgeted 1x.5");
            phone.Run("menu menu_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Commodity.CommodityEditActivity" && phone.Screen.Contains("toast: "), phone.Transcript.ToString());
            Assert.Equal(13.0, _phone.Query<double>("select fcm_price_budgeted from FarmCommodity where fcm_id = ?", 6001));
            phone.Run("type etCommodityPriceBudgeted 14.5");
            phone.Run("menu menu_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Commodity.MarketPositionSheet", phone.Transcript.ToString());
            Assert.Equal(14.5, _phone.Query<double>("select fcm_price_budgeted from FarmCommodity where fcm_id = ?", 6001));
        }
    }
}
