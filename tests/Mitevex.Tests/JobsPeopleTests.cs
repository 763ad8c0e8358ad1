using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The People jobs run from the farm screen of a signed-in phone.
    /// </summary>
    public class JobsPeopleTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsPeopleTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>Taps the farm screen's tile with this name.</summary>
        static void TapTile(PhoneProcess phone, string name)
        {
            var tiles = phone.Screen.Split('\n').Where(l => l.Trim().StartsWith("tvFarmMasterTileName ")).ToList();
            var index = tiles.FindIndex(l => l.Contains("\"" + name + "\""));
            Assert.True(index >= 0, phone.Screen);
            phone.Run("item gvFarmMasterTiles " + index);
        }

        /// <summary>A farm contact opened from the contacts tile, edited and saved.</summary>
        [Fact]
        public void EditAFarmContact()
        {
            var phone = _phone.Home();
            TapTile(phone, "Tab contacts");
            Assert.Contains("Sam Hired", phone.Screen);
            phone.Run("item lvContactList 1"); // after the signed-in user's own contact, Pat Grower
            Assert.Equal("Mitevex.Droid.Activities.Contact.ContactDetailActivity", phone.TopActivity);
            phone.Run("menu menu_contact_detail_edit");
            // a new photo taken with the camera, then one picked from the gallery (40 wide) in its place, then the edits
            var picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mitevex-contact-" + Guid.NewGuid().ToString("N") + ".jpg");
            for (int pick = 0; pick < 2; pick++)
            {
                using (var bitmap = new SkiaSharp.SKBitmap(32 + 8 * pick, 24))
                {
                    bitmap.Erase(SkiaSharp.SKColors.SeaGreen);
                    System.IO.File.WriteAllBytes(picture, SkiaSharp.SKImage.FromBitmap(bitmap).Encode(SkiaSharp.SKEncodedImageFormat.Jpeg, 90).ToArray());
                }
                phone.Run("tap txt_contactPic");   // the initial shown in place of a picture
                phone.Run("dialog " + pick);
                phone.Run("picture " + picture);
                phone.Run("wait");
            }
            System.IO.File.Delete(picture);
            phone.Run("type et_contactRelationship Foreman");
            phone.Run("type et_WorkNumber (306) 555-");
            Assert.Contains("et_WorkNumber EditText \"(306) 555\"", phone.Run("type et_WorkNumber (306) 555"));   // a backspace over the dash keeps it off
            phone.Run("type et_WorkNumber 306-555-0199");
            phone.Run("menu save");

            Assert.Equal("Mitevex.Droid.Activities.Contact.ContactDetailActivity", phone.TopActivity);
            Assert.Contains("\"Foreman\"", phone.Screen);
            Assert.Equal("Foreman", _phone.Query<string>("select fcn_relationship from FarmContact where fcn_id = ?", 7001));
            Assert.Equal("306-555-0199", _phone.Query<string>("select fcn_work_phone from FarmContact where fcn_id = ?", 7001));
            Assert.Equal(1, _phone.Query<int>("select count(*) from SysDataEvent where evt_table = 'FarmContact' and evt_type = 'U'"));
            // the photo's file is recorded for upload (the contact image upload reads these rows); only its name was kept
            var photo = _phone.Query<string>("select sfe_file from SysFileEvent e join FarmContact c on c.sys_row_id = e.sfe_sys_row_id where sfe_table = 'FarmContact' and fcn_id = ?", 7001);
            Assert.Equal(_phone.Query<string>("select fcn_picture from FarmContact where fcn_id = ?", 7001), System.IO.Path.GetFileName(photo));
            Assert.True(System.IO.File.Exists(photo), photo);
            using (var kept = SkiaSharp.SKBitmap.Decode(photo))
                Assert.Equal(40, kept.Width);   // the gallery's photo (it was never set on the contact)

            // a manual sync on the work-order list starts the upload service, whose pass sends the photo
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            phone.Run("tap swipeWithWO");
            phone.Run("wait");
            for (int i = 0; i < 40 && _phone.Query<int>("select count(*) from SysFileEvent where sfe_table = 'FarmContact'") > 0; i++)
                System.Threading.Thread.Sleep(500);
            using (var server = new System.Net.Http.HttpClient { BaseAddress = new Uri(_phone.Server.Address + "v1/") })
            using (var system = new Mitevex.Droid.Database(System.IO.Path.Combine(_phone.PhoneFolder, "SeldeTroSystem.db")))
            {
                server.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", system.ExecuteScalar<string>("select AccessKey from SysBrireBexDBMap"));
                Assert.Equal(System.IO.File.ReadAllBytes(photo), server.GetByteArrayAsync("ContactImage/1/7001").Result);
            }

            // a gallery picture whose address reads as a web one ("http" in it) is fetched into the contacts folder, and the contact names that copy
            var webPicture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mitevex-contact-http-" + Guid.NewGuid().ToString("N") + ".jpg");
            System.IO.File.Copy(photo, webPicture);
            phone.Run("back");
            phone.Run("menu menu_contact_detail_edit");
            phone.Run("tap photoholder");   // the contact's picture, shown now in place of the initial
            phone.Run("dialog 1");
            phone.Run("picture " + webPicture);
            phone.Run("wait");
            System.IO.File.Delete(webPicture);
            phone.Run("menu save");
            var fetched = _phone.Query<string>("select fcn_picture from FarmContact where fcn_id = ?", 7001);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(photo), fetched)), fetched);
        }

        /// <summary>A CRM note added to the farm's notes (the tile sits behind the CRM module).</summary>
        [Fact]
        public void AddACrmNoteToTheFarm()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.CRMNotes.CRMNotesMainActivity crm_selected_farm:bool=true");
            phone.Run("menu menuitem1");
            Assert.Equal("Mitevex.Droid.Activities.CRMNotes.CRMNotesActivity", phone.TopActivity);
            phone.Run("type et_subject Wireworm");
            phone.Run("type et_details Bait traps by the slough");
            phone.Run("menu menu_save");

            Assert.Equal("Mitevex.Droid.Activities.CRMNotes.CRMNotesDetailsActivity", phone.TopActivity);
            Assert.Equal("Bait traps by the slough", _phone.Query<string>("select not_text from FarmNote where not_subject = ?", "Wireworm"));
            Assert.Equal(1, _phone.Query<int>("select ntf_frm_id from NoteFarm join FarmNote on ntf_not_id = not_id where not_subject = ?", "Wireworm"));
            phone.Run("back");
            Assert.Contains("\"Wireworm\"", phone.Screen);
            phone.Run("back");
            // The farm screen keeps its farm.
            Assert.Contains("tvFarmMasterName TextView \"Prairie Creek Farm\"", phone.Screen);
        }

        /// <summary>A farm contact clocks in (with the GPS position) and clocks out.</summary>
        [Fact]
        public void ClockInAndOut()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.TimeTrack.TimeTrackHome FarmContactId:int=7001");
            Assert.Contains("\"Sam Hired\"", phone.Screen);
            phone.Run("gps 51.55 -107.99");
            phone.Run("tap rlClockIn");
            phone.Run("wait");
            Assert.Equal(1, _phone.Query<int>("select tti_tts_id from TimeTrackerItem where tti_fcn_id = ?", 7001));
            Assert.Equal(51.55, _phone.Query<double>("select tti_start_gps_lat from TimeTrackerItem where tti_fcn_id = ?", 7001), 3);
            phone.Run("tap rlClockOut");
            phone.Run("wait");

            Assert.Equal(3, _phone.Query<int>("select tti_tts_id from TimeTrackerItem where tti_fcn_id = ?", 7001));
            Assert.Equal(1, _phone.Query<int>("select count(*) from TimeTrackerItem where tti_fcn_id = ? and tti_end_time is not null", 7001));
            Assert.Contains("rlClockIn", phone.Screen);
        }

        /// <summary>A farm document opened from its folder: downloaded from the service, kept, handed to a viewer.</summary>
        [Fact]
        public void OpenAFarmDocument()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.FarmDocument.FarmDocumentsActivity");
            Assert.Contains("title TextView \"Plans\"", phone.Screen);
            phone.Run("item rvFileList 1"); // newest first: the bins' Storage folder, then Plans
            Assert.Contains("title TextView \"Spray plan 2026\"", phone.Screen);
            var seen = phone.Transcript.Length;
            phone.Run("item rvFileList 0");
            phone.Run("wait");

            var file = System.IO.Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "documents", "1", "Plans", "spray-plan-2026.pdf");
            Assert.StartsWith("%PDF-1.4\n% Spray plan 2026", System.IO.File.ReadAllText(file));
            Assert.True(_phone.Query<bool>("select fbfd_downloaded from FarmFileDetails where ff_id = ?", 7001));
            // the viewer's chooser, on the screen after the tap or after the download
            Assert.Contains("intent out: Intent { act=android.intent.action.CHOOSER", phone.Transcript.ToString().Substring(seen));

            // the bins' documents in the Storage folder are the seed's files (they were the service's 404 text)
            phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.FarmDocument.FarmDocumentsActivity");
            phone.Run("item rvFileList 0");
            phone.Run("item rvFileList 0");
            phone.Run("wait");
            var moisture = System.IO.Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "documents", "1", "Storage", "b1-moisture-6001.txt");
            Assert.Equal("2026-09-20 B1 canola moisture 8.5 %\n", System.IO.File.ReadAllText(moisture));
            phone.Run("item rvFileList 1");   // and the potato storage's beside it
            phone.Run("wait");
            Assert.Equal("2026-09-10 P1 Russet pile temperature 7.0 C\n", System.IO.File.ReadAllText(moisture.Replace("b1-moisture-6001", "p1-temperature-6002")));
            // a search that leaves no document says so (it showed the string's name)
            Assert.Contains("tvNoFiles TextView \"No documents match the search.\"", phone.Run("type searchText zzzz"));

            // The filter (it opened empty): its sections, and a field chosen narrows the list to that field's spray plan.
            phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.FarmDocument.FarmDocumentsActivity");
            phone.Run("log");
            phone.Run("menu action_filter");
            Assert.Contains("lblfilterName TextView \"Type\"", phone.Screen);
            Assert.Contains("lblfilterName TextView \"Year\"", phone.Screen);
            phone.Run("item lv_filter 2");
            Assert.Contains("txt_var2 TextView \"North Quarter\"", phone.Screen);
            phone.Run("tap grd_box_agrTask#2");
            phone.Run("back");
            phone.Run("back");
            Assert.Contains("title TextView \"Plans/Spray plan 2026\"", phone.Screen);
            Assert.DoesNotContain("B1 moisture readings", phone.Screen);
            Assert.Contains("FarmDocumentsActivity \"Documents\"", phone.Screen);   // the filtered list's title (it showed the key)
            Assert.DoesNotContain("Exception", phone.Run("log"));

            // A year chosen (after "all" is cleared) is ticked, shows its chip and narrows the list to that year's file.
            phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.FarmDocument.FarmDocumentsActivity");
            phone.Run("menu action_filter");
            phone.Run("item lv_filter 1");
            phone.Run("item filterTypesListView 0");
            phone.Run("item filterTypesListView 1");
            Assert.Contains("CheckedTextView \"2025\" [x]", phone.Screen);
            phone.Run("back");
            Assert.Contains("Chip \"2025\"", phone.Screen);
            phone.Run("back");
            Assert.Contains("title TextView \"Plans/Spray plan 2025\"", phone.Screen);
            Assert.DoesNotContain("Spray plan 2026", phone.Screen);
        }

        /// <summary>
        /// A farm notification opened from the farm's notification list (farm menu) is marked read (for upload); then a farm
        /// and an account-wide (CRM) notification pushed to the app's messaging service, shown, tapped and marked read.
        /// </summary>
        [Fact]
        public void ReadAFarmNotification()
        {
            var phone = _phone.Home();
            phone.Run("menu menu_farm_master_notifications");
            Assert.Contains("txtMessageHeading TextView \"Spray window\"", phone.Screen);
            Assert.False(_phone.Query<bool>("select was_read from Notification where notification_id = ?", "7001"));
            phone.Run("item lvLogbookNotifications 0");
            phone.Run("wait");

            Assert.Equal("Mitevex.Droid.Activities.Notifications.FarmNotificationDetailsActivity", phone.TopActivity);
            Assert.Contains("Winds drop below 15 km/h after 6 pm today.", phone.Screen);
            Assert.True(_phone.Query<bool>("select was_read from Notification where notification_id = ?", "7001"));
            Assert.Equal(1, _phone.Query<int>("select count(*) from SysDataEvent where evt_table = 'Notification' and evt_type = 'U'"));
            // The farm menu's sync event list shows the read's upload entry.
            _phone.Home().Run("menu menu_farm_master_sync_events");
            Assert.Contains(" Notification U  6a1f0c52-3d7e-4c1b-9b0e-ab0000007001\"", phone.Screen);

            void PushAndTap(string id, string farmId, string title, string message, string screen)
            {
                var data = new JObject { ["id"] = id, ["accountId"] = "1", ["title"] = title, ["message"] = message, ["createdUtc"] = "2026-05-21 14:00:00" };
                if (farmId != null) data["farmId"] = farmId;
                _phone.Home().Run("push " + data.ToString(Newtonsoft.Json.Formatting.None));
                var shown = phone.Screen.Split('\n').Single(l => l.StartsWith("notification ") && l.Contains(": " + title + " — " + message));
                phone.Run("wait");
                phone.Run(shown.Substring(0, shown.IndexOf(':')));
                phone.Run("wait");
                Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Notifications." + screen && phone.Screen.Contains("\"" + message + "\""), phone.Transcript.ToString());
                Assert.True(_phone.Query<bool>("select was_read from Notification where notification_id = ?", id));
            }
            PushAndTap("7002", "1", "Frost warning", "Frost expected overnight; cover the seedlings.", "FarmNotificationDetailsActivity");
            PushAndTap("7003", null, "Grain market", "Canola bids are up 3 percent this week.", "CRMNotificationDetailsActivity");
        }

        /// <summary>The QR code form (the scan tile's form, behind its tile's module) answered (tag code and a number) and saved.</summary>
        [Fact]
        public void AnswerTheQrCodeForm()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.PlantSurvey.PlantDataFormQuestionsActivity FORM_TYPE_ID:int=7001");
            Assert.Contains("txtQuestion TextView \"Bins filled\"", phone.Screen);
            // the tag code scanned with the camera (the screen gave its QR control no camera permission or scanner)
            phone.Run("tap ibScanQr");
            phone.Run("scan BIN-0042");
            Assert.Contains("etBagId EditText \"BIN-0042\"", phone.Screen);
            phone.Run("type etNumber 12");
            phone.Run("menu action_save");

            Assert.Equal("Mitevex.Droid.Activities.FarmMasterActivity", phone.TopActivity);
            var form = _phone.Query<long>("select cfo_id from CollectionForm where cfo_cft_id = ? and cfo_frm_id = ?", 7001, 1);
            Assert.Equal("BIN-0042", _phone.Query<string>("select cfa_answer_text from CollectionFormAnswer where cfa_cfo_id = ? and cfa_cqu_id = ?", form, 7001));
            Assert.Equal(12.0, _phone.Query<double>("select cfa_answer_number from CollectionFormAnswer where cfa_cfo_id = ? and cfa_cqu_id = ?", form, 7002));
        }
    }
}
