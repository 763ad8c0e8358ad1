// Stand-in for Android.Media, Android.Provider, Android.Telephony, Android.Bluetooth and
// Android.Hardware of Mono.Android (stubs/Android): EXIF orientation read from the JPEG through
// SkiaSharp (the Orientation set written back in place) and its GPS position through MetadataExtractor; the camera, Bluetooth and phone are devices the host feeds or that report nothing.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.StandIn;

namespace Android.Media
{
    public enum Stream { VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }

    public enum Orientation { Undefined = 0, Normal = 1, FlipHorizontal = 2, Rotate180 = 3, FlipVertical = 4, Transpose = 5, Rotate90 = 6, Transverse = 7, Rotate270 = 8 }

    /// <summary>EXIF tags of a JPEG: orientation read by the decoder (and written back by SaveAttributes), the position from its GPS IFD; other tags set are kept in memory.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        public const string TagDatetime = "DateTime";
        public const string TagGpsLatitude = "GPSLatitude";
        public const string TagGpsLongitude = "GPSLongitude";
        public const string TagGpsLatitudeRef = "GPSLatitudeRef";
        public const string TagGpsLongitudeRef = "GPSLongitudeRef";
        public const string TagMake = "Make";
        public const string TagModel = "Model";
        public const string TagImageWidth = "ImageWidth";
        public const string TagImageLength = "ImageLength";
        public const int OrientationUndefined = 0, OrientationNormal = 1, OrientationRotate90 = 6, OrientationRotate180 = 3, OrientationRotate270 = 8;
        readonly Dictionary<string, string> tags = new Dictionary<string, string>();
        readonly string path;
        float[] latLong;
        public ExifInterface(string filename)
        {
            path = filename;
            // Only Orientation, ImageWidth and ImageLength are filled here, so GetAttribute gives
            // null for DateTime, Make, Model and every other tag the file holds, unlike Android,
            // which reads all of them.
            if (!File.Exists(filename)) throw new Java.IO.FileNotFoundException(filename);
            using var codec = SkiaSharp.SKCodec.Create(filename);
            if (codec != null)
            {
                tags[TagOrientation] = ((int)codec.EncodedOrigin).ToString();
                tags[TagImageWidth] = codec.Info.Width.ToString();
                tags[TagImageLength] = codec.Info.Height.ToString();
            }
            using (var file = File.OpenRead(filename)) latLong = ReadLatLong(file);
        }
        public ExifInterface(System.IO.Stream stream)
        {
            var ms = new MemoryStream(); stream.CopyTo(ms); ms.Position = 0;
            using var codec = SkiaSharp.SKCodec.Create(ms);
            // A stream gives only Orientation here, without ImageWidth or ImageLength, and path
            // stays null, so SaveAttributes fails here on the null path rather than with Android's
            // IOException.
            if (codec != null) tags[TagOrientation] = ((int)codec.EncodedOrigin).ToString();
            ms.Position = 0;
            latLong = ReadLatLong(ms);
        }
        /// <summary>Latitude and longitude (degrees, south and west negative) of the file's GPS IFD; null when it has none.</summary>
        static float[] ReadLatLong(System.IO.Stream stream)
        {
            try
            {
                var gps = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<MetadataExtractor.Formats.Exif.GpsDirectory>(MetadataExtractor.ImageMetadataReader.ReadMetadata(stream)));
                var location = gps?.GetGeoLocation();
                return location == null ? null : new[] { (float)location.Latitude, (float)location.Longitude };
            }
            catch (MetadataExtractor.ImageProcessingException) { return null; }
        }
        public string GetAttribute(string tag) => tags.TryGetValue(tag, out var v) ? v : null;
        public int GetAttributeInt(string tag, int defaultValue) => int.TryParse(GetAttribute(tag), out var i) ? i : defaultValue;
        public double GetAttributeDouble(string tag, double defaultValue) => double.TryParse(GetAttribute(tag), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : defaultValue;
        public void SetAttribute(string tag, string value) { tags[tag] = value; }
        /// <summary>Writes the tags set into the file's EXIF, as Android does: the Orientation the app sets, in place in
        /// the APP1 Exif segment's IFD0, the image data untouched.</summary>
        public void SaveAttributes()
        {
            var jpeg = File.ReadAllBytes(path);
            for (int pos = 2; pos + 10 < jpeg.Length && jpeg[pos] == 0xFF && jpeg[pos + 1] != 0xDA; pos += 2 + (jpeg[pos + 2] << 8 | jpeg[pos + 3]))
            {
                if (jpeg[pos + 1] != 0xE1 || jpeg[pos + 4] != 'E' || jpeg[pos + 5] != 'x') continue;
                int tiff = pos + 10;
                bool le = jpeg[tiff] == 'I';
                int U16(int at) => le ? jpeg[at] | jpeg[at + 1] << 8 : jpeg[at] << 8 | jpeg[at + 1];
                int ifd0 = tiff + (le ? U16(tiff + 4) | U16(tiff + 6) << 16 : U16(tiff + 4) << 16 | U16(tiff + 6));
                for (int e = ifd0 + 2; e < ifd0 + 2 + 12 * U16(ifd0); e += 12)
                {
                    if (U16(e) != 0x0112 || !tags.TryGetValue(TagOrientation, out var o)) continue;
                    int v = int.Parse(o);
                    jpeg[e + 8] = (byte)(le ? v : v >> 8);
                    jpeg[e + 9] = (byte)(le ? v >> 8 : v);
                    File.WriteAllBytes(path, jpeg);
                }
                return;
            }
        }
        public bool GetLatLong(float[] output)
        {
            if (latLong == null) return false;
            output[0] = latLong[0];
            output[1] = latLong[1];
            return true;
        }
    }

    public class MediaScannerConnection : Java.Lang.Object
    {
        /// <summary>
        /// The callback runs at once on the calling thread with a file URI, and nothing is scanned;
        /// Android calls back later from another thread with a media content URI.
        /// </summary>
        public static void ScanFile(Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback) { foreach (var p in paths) callback?.OnScanCompleted(p, Android.Net.Uri.FromFile(new Java.IO.File(p))); }
        public interface IOnScanCompletedListener { void OnScanCompleted(string path, Android.Net.Uri uri); }
    }

    public class AudioManager : Java.Lang.Object
    {
        public RingerMode RingerMode { get; set; } = RingerMode.Normal;
        /// <summary>
        /// Fixed volumes of 5 out of 10 for every stream, whatever it is set to, unlike Android.
        /// </summary>
        public int GetStreamVolume(Stream s) => 5;
        public int GetStreamMaxVolume(Stream s) => 10;
    }
    public enum RingerMode { Silent = 0, Vibrate = 1, Normal = 2 }

    public class AudioAttributes : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder SetUsage(AudioUsageKind u) => this;
            public Builder SetContentType(AudioContentType c) => this;
            public AudioAttributes Build() => new AudioAttributes();
        }
    }
    public enum AudioUsageKind { Notification = 5, Media = 1, Alarm = 4 }
    public enum AudioContentType { Sonification = 4, Music = 2, Speech = 1 }

    /// <summary>Sounds are not played on the stand-in phone; loads and plays succeed silently.</summary>
    public class SoundPool : Java.Lang.Object
    {
        int next;
        public SoundPool(int maxStreams, Stream streamType, int srcQuality) { }
        public int Load(Context context, int resId, int priority) => ++next;
        public int Load(string path, int priority) => ++next;
        /// <summary>
        /// The sound ID comes back as the stream ID, whereas Android hands out separate stream IDs.
        /// </summary>
        public int Play(int soundId, float leftVolume, float rightVolume, int priority, int loop, float rate) => soundId;
        public void Release() { }
        public class Builder : Java.Lang.Object
        {
            public Builder SetMaxStreams(int n) => this;
            public Builder SetAudioAttributes(AudioAttributes a) => this;
            public SoundPool Build() => new SoundPool(1, Stream.Music, 0);
        }
    }

    public class MediaPlayer : Java.Lang.Object
    {
        public static MediaPlayer Create(Context context, int resId) => new MediaPlayer();
        public static MediaPlayer Create(Context context, Android.Net.Uri uri) => new MediaPlayer();
        /// <summary>
        /// Completion fires at once inside Start, and IsPlaying is always false, whereas Android
        /// raises it only when playback ends.
        /// </summary>
        public void Start() { Completion?.Invoke(this, EventArgs.Empty); }
        public void Stop() { }
        public void Release() { }
        public void Reset() { }
        public bool IsPlaying => false;
        public event EventHandler Completion;
    }

    public static class RingtoneManager
    {
        /// <summary>
        /// Every RingtoneType gives the notification sound URI, whereas Android gives a separate
        /// default per type.
        /// </summary>
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse("content://settings/system/notification_sound");
        public static Ringtone GetRingtone(Context context, Android.Net.Uri uri) => new Ringtone();
    }
    public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4, All = 7 }
    public class Ringtone : Java.Lang.Object { public void Play() { } public void Stop() { } }

    public static class ThumbnailUtils
    {
        public static Android.Graphics.Bitmap ExtractThumbnail(Android.Graphics.Bitmap source, int width, int height) => Android.Graphics.Bitmap.CreateScaledBitmap(source, width, height, true);
    }
}

