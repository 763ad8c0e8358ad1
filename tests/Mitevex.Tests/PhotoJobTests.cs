using System;
using System.IO;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Mitevex.Droid.Util;
using SkiaSharp;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The photo job: a picture chosen from the gallery for a field report is shrunk, turned upright, stored
    /// beside the report with a FarmFile row, and keeps the original's EXIF block (the Sanselan binding's calls).
    /// </summary>
    public class PhotoJobTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-photo-" + Guid.NewGuid().ToString("N"));

        public PhotoJobTests()
        {
            Directory.CreateDirectory(_dir);
            var db = new Mitevex.Droid.Database(Path.Combine(_dir, "grower.db"));
            Database.SetInstance(db);
            TablesInitializer.Initialize();
            DatabaseInitializer.CheckInitialize(db, Tables.Types);
            DatabasePatcher.CheckAndPatchFarmDB();
            ViewModelBag.FarmMasterId = 1;
        }

        public void Dispose()
        {
            Database.Instance.CloseConnection();
            Directory.Delete(_dir, true);
        }

        /// <summary>The data of an APP1 Exif segment: a little-endian TIFF block whose IFD0 entry is Orientation, and
        /// with a place (north, west) a GPS IFD holding it in degrees.</summary>
        internal static byte[] ExifBlock(ushort orientation, double north = 0, double west = 0)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(new byte[] { (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0, (byte)'I', (byte)'I', 42, 0 });
            w.Write(8u);                 // IFD0 offset
            w.Write((ushort)(north == 0 ? 1 : 2));
            w.Write((ushort)0x0112);     // Orientation
            w.Write((ushort)3);          // SHORT
            w.Write(1u);                 // count
            w.Write(orientation); w.Write((ushort)0);
            if (north != 0) { w.Write((ushort)0x8825); w.Write((ushort)4); w.Write(1u); w.Write(38u); }   // GPS IFD at 38
            w.Write(0u);                 // no next IFD
            if (north == 0) return ms.ToArray();
            w.Write((ushort)4);          // LatitudeRef N, Latitude, LongitudeRef W, Longitude (rationals at 92 and 116)
            foreach (var (tag, at) in new[] { (1, 'N'), (3, 'W') })
            {
                w.Write((ushort)tag); w.Write((ushort)2); w.Write(2u); w.Write((byte)at); w.Write(new byte[3]);
                w.Write((ushort)(tag + 1)); w.Write((ushort)5); w.Write(3u); w.Write(tag == 1 ? 92u : 116u);
            }
            w.Write(0u);
            foreach (var degrees in new[] { north, west })
                foreach (var part in new[] { (uint)Math.Round(degrees * 10000), 10000u, 0u, 1u, 0u, 1u }) w.Write(part);
            return ms.ToArray();
        }

        /// <summary>A camera's JPEG: width x height pixels, stored sideways with the given EXIF block after SOI.</summary>
        internal static byte[] CameraJpeg(int width, int height, byte[] exif)
        {
            using var bitmap = new SKBitmap(width, height);
            bitmap.Erase(SKColors.SeaGreen);
            var plain = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            var length = exif.Length + 2;
            return plain.Take(2).Concat(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }).Concat(exif).Concat(plain.Skip(2)).ToArray();
        }

        internal static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i + part.Length <= data.Length; i++)
                if (data.Skip(i).Take(part.Length).SequenceEqual(part))
                    return i;
            return -1;
        }

        [Fact]
        public void AGalleryPhotoIsStoredUprightWithItsExifAndAFarmFileRow()
        {
            var exif = ExifBlock(6); // rotate 90 degrees to show upright
            var original = Path.Combine(_dir, "IMG_0001.jpg");
            File.WriteAllBytes(original, CameraJpeg(40, 20, exif));

            FarmFile stored;
            using (var stream = File.OpenRead(original))
                stored = PhotoProcessUtil.PhotoSelectedFromGallery(_dir, original, stream, 7, 3, null, "FIELD_SCOUTER");

            Assert.True(File.Exists(stored.fil_filename));
            var bytes = File.ReadAllBytes(stored.fil_filename);
            using (var saved = SKBitmap.Decode(bytes))
                Assert.Equal((20, 40), (saved.Width, saved.Height));
            Assert.True(IndexOf(bytes, ExifBlock(1)) > 0, "the original's EXIF block is copied onto the stored photo, its Orientation 1 as the pixels are turned");

            var row = Database.Instance.Query<FarmFile>("select * from FarmFile where fil_id = ?", stored.fil_id).Single();
            Assert.Equal((1, 7, 3, "FIELD_SCOUTER", "jpg"), (row.fil_frm_id, row.fil_fld_id.Value, row.fil_ref_id, row.fil_type, row.fil_file_ext));
        }

        [Fact]
        public void APhotoPickedFromAnAddressIsStoredWithItsPlaceAndAFarmFileRow()
        {
            // A picked image the gallery gives as an address (not a path) is downloaded; its place comes from its EXIF.
            var original = Path.Combine(_dir, "web", "IMG_0002.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(original));
            File.WriteAllBytes(original, CameraJpeg(40, 20, ExifBlock(1, 49.5, 97.25)));

            var stored = PhotoProcessUtil.PhotoSelectedFromWeb(_dir + Path.DirectorySeparatorChar, new Uri(original).AbsoluteUri, 7, 3, null, "FIELD_SCOUTER");

            Assert.True(File.Exists(stored.fil_filename));
            var row = Database.Instance.Query<FarmFile>("select * from FarmFile where fil_id = ?", stored.fil_id).Single();
            Assert.Equal(("49.5", "-97.25"), (row.fil_lat, row.fil_long));
            Assert.Empty(Directory.GetFiles(_dir, "*BIGSIZE*"));
        }
    }
}
