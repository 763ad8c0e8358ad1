// Stand-in for Android.Hardware.Camera, surface views, AsyncTask, java.util.HashMap and
// java.lang.reflect.Field of Mono.Android (stubs/Android): the camera is a device the host feeds (a
// picture file, as JPEG bytes to the app's picture callback).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Hardware
{
    public enum CameraFacing { Back = 0, Front = 1 }

    /// <summary>The legacy camera: TakePicture waits for the picture the host feeds (FeedPicture).</summary>
    public class Camera : Java.Lang.Object
    {
        static readonly object gate = new object();
        static Camera open;
        IPictureCallback jpeg;
        IShutterCallback shutter;
        Parameters parameters = new Parameters();
        /// <summary>
        /// There is always one camera, and GetCameraInfo gives every id a back-facing camera at
        /// orientation 90.
        /// </summary>
        public static int NumberOfCameras => 1;
        public static void GetCameraInfo(int cameraId, CameraInfo info) { info.Facing = CameraFacing.Back; info.Orientation = 90; }
        public static Camera Open() => Open(0);
        /// <summary>
        /// The id is ignored and a camera that is already open is replaced, unlike Android, which
        /// throws a RuntimeException when the camera is in use.
        /// </summary>
        public static Camera Open(int cameraId) { lock (gate) return open = new Camera(); }
        /// <summary>
        /// Every call returns the same Parameters, so changes to it apply at once; Android returns
        /// a copy that takes effect only through SetParameters.
        /// </summary>
        public Parameters GetParameters() => parameters;
        public void SetParameters(Parameters p) { parameters = p; }
        public void SetDisplayOrientation(int degrees) { }
        public void SetPreviewDisplay(ISurfaceHolder holder) { }
        public void SetPreviewCallback(IPreviewCallback cb) { }
        public void StartPreview() { Previewing = true; }
        public void StopPreview() { Previewing = false; }
        public void Lock() { }
        public void Unlock() { }
        public void Release() { lock (gate) if (open == this) open = null; }
        public void AutoFocus(IAutoFocusCallback cb) { Host.Post(() => cb?.OnAutoFocus(true, this)); }
        public void CancelAutoFocus() { }
        public bool Previewing { get; private set; }
        /// <summary>Whether the app is waiting for a picture.</summary>
        public static bool WaitingForPicture { get { lock (gate) return open?.jpeg != null; } }
        /// <summary>
        /// The raw callback is ignored, no picture comes until the host calls FeedPicture, and
        /// Previewing stays true, though Android stops the preview after taking a picture.
        /// </summary>
        public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
        {
            this.shutter = shutter; this.jpeg = jpeg;
            Host.Log.Add("Camera: waiting for a picture");
        }
        public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback postview, IPictureCallback jpeg) => TakePicture(shutter, raw, jpeg);
        /// <summary>The host takes a picture: the JPEG bytes of the file go to the app's callback.</summary>
        public static bool FeedPicture(byte[] jpegBytes)
        {
            // The JPEG callback is cleared before the post, so one feed answers one TakePicture
            // and a second feed returns false until the app asks again.
            Camera c; lock (gate) c = open;
            if (c?.jpeg == null) return false;
            var cb = c.jpeg; var sh = c.shutter; c.jpeg = null;
            Host.Post(() => { sh?.OnShutter(); cb.OnPictureTaken(jpegBytes, c); });
            return true;
        }
        public interface IPictureCallback { void OnPictureTaken(byte[] data, Camera camera); }
        public interface IPreviewCallback { void OnPreviewFrame(byte[] data, Camera camera); }
        public interface IShutterCallback { void OnShutter(); }
        public interface IAutoFocusCallback { void OnAutoFocus(bool success, Camera camera); }
        public class CameraInfo : Java.Lang.Object { public CameraFacing Facing { get; set; } public int Orientation { get; set; } public const int CameraFacingBack = 0, CameraFacingFront = 1; }
        public class Size : Java.Lang.Object { public Size(int w, int h) { Width = w; Height = h; } public int Width { get; } public int Height { get; } }
        public class Parameters : Java.Lang.Object
        {
            public IList<Size> SupportedPictureSizes { get; } = new List<Size> { new Size(4032, 3024), new Size(1920, 1080), new Size(1280, 960), new Size(640, 480) };
            public IList<Size> SupportedPreviewSizes { get; } = new List<Size> { new Size(1920, 1080), new Size(1280, 720), new Size(640, 480) };
            public IList<string> SupportedFocusModes { get; } = new List<string> { "auto", "continuous-picture" };
            public IList<string> SupportedFlashModes { get; } = new List<string> { "off", "on", "auto", "torch" };
            public Size PictureSize { get; private set; } = new Size(1280, 960);
            public Size PreviewSize { get; private set; } = new Size(1280, 720);
            public int Rotation { get; private set; }
            public string FocusMode { get; set; } = "auto";
            public string FlashMode { get; set; } = "off";
            public int JpegQuality { get; set; } = 90;
            public void SetRotation(int r) { Rotation = r; }
            public void SetPictureSize(int w, int h) { PictureSize = new Size(w, h); }
            public void SetPreviewSize(int w, int h) { PreviewSize = new Size(w, h); }
            public const string FocusModeAuto = "auto", FocusModeContinuousPicture = "continuous-picture", FlashModeOff = "off", FlashModeOn = "on", FlashModeAuto = "auto", FlashModeTorch = "torch";
        }
    }

    public class SensorManager : Java.Lang.Object
    {
        /// <summary>
        /// No sensor is ever found and registering always fails.
        /// </summary>
        public Sensor GetDefaultSensor(SensorType type) => null;
        public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay rate) => false;
        public void UnregisterListener(ISensorEventListener listener) { }
    }
    public class Sensor : Java.Lang.Object { }
    public enum SensorType { Accelerometer = 1, MagneticField = 2, Orientation = 3, Gyroscope = 4, RotationVector = 11, StepCounter = 19, StepDetector = 18 }
    public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }
    public enum SensorStatus { NoContact = -1, Unreliable = 0, AccuracyLow = 1, AccuracyMedium = 2, AccuracyHigh = 3 }
    public interface ISensorEventListener { void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy); void OnSensorChanged(SensorEvent e); }
    public class SensorEvent : Java.Lang.Object { public IList<float> Values { get; } = new List<float>(); public Sensor Sensor { get; set; } }
}