namespace Android.Provider
{
    public enum SecurityLocationMode { Off = 0, SensorsOnly = 1, BatterySaving = 2, HighAccuracy = 3 }

    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
        public const string ExtraOutput = "output";
        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse("content://media/external/images/media");
                public static Android.Net.Uri InternalContentUri => Android.Net.Uri.Parse("content://media/internal/images/media");
                public static Android.Graphics.Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url) { using var s = cr.OpenInputStream(url); return Android.Graphics.BitmapFactory.DecodeStream(s); }
                /// <summary>
                /// Nothing is added to the media store, and a file URI of the path comes back
                /// instead of Android's content URI.
                /// </summary>
                public static string InsertImage(ContentResolver cr, string imagePath, string name, string description) => Android.Net.Uri.FromFile(new Java.IO.File(imagePath)).ToString();
                public const string ContentType = "vnd.android.cursor.dir/image";
                public static class InterfaceConsts { public const string Data = "_data"; public const string DisplayName = "_display_name"; public const string MimeType = "mime_type"; public const string Title = "title"; public const string Size = "_size"; public const string DateTaken = "datetaken"; public const string RelativePath = "relative_path"; public const string Id = "_id"; }
            }
            public static class ImageColumns { public const string Data = "_data"; public const string DisplayName = "_display_name"; }
        }
        public static class MediaColumns { public const string Data = "_data"; public const string DisplayName = "_display_name"; public const string Size = "_size"; public const string MimeType = "mime_type"; public const string RelativePath = "relative_path"; }
    }

    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionSettings = "android.settings.SETTINGS";
        public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";
        public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";
        public const string ActionManageAppAllFilesAccessPermission = "android.settings.MANAGE_APP_ALL_FILES_ACCESS_PERMISSION";
        public const string ActionAppNotificationSettings = "android.settings.APP_NOTIFICATION_SETTINGS";
        public const string ExtraAppPackage = "android.provider.extra.APP_PACKAGE";
        public static class Secure
        {
            public const string AndroidId = "android_id";
            public const string LocationMode = "location_mode";
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? "standin0000000001" : null;
            /// <summary>
            /// LocationMode is always 3 (HighAccuracy); any other name gives 0, where Android
            /// throws SettingNotFoundException.
            /// </summary>
            public static int GetInt(ContentResolver resolver, string name) => name == LocationMode ? 3 : 0;
            public static int GetInt(ContentResolver resolver, string name, int def) => name == LocationMode ? 3 : def;
        }
        public static class System
        {
            public static string GetString(ContentResolver resolver, string name) => null;
            public static int GetInt(ContentResolver resolver, string name, int def) => def;
            public const string AutoTime = "auto_time";
        }
        public static class Global
        {
            public static int GetInt(ContentResolver resolver, string name, int def) => def;
            public const string AutoTime = "auto_time";
        }
        public static bool CanDrawOverlays(Context context) => true;
    }

    public static class CalendarContract
    {
        public static class Events { public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://com.android.calendar/events"); }
    }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        public string DeviceId => "000000000000000";
        public string Imei => "000000000000000";
        public string Line1Number => null;
        public string NetworkOperatorName => "StandIn";
        public string SimOperatorName => "StandIn";
        public string NetworkCountryIso => "us";
        public string SimCountryIso => "us";
        public PhoneType PhoneType => PhoneType.None;
        public string GetDeviceId() => DeviceId;
    }
    public enum PhoneType { None = 0, Gsm = 1, Cdma = 2, Sip = 3 }
    /// <summary>
    /// Numbers come back unformatted, and any non-empty string counts as global, without Android's
    /// pattern check.
    /// </summary>
    public static class PhoneNumberUtils { public static string FormatNumber(string number, string iso) => number; public static bool IsGlobalPhoneNumber(string n) => !string.IsNullOrEmpty(n); }
}

