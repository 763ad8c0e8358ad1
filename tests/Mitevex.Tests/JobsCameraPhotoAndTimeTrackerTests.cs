using System;
using System.IO;
using System.Linq;
using SkiaSharp;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// Photos taken with the phone's camera (the host plays the camera app): the picture lands where the
    /// app's file-provider address leads, and the position in its EXIF GPS block reaches the photo's record.
    /// </summary>
    public class JobsCameraPhotoAndTimeTrackerTests : IClassFixture<LicensedPhone>
    {
        readonly LicensedPhone _phone;

        public JobsCameraPhotoAndTimeTrackerTests(LicensedPhone phone)
        {
            _phone = phone;
        }

        /// <summary>A camera's JPEG whose EXIF holds a GPS block: 51°33'18" N, 107°59'24" W.</summary>
        static byte[] JpegAt51North107West()
        {
            using var bitmap = new SKBitmap(32, 24);
            bitmap.Erase(SKColors.SeaGreen);
            var plain = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(new byte[] { (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0, (byte)'I', (byte)'I', 42, 0 });
            w.Write(8u);                                            // IFD0
            w.Write((ushort)1); w.Write((ushort)0x8825); w.Write((ushort)4); w.Write(1u); w.Write(26u); w.Write(0u); // GPS IFD pointer
            w.Write((ushort)4);                                     // GPS IFD at 26, its rationals at 80
            w.Write((ushort)1); w.Write((ushort)2); w.Write(2u); w.Write(new byte[] { (byte)'N', 0, 0, 0 });
            w.Write((ushort)2); w.Write((ushort)5); w.Write(3u); w.Write(80u);
            w.Write((ushort)3); w.Write((ushort)2); w.Write(2u); w.Write(new byte[] { (byte)'W', 0, 0, 0 });
            w.Write((ushort)4); w.Write((ushort)5); w.Write(3u); w.Write(104u);
            w.Write(0u);
            foreach (var part in new uint[] { 51, 1, 33, 1, 180, 10, 107, 1, 59, 1, 240, 10 }) w.Write(part);
            var exif = ms.ToArray();
            var length = exif.Length + 2;
            return plain.Take(2).Concat(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }).Concat(exif).Concat(plain.Skip(2)).ToArray();
        }

        /// <summary>
        /// A photo taken with the camera on a work order (its tile sits behind the work order module, its
        /// camera behind the farm licence) is kept
        /// for the order's session with the position the camera wrote into it.
        /// </summary>
        [Fact]
        public void AWorkOrderPhotoFromTheCameraKeepsItsPosition()
        {
            var picture = Path.Combine(Path.GetTempPath(), "mitevex-gps-" + Guid.NewGuid().ToString("N") + ".jpg");
            File.WriteAllBytes(picture, JpegAt51North107West());
            try
            {
                var phone = _phone.Home();
                phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
                phone.Run("wait");
                phone.Run("item lvWorkOrders 1");
                phone.Run("wait");
                Assert.True(phone.Screen.Contains("\"Harrow - North Quarter\""), phone.Transcript.ToString());
                phone.Run("tap ibCameraPicture");
                phone.Run("wait");
                phone.Run("picture " + picture);
                phone.Run("wait");
                Assert.True(_phone.Query<int>("select count(*) from FarmFile where fil_type = 'SESSION_PHOTO' and fil_ref_id = ?", 2001) == 1, phone.Transcript.ToString());

                Assert.Equal(51.555, _phone.Query<double>("select fil_lat from FarmFile where fil_type = 'SESSION_PHOTO' and fil_ref_id = ?", 2001), 3);
                Assert.Equal(-107.99, _phone.Query<double>("select fil_long from FarmFile where fil_type = 'SESSION_PHOTO' and fil_ref_id = ?", 2001), 3);
                Assert.True(File.Exists(_phone.Query<string>("select fil_filename from FarmFile where fil_type = 'SESSION_PHOTO' and fil_ref_id = ?", 2001)));
            }
            finally
            {
                File.Delete(picture);
            }
        }

        /// <summary>
        /// Time tracking from its tile (the farm licence and the time tracker bought): the signed-in user's own time, as their
        /// farm contact Pat Grower, clocked in, a note in a new category, clocked out and on the time sheet (the tile started with no contact).
        /// </summary>
        [Fact]
        public void TheTimeTrackerTileClocksTheSignedInUser()
        {
            var phone = _phone.Home();
            var tiles = phone.Screen.Split('\n').Where(l => l.Trim().StartsWith("tvFarmMasterTileName ")).ToList();
            phone.Run("item gvFarmMasterTiles " + tiles.FindIndex(l => l.Contains("\"Time tracker\"")));
            Assert.Contains("txtName TextView \"Pat Grower\"", phone.Screen);
            phone.Run("gps 51.55 -107.99");
            // a note is added only while clocked in: before, its item is disabled
            Assert.Contains("menu item tthNote is disabled", phone.Run("menu tthNote"));
            phone.Run("tap rlClockIn");
            phone.Run("wait");
            // a note in a new category (the category's add is the time tracker's, hidden without it)
            phone.Run("menu tthNote");
            Assert.Equal("Mitevex.Droid.Activities.TimeTrack.TimeTrackNoteActivtiy", phone.TopActivity);
            phone.Run("tap rl_category");
            phone.Run("menu create");
            phone.Run("type text1 Fencing");
            phone.Run("tap save");
            phone.Run("item recycleview 0");
            phone.Run("type et_comments Fixed the east fence");
            phone.Run("menu menu_save");
            Assert.Equal("Fencing", _phone.Query<string>(@"select ttc_description from TimeTrackerComment join TimeTrackerCategory on ttc_id = ttm_ttc_id
                join TimeTrackerItem on tti_id = ttm_tti_id where tti_fcn_id = ? and ttm_comment = ?", 7002, "Fixed the east fence"));
            phone.Run("tap rlClockOut");
            phone.Run("wait");
            Assert.Equal(1, _phone.Query<int>("select count(*) from TimeTrackerItem where tti_fcn_id = ? and tti_end_time is not null", 7002));
            Assert.Equal(0, _phone.Query<int>("select count(*) from TimeTrackerItem where tti_fcn_id = 0"));
            phone.Run("menu tthMap");
            Assert.Equal("Mitevex.Droid.Activities.TimeTrack.TimeTrackMapActivity", phone.TopActivity);
            phone.Run("back");
            phone.Run("menu tthTimeSheet");
            Assert.Contains("tvTimeSheetListName TextView \"Pat Grower\"", phone.Screen);
            Assert.Contains("txtDate TextView \"" + DateTime.Now.ToString("MMMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\"", phone.Screen);
        }
    }
}