namespace Android.Graphics
{
    public enum Format { Unknown = 0, Translucent = -3, Transparent = -2, Opaque = -1, Rgba8888 = 1, Rgb565 = 4 }
}

namespace Android.Views
{
    public enum SurfaceType { Normal = 0, Hardware = 1, Gpu = 2, PushBuffers = 3 }

    public interface ISurfaceHolder
    {
        void AddCallback(ISurfaceHolderCallback callback);
        void RemoveCallback(ISurfaceHolderCallback callback);
        void SetType(SurfaceType type);
        void SetFixedSize(int width, int height);
        void SetKeepScreenOn(bool screenOn);
        Surface Surface { get; }
    }

    public interface ISurfaceHolderCallback
    {
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public class Surface : Java.Lang.Object { public bool IsValid => true; }

    /// <summary>A surface: its holder's callbacks run when it is attached and laid out (created, changed).</summary>
    public class SurfaceView : View
    {
        readonly Holder_ holder;
        public SurfaceView(Context context) : base(context) { holder = new Holder_(this); }
        public SurfaceView(Context context, IAttributeSet attrs) : base(context, attrs) { holder = new Holder_(this); }
        public SurfaceView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { holder = new Holder_(this); }
        public ISurfaceHolder Holder => holder;
        public void SetZOrderOnTop(bool onTop) { }
        public void SetZOrderMediaOverlay(bool isMediaOverlay) { }
        class Holder_ : Java.Lang.Object, ISurfaceHolder
        {
            readonly SurfaceView view;
            readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();
            public Holder_(SurfaceView v) { view = v; }
            public void AddCallback(ISurfaceHolderCallback c)
            {
                callbacks.Add(c);
                // The surface always reports created, then changed at a fixed 1080 by 1920 in
                // Rgba8888, and is never destroyed; the Contains check skips a callback removed
                // before the post runs.
                Host.Post(() => { if (!callbacks.Contains(c)) return; c.SurfaceCreated(this); c.SurfaceChanged(this, Android.Graphics.Format.Rgba8888, 1080, 1920); });
            }
            public void RemoveCallback(ISurfaceHolderCallback c) { callbacks.Remove(c); }
            public void SetType(SurfaceType type) { }
            public void SetFixedSize(int width, int height) { }
            public void SetKeepScreenOn(bool screenOn) { }
            public Surface Surface { get; } = new Surface();
        }
    }