namespace Android.Bluetooth
{
    /// <summary>The Bluetooth device of the stand-in phone: present and, unless the host says otherwise, on; no devices paired.</summary>
    public class BluetoothAdapter : Java.Lang.Object
    {
        static readonly BluetoothAdapter instance = new BluetoothAdapter();
        public static BluetoothAdapter DefaultAdapter => instance;
        public static bool On { get; set; } = true;
        public bool IsEnabled => On;
        /// <summary>
        /// State switches at once and stays in the static On that every adapter shares, without
        /// Android's TurningOn and TurningOff steps or state broadcasts.
        /// </summary>
        public bool Enable() { On = true; return true; }
        public bool Disable() { On = false; return true; }
        public bool IsDiscovering => false;
        /// <summary>
        /// Discovery reports success, but IsDiscovering stays false and no ActionFound is ever
        /// sent.
        /// </summary>
        public bool StartDiscovery() => true;
        public bool CancelDiscovery() => true;
        public ICollection<BluetoothDevice> BondedDevices => new List<BluetoothDevice>();
        public string Name => "StandIn";
        public string Address => "00:00:00:00:00:00";
        public State State => On ? State.On : State.Off;
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public BluetoothDevice GetRemoteDevice(string address) => new BluetoothDevice(address);
    }
    public enum State { Off = 10, TurningOn = 11, On = 12, TurningOff = 13, Connected = 2, Connecting = 1, Disconnected = 0 }
    public class BluetoothManager : Java.Lang.Object
    {
        public static BluetoothManager Instance { get; } = new BluetoothManager();
        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }
    public class BluetoothDevice : Java.Lang.Object
    {
        public BluetoothDevice(string address) { Address = address; }
        public string Address { get; }
        /// <summary>
        /// Name is the address, where Android gives the remote device's name or null.
        /// </summary>
        public string Name => Address;
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
    }
}
