// Stand-in for Android.OS of Mono.Android (stubs/Android): the build the phone reports, the main
// looper and handlers over the host's one UI queue, storage paths under the folder the host chooses.
using System;
using System.Collections.Generic;
using System.IO;
using Android.StandIn;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1, Base11 = 2, Cupcake = 3, Donut = 4, Eclair = 5, Eclair01 = 6, EclairMr1 = 7, Froyo = 8, Gingerbread = 9, GingerbreadMr1 = 10,
        Honeycomb = 11, HoneycombMr1 = 12, HoneycombMr2 = 13, IceCreamSandwich = 14, IceCreamSandwichMr1 = 15, JellyBean = 16, JellyBeanMr1 = 17,
        JellyBeanMr2 = 18, Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28,
        Q = 29, R = 30, S = 31, SV2 = 32, Tiramisu = 33, UpsideDownCake = 34, CurDevelopment = 10000
    }

    public static class Build
    {
        public static string Model => Host.Model;
        public static string Manufacturer { get; set; } = "StandIn";
        public static string Brand { get; set; } = "StandIn";
        public static string Device { get; set; } = "standin";
        public static string Product { get; set; } = "standin";
        public static string Hardware { get; set; } = "standin";
        public static string Board { get; set; } = "standin";
        public static string Display { get; set; } = "standin";
        public static string Fingerprint { get; set; } = "standin/standin/standin:13/standin/1:user/release-keys";
        public static string Id { get; set; } = "standin";
        public static string Serial { get; set; } = "unknown";
        public static string Type { get; set; } = "user";
        public static string[] SupportedAbis => new[] { "x86_64", "arm64-v8a" };
        public static class VERSION
        {
            /// <summary>
            /// Reports Tiramisu unless set, and it can be set, unlike Android, where it is
            /// read-only and comes from the device.
            /// </summary>
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;
            public static string Release { get; set; } = "13";
            public static string Sdk => ((int)SdkInt).ToString();
            public static string Incremental { get; set; } = "1";
            public static string Codename { get; set; } = "REL";
        }
        public static string GetSerial() => Serial;
    }

    public class Looper : Java.Lang.Object
    {
        static readonly Looper main = new Looper();
        [ThreadStatic] static Looper current;
        public static Looper MainLooper => main;
        public static Looper MyLooper() => Host.IsUiThread ? main : current;
        public static void Prepare() { current = current ?? new Looper(); }
        /// <summary>
        /// Returns at once, unlike Android, where Loop blocks the calling thread running messages
        /// until the looper quits.
        /// </summary>
        public static void Loop() { }
        public Java.Lang.Thread Thread => Java.Lang.Thread.CurrentThread();
        public bool IsCurrentThread => this == main ? Host.IsUiThread : this == current;
        /// <summary>
        /// Quit and QuitSafely stop nothing, because no loop is running.
        /// </summary>
        public void Quit() { }
        public void QuitSafely() { }
    }

    public class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public Java.Lang.Object Obj { get; set; }
        public Bundle Data { get; set; } = new Bundle();
        public Handler Target { get; set; }
        public static Message Obtain() => new Message();
        public static Message Obtain(Handler h, int what) => new Message { Target = h, What = what };
        public static Message Obtain(Handler h, int what, Java.Lang.Object obj) => new Message { Target = h, What = what, Obj = obj };
        public void SendToTarget() => Target?.SendMessage(this);
    }

    /// <summary>Posts to the host's UI queue (every handler runs on the one UI thread).</summary>
    public class Handler : Java.Lang.Object
    {
        readonly Action<Message> handle;
        public Handler() { }
        /// <summary>
        /// The looper is ignored, so every handler posts to the host's UI queue, unlike Android,
        /// which runs it on the given looper's thread.
        /// </summary>
        public Handler(Looper looper) { }
        public Handler(Action<Message> handler) { handle = handler; }
        public Handler(Looper looper, ICallback callback) { if (callback != null) handle = m => callback.HandleMessage(m); }
        public Handler(ICallback callback) : this(null, callback) { }
        public Looper Looper => Looper.MainLooper;
        public bool Post(Action action) { Host.Post(action); return true; }
        public bool Post(Java.Lang.IRunnable r) { Host.Post(r.Run); return true; }
        public bool PostDelayed(Action action, long delayMillis) { Host.PostDelayed(action, delayMillis); return true; }
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { Host.PostDelayed(r.Run, delayMillis); return true; }
        /// <summary>
        /// Goes to the back of the UI queue like Post, not to the front as in Android.
        /// </summary>
        public bool PostAtFrontOfQueue(Action action) { Host.Post(action); return true; }
        readonly List<(Java.Lang.IRunnable r, Action a)> runnables = new List<(Java.Lang.IRunnable, Action)>();
        public void RemoveCallbacks(Action action) { Host.Remove(action); }
        /// <summary>
        /// Ignores r and clears this handler's pending messages instead, while posts made through
        /// Post(IRunnable) are never tracked, so they still run; Android removes only that
        /// runnable's posts.
        /// </summary>
        public void RemoveCallbacks(Java.Lang.IRunnable r) { RemoveCallbacksAndMessages(null); }
        /// <summary>
        /// The token is ignored and every pending message of this handler is dropped, unlike
        /// Android, which drops only those tied to a non-null token, while callbacks sent through
        /// Post stay queued.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) { lock (pending) { foreach (var a in pending) Host.Remove(a); pending.Clear(); } }
        readonly List<Action> pending = new List<Action>();
        public bool SendMessage(Message m) => SendMessageDelayed(m, 0);
        public bool SendMessageDelayed(Message m, long delayMillis)
        {
            m.Target = this;
            Action a = null;
            a = () => { lock (pending) pending.Remove(a); DispatchMessage(m); };
            lock (pending) pending.Add(a);
            Host.PostDelayed(a, delayMillis);
            return true;
        }
        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });
        public bool SendEmptyMessageDelayed(int what, long delayMillis) => SendMessageDelayed(new Message { What = what }, delayMillis);
        /// <summary>
        /// The what code is ignored, so every pending message of this handler is dropped, not only
        /// those with that code as in Android.
        /// </summary>
        public void RemoveMessages(int what) => RemoveCallbacksAndMessages(null);
        /// <summary>
        /// Ignores what and is true while any message of this handler is pending.
        /// </summary>
        public bool HasMessages(int what) { lock (pending) return pending.Count > 0; }
        public Message ObtainMessage() => new Message { Target = this };
        public Message ObtainMessage(int what) => new Message { Target = this, What = what };
        public Message ObtainMessage(int what, Java.Lang.Object obj) => new Message { Target = this, What = what, Obj = obj };
        public virtual void DispatchMessage(Message m) => HandleMessage(m);
        public virtual void HandleMessage(Message m) { handle?.Invoke(m); }
        public interface ICallback { bool HandleMessage(Message msg); }
    }

    public class HandlerThread : Java.Lang.Thread
    {
        public HandlerThread(string name) : base(name) { }
        /// <summary>
        /// Gives the main looper rather than one for this thread as in Android, so its handlers run
        /// on the UI queue.
        /// </summary>
        public Looper Looper => Looper.MainLooper;
        public bool QuitSafely() => true;
        public bool Quit() => true;
    }

    public static class SystemClock
    {
        static readonly System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
        public static long ElapsedRealtime() => watch.ElapsedMilliseconds;
        public static long ElapsedRealtimeNanos() => watch.ElapsedTicks * (1000000000L / System.Diagnostics.Stopwatch.Frequency);
        public static long UptimeMillis() => watch.ElapsedMilliseconds;
        /// <summary>
        /// Measures wall time since startup, not the CPU time of the calling thread as Android
        /// does.
        /// </summary>
        public static long CurrentThreadTimeMillis() => watch.ElapsedMilliseconds;
        public static void Sleep(long ms) => System.Threading.Thread.Sleep((int)ms);
    }

    public static class Process
    {
        public static int MyPid() => Environment_.ProcessId;
        /// <summary>
        /// Always 10000 here, not a uid that Android assigns to the app.
        /// </summary>
        public static int MyUid() => 10000;
        public static int MyTid() => System.Threading.Thread.CurrentThread.ManagedThreadId;
        /// <summary>
        /// Only records a log entry; no process is killed.
        /// </summary>
        public static void KillProcess(int pid) { Host.Log.Add("Process.KillProcess"); }
        public static void SetThreadPriority(ThreadPriority priority) { }
        static class Environment_ { public static int ProcessId => System.Environment.ProcessId; }
    }

    public enum ThreadPriority { Default = 0, Lowest = 19, Background = 10, Foreground = -2, Display = -4, UrgentDisplay = -8 }

    /// <summary>External storage under the folder the host chooses.</summary>
    public static class Environment
    {
        public const string MediaMounted = "mounted";
        public const string MediaRemoved = "removed";
        public const string MediaUnmounted = "unmounted";
        public static string DirectoryDcim = "DCIM";
        public static string DirectoryPictures = "Pictures";
        public static string DirectoryDownloads = "Download";
        public static string DirectoryDocuments = "Documents";
        public static string DirectoryMovies = "Movies";
        public static string DirectoryMusic = "Music";
        static Java.IO.File Dir(params string[] parts)
        {
            // Every path sits under the host's folder in "external", so DataDirectory, for
            // example, resolves to external/../data, and the folder is created on each access,
            // which Android does not do.
            var p = Path.Combine(Host.DataDir, "external", Path.Combine(parts));
            Directory.CreateDirectory(p);
            return new Java.IO.File(p);
        }
        public static Java.IO.File ExternalStorageDirectory => Dir();
        public static Java.IO.File DataDirectory => Dir("..", "data");
        public static Java.IO.File RootDirectory => Dir("..", "system");
        public static Java.IO.File DownloadCacheDirectory => Dir("..", "cache");
        /// <summary>
        /// Always mounted here, whatever the host's storage holds.
        /// </summary>
        public static string ExternalStorageState => MediaMounted;
        public static string GetExternalStorageState(Java.IO.File path) => MediaMounted;
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => Dir(type ?? "");
        public static bool IsExternalStorageManager => true;
        public static bool IsExternalStorageEmulated => true;
        public static bool IsExternalStorageRemovable => false;
    }

    public static class StrictMode
    {
        public static void SetThreadPolicy(ThreadPolicy p) { }
        public static void SetVmPolicy(VmPolicy p) { }
        public static ThreadPolicy GetThreadPolicy() => new ThreadPolicy();
        public class ThreadPolicy : Java.Lang.Object
        {
            public class Builder : Java.Lang.Object
            {
                public Builder() { }
                public Builder(ThreadPolicy p) { }
                public Builder PermitAll() => this;
                public Builder PermitNetwork() => this;
                public Builder DetectAll() => this;
                public Builder PenaltyLog() => this;
                public ThreadPolicy Build() => new ThreadPolicy();
            }
        }
        public class VmPolicy : Java.Lang.Object
        {
            public class Builder : Java.Lang.Object
            {
                public Builder DetectAll() => this;
                public Builder PenaltyLog() => this;
                public Builder DetectFileUriExposure() => this;
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }

    public interface IBinder : Android.Runtime.IJavaObject { }

    /// <summary>An interface a binder hands out (what an AIDL interface extends).</summary>
    public interface IInterface : Android.Runtime.IJavaObject
    {
        IBinder AsBinder();
    }

    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }
        protected Binder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static int CallingUid => 10000;
        public static int CallingPid => System.Environment.ProcessId;
    }

    public abstract class CountDownTimer : Java.Lang.Object
    {
        readonly long millisInFuture, interval;
        DateTime end;
        bool cancelled;
        protected CountDownTimer(long millisInFuture, long countDownInterval) { this.millisInFuture = millisInFuture; interval = countDownInterval; }
        public abstract void OnTick(long millisUntilFinished);
        public abstract void OnFinish();
        public CountDownTimer Start()
        {
            cancelled = false;
            end = DateTime.UtcNow.AddMilliseconds(millisInFuture);
            Host.Post(Tick);
            return this;
        }
        void Tick()
        {
            if (cancelled) return;
            var left = (long)(end - DateTime.UtcNow).TotalMilliseconds;
            if (left <= 0) { OnFinish(); return; }
            OnTick(left);
            Host.PostDelayed(Tick, Math.Min(interval, left));
        }
        public void Cancel() { cancelled = true; }
    }

    public class PowerManager : Java.Lang.Object
    {
        public bool IsInteractive => true;
        public bool IsScreenOn => true;
        public bool IsPowerSaveMode => false;
        public bool IsIgnoringBatteryOptimizations(string packageName) => true;
        /// <summary>
        /// The flags and tag are ignored, and the lock keeps no real device awake.
        /// </summary>
        public WakeLock NewWakeLock(WakeLockFlags flags, string tag) => new WakeLock();
        public class WakeLock : Java.Lang.Object
        {
            public bool IsHeld { get; private set; }
            public void Acquire() { IsHeld = true; }
            /// <summary>
            /// The timeout is ignored, so the lock stays held until Release, unlike Android, which
            /// lets it go when the time runs out.
            /// </summary>
            public void Acquire(long timeout) { IsHeld = true; }
            public void Release() { IsHeld = false; }
            public void SetReferenceCounted(bool value) { }
        }
    }

    [Flags]
    public enum WakeLockFlags { Partial = 1, ScreenDim = 6, ScreenBright = 10, Full = 26, AcquireCausesWakeup = 268435456, OnAfterRelease = 536870912 }

    public class Vibrator : Java.Lang.Object
    {
        /// <summary>
        /// Always false, and the Vibrate calls below do nothing.
        /// </summary>
        public bool HasVibrator => false;
        public void Vibrate(long milliseconds) { }
        public void Vibrate(VibrationEffect effect) { }
        public void Cancel() { }
    }

    public class VibrationEffect : Java.Lang.Object
    {
        public const int DefaultAmplitude = -1;
        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) => new VibrationEffect();
    }

    public class LocaleList : Java.Lang.Object
    {
        readonly Java.Util.Locale[] locales;
        public LocaleList(params Java.Util.Locale[] list) { locales = list; }
        public Java.Util.Locale Get(int index) => locales[index];
        public int Size() => locales.Length;
        public bool IsEmpty => locales.Length == 0;
        public static LocaleList Default => new LocaleList(Java.Util.Locale.Default);
        public static LocaleList GetDefault() => Default;
    }

    public class StatFs : Java.Lang.Object
    {
        readonly DriveInfo drive;
        public StatFs(string path) { drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path))); }
        public long AvailableBytes => drive.AvailableFreeSpace;
        public long FreeBytes => drive.TotalFreeSpace;
        public long TotalBytes => drive.TotalSize;
        /// <summary>
        /// A fixed 4096 here, not the file system's own block size as Android reports, so the block
        /// counts below are total and free bytes divided by 4096.
        /// </summary>
        public long BlockSizeLong => 4096;
        public long AvailableBlocksLong => AvailableBytes / 4096;
        public long BlockCountLong => TotalBytes / 4096;
        public int BlockSize => 4096;
        public int AvailableBlocks => (int)Math.Min(int.MaxValue, AvailableBlocksLong);
    }

    public class OperationCanceledException : Java.Lang.RuntimeException
    {
        public OperationCanceledException() { }
        public OperationCanceledException(string message) : base(message) { }
    }

    public class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }
        public void Cancel() { IsCanceled = true; }
    }
}