    public class TextureView : View
    {
        public TextureView(Context context) : base(context) { }
        public TextureView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Android.Views.InputMethods
{
    public interface IInputConnection { }
}

namespace Android.Views.Accessibility
{
    public enum Action { Focus = 1, ClearFocus = 2, Select = 4, Click = 16, LongClick = 32, AccessibilityFocus = 64 }
    public class AccessibilityEvent : Java.Lang.Object { }
    public class AccessibilityNodeInfo : Java.Lang.Object { }
    public class AccessibilityManager : Java.Lang.Object { public bool IsEnabled => false; public bool IsTouchExplorationEnabled => false; }
}

namespace Android.OS
{
    /// <summary>Runs RunInBackground on a worker thread, then OnPostExecute on the UI queue.</summary>
    public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
    {
        protected AsyncTask() { }
        protected AsyncTask(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool IsCancelled { get; private set; }
        public AsyncTaskStatus GetStatus() => status;
        AsyncTaskStatus status = AsyncTaskStatus.Pending;
        protected abstract TResult RunInBackground(params TParams[] @params);
        protected virtual Java.Lang.Object DoInBackground(params Java.Lang.Object[] native_parms) => null;
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(TResult result) { }
        protected virtual void OnProgressUpdate(params TProgress[] values) { }
        protected virtual void OnCancelled() { }
        protected void PublishProgress(params TProgress[] values) { Host.Post(() => OnProgressUpdate(values)); }
        /// <summary>
        /// Running work is not interrupted, and true is returned even after the task has finished,
        /// where Android returns false.
        /// </summary>
        public bool Cancel(bool mayInterruptIfRunning) { IsCancelled = true; return true; }
        /// <summary>
        /// A second Execute is not refused, unlike Android, which throws IllegalStateException.
        /// </summary>
        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            status = AsyncTaskStatus.Running;
            Host.RunOnUi(OnPreExecute);
            Task.Run(() =>
            {
                var r = RunInBackground(@params);
                Host.Post(() => { status = AsyncTaskStatus.Finished; if (IsCancelled) OnCancelled(); else OnPostExecute(r); });
            });
            return this;
        }
    }
    public enum AsyncTaskStatus { Pending, Running, Finished }
}

namespace Java.Util
{
    public class HashMap : Java.Lang.Object
    {
        readonly Dictionary<object, Java.Lang.Object> map = new Dictionary<object, Java.Lang.Object>();
        static object K(Java.Lang.Object k) => k?.ToNetObject() ?? "";
        public HashMap() { }
        public Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value) { map.TryGetValue(K(key), out var old); map[K(key)] = value; return old; }
        public Java.Lang.Object Get(Java.Lang.Object key) => map.TryGetValue(K(key), out var v) ? v : null;
        public bool ContainsKey(Java.Lang.Object key) => map.ContainsKey(K(key));
        public Java.Lang.Object Remove(Java.Lang.Object key) { map.TryGetValue(K(key), out var old); map.Remove(K(key)); return old; }
        public int Size() => map.Count;
        public bool IsEmpty => map.Count == 0;
        public void Clear() => map.Clear();
        /// <summary>
        /// Values and KeySet return copies, not views backed by the map as in Java, so changing
        /// them leaves the map as it is.
        /// </summary>
        public ICollection<Java.Lang.Object> Values() => map.Values.ToList();
        public ICollection<Java.Lang.Object> KeySet() => map.Keys.Select(Java.Lang.Object.FromNet).ToList();
    }
}

namespace Java.Lang.Reflect
{
    /// <summary>A field of a class, over the .NET property or field of that name.</summary>
    public sealed class Field : Java.Lang.Object
    {
        readonly System.Reflection.PropertyInfo property;
        readonly System.Reflection.FieldInfo fieldInfo;
        internal Field(System.Reflection.PropertyInfo p) { property = p; }
        internal Field(System.Reflection.FieldInfo f) { fieldInfo = f; }
        /// <summary>
        /// Accessible is ignored: non-public properties, setters and fields are read and written
        /// either way.
        /// </summary>
        public bool Accessible { get; set; }
        public string Name => property?.Name ?? fieldInfo.Name;
        public Java.Lang.Object Get(Java.Lang.Object obj) => Java.Lang.Object.FromNet(property != null ? property.GetValue(obj) : fieldInfo.GetValue(obj));
        public void Set(Java.Lang.Object obj, Java.Lang.Object value)
        {
            var v = value?.ToNetObject();
            if (property != null)
            {
                var setter = property.GetSetMethod(true) ?? throw new IllegalAccessException(Name);
                setter.Invoke(obj, new[] { Convert(v, property.PropertyType) });
            }
            else fieldInfo.SetValue(obj, Convert(v, fieldInfo.FieldType));
        }
        public int GetInt(Java.Lang.Object obj) => System.Convert.ToInt32(Get(obj)?.ToNetObject());
        public void SetInt(Java.Lang.Object obj, int value) => Set(obj, new Java.Lang.Integer(value));
        static object Convert(object v, Type t) => v == null || t.IsInstanceOfType(v) ? v : System.Convert.ChangeType(v, t);
    }
}
