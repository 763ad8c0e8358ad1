// Stand-in for Android.Content.PM of Mono.Android (stubs/Android): the app's package info, granted
// permissions and the manifest enums its attributes name.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content.PM
{
    /// <summary>
    /// Answers package queries only for the host's own package, with a fixed list of system
    /// features and a permission check that goes to PermissionState.
    /// </summary>
    public enum Permission { Granted = 0, Denied = -1 }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64, Orientation = 128,
        ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, Density = 4096, LayoutDirection = 8192, FontScale = 1073741824
    }

    public enum ScreenOrientation
    {
        Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6, SensorPortrait = 7,
        ReverseLandscape = 8, ReversePortrait = 9, FullSensor = 10, UserLandscape = 11, UserPortrait = 12, FullUser = 13, Locked = 14
    }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    [Flags]
    public enum PackageInfoFlags { None = 0, Activities = 1, Receivers = 2, Services = 4, Providers = 8, Instrumentation = 16, Signatures = 64, MetaData = 128, GidS = 256, Permissions = 4096, MatchDefaultOnly = 65536, GetSigningCertificates = 134217728 }

    [Flags]
    public enum ApplicationInfoFlags { Debuggable = 2, System = 1 }

    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureCamera = "android.hardware.camera";
        public const string FeatureCameraAny = "android.hardware.camera.any";
        public const string FeatureCameraFlash = "android.hardware.camera.flash";
        public const string FeatureLocationGps = "android.hardware.location.gps";
        public const string FeatureBluetooth = "android.hardware.bluetooth";
        public const string FeatureTelephony = "android.hardware.telephony";
        public const string FeatureUsbHost = "android.hardware.usb.host";

        /// <summary>Version the stand-in phone reports for the app's package.</summary>
        public static string VersionName { get; set; } = "1.0";
        public static int VersionCode { get; set; } = 1;

        /// <summary>
        /// The flags are dropped, so the info never carries activities, signatures or an
        /// ApplicationInfo, whichever of them Android would fill in for the flags asked.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => GetPackageInfo(packageName, 0);
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            if (packageName != Android.StandIn.Host.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = VersionName, VersionCode = VersionCode, LongVersionCode = VersionCode };
        }
        /// <summary>
        /// Any package name gets an answer here, where Android throws NameNotFoundException for a
        /// package that is not installed.
        /// </summary>
        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags) => new ApplicationInfo { PackageName = packageName, DataDir = Android.StandIn.Host.DataDir, MetaData = new Bundle() };
        public bool HasSystemFeature(string name) => name == FeatureCamera || name == FeatureCameraAny || name == FeatureLocationGps || name == FeatureBluetooth || name == FeatureUsbHost;
        /// <summary>
        /// Both queries ignore the intent and always find one empty match, where Android gives an
        /// empty list or null when no activity handles it.
        /// </summary>
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) => new List<ResolveInfo> { new ResolveInfo() };
        public ResolveInfo ResolveActivity(Intent intent, PackageInfoFlags flags) => new ResolveInfo();
        public Intent GetLaunchIntentForPackage(string packageName) => packageName == Android.StandIn.Host.PackageName ? new Intent(Intent.ActionMain) : null;
        public string GetInstallerPackageName(string packageName) => null;
        public Permission CheckPermission(string permName, string pkgName) => PermissionState.Check(permName);

        public class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string name) : base(name) { }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public long LongVersionCode { get; set; }
        public long FirstInstallTime { get; set; }
        public long LastUpdateTime { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string DataDir { get; set; }
        public Bundle MetaData { get; set; }
        public ApplicationInfoFlags Flags { get; set; }
        public int TargetSdkVersion { get; set; } = 33;
        public string SourceDir { get; set; }
    }

    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; } = new ActivityInfo();
    }

    public class ActivityInfo : Java.Lang.Object
    {
        public string Name { get; set; }
        public string PackageName { get; set; }
    }
}
