/*
 * Connects .NET code with two Java types through JNI. The invoker wraps a Java object that
 * implements the profile-component handler interface. Managed calls to its six handler methods
 * convert Stream and string arguments to JNI local references, call the Java method through a
 * lazily cached method ID, and then delete those references. The static n_ methods carry calls the
 * other way: Java reaches them through delegates that the Get...Handler methods create once, and
 * they forward converted arguments to the managed object. NullProgressMonitor exposes a Java
 * progress-monitor class as a managed type that can be subclassed, choosing virtual or nonvirtual
 * Java dispatch.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Zebra.Sdk.Device.Internal
{
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class instead of producing a new
	/// Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/device/internal/ProfileComponentHandler", DoNotGenerateAcw=true)]
	internal class IProfileComponentHandlerInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Device.Internal.IProfileComponentHandler {

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance
		/// check, unlike class_ref, which holds the wrapped object's own runtime class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/internal/ProfileComponentHandler");

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class, so the
		/// base type works against the object's concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileComponentHandlerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class; it is created in the
		/// constructor, released in Dispose, and every handler method looks up its method ID
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper registered for the handle, or makes one; transfer states
		/// whether ownership of the JNI reference passes to the wrapper.
		/// </summary>
		public static new Zebra.Sdk.Device.Internal.IProfileComponentHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java object is not an
		/// instance of the class throws InvalidCastException before any wrapper state exists; the
		/// message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.internal.ProfileComponentHandler"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose skip the deletion instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only valid after the base constructor has run. GetObjectClass returns a local
		/// reference, which is promoted to a global one so it outlives the current JNI frame; the
		/// local one is then freed.
		/// </summary>
		public IProfileComponentHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate that Java binds to for alertsHandler; it stays null until first
		/// requested and is reused afterward.
		/// </summary>
		static Delegate cb_alertsHandler_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the static n_ method in a delegate Java can call, creating it once and reusing it
		/// for every later request.
		/// </summary>
		static Delegate GetAlertsHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_alertsHandler_Ljava_io_InputStream_ == null)
				cb_alertsHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AlertsHandler_Ljava_io_InputStream_);
			return cb_alertsHandler_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed entry: the handles belong to the calling Java frame, so DoNotTransfer
		/// keeps ownership there while the stream is wrapped and passed to the managed
		/// implementation.
		/// </summary>
		static void n_AlertsHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlertsHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance and zero until first use, because the ID depends on this instance's
		/// class_ref rather than a shared class.
		/// </summary>
		IntPtr id_alertsHandler_Ljava_io_InputStream_;
		public unsafe void AlertsHandler (global::System.IO.Stream p0)
		{
			if (id_alertsHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_alertsHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "alertsHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			// One JValue slot per Java parameter, in the order of the signature
			// "(Ljava/io/InputStream;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (this.Handle, id_alertsHandler_Ljava_io_InputStream_, __args);
			// Freed right after the call; otherwise repeated calls on a long-lived native thread
			// keep accumulating local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as for alertsHandler, but the wrapped method takes two
		/// arguments, a string and a stream.
		/// </summary>
		static Delegate GetFileHandler_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FileHandler_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Converts the Java string to a managed string and the stream handle to a Stream without
		/// taking ownership of either, then forwards both in order.
		/// </summary>
		static void n_FileHandler_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FileHandler (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_;
		/// <summary>
		/// Converts the string and the stream into two local references. The arguments go into
		/// slots 0 and 1 to match "(Ljava/lang/String;Ljava/io/InputStream;)V", and both references
		/// are deleted after the call returns.
		/// </summary>
		public unsafe void FileHandler (string p0, global::System.IO.Stream p1)
		{
			if (id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "fileHandler", "(Ljava/lang/String;Ljava/io/InputStream;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (this.Handle, id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_firmwareDisplayNameHandler_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for firmwareDisplayNameHandler, filled on first request.
		/// </summary>
		static Delegate GetFirmwareDisplayNameHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_firmwareDisplayNameHandler_Ljava_io_InputStream_ == null)
				cb_firmwareDisplayNameHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirmwareDisplayNameHandler_Ljava_io_InputStream_);
			return cb_firmwareDisplayNameHandler_Ljava_io_InputStream_;
		}

		static void n_FirmwareDisplayNameHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareDisplayNameHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_firmwareDisplayNameHandler_Ljava_io_InputStream_;
		/// <summary>
		/// Single-stream call, handled in the same order as AlertsHandler: resolve the ID once,
		/// convert, call, then free the local reference.
		/// </summary>
		public unsafe void FirmwareDisplayNameHandler (global::System.IO.Stream p0)
		{
			if (id_firmwareDisplayNameHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_firmwareDisplayNameHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "firmwareDisplayNameHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (this.Handle, id_firmwareDisplayNameHandler_Ljava_io_InputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_firmwareHandler_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for firmwareHandler, filled on first request.
		/// </summary>
		static Delegate GetFirmwareHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_firmwareHandler_Ljava_io_InputStream_ == null)
				cb_firmwareHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirmwareHandler_Ljava_io_InputStream_);
			return cb_firmwareHandler_Ljava_io_InputStream_;
		}

		static void n_FirmwareHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_firmwareHandler_Ljava_io_InputStream_;
		/// <summary>
		/// Looks up firmwareHandler on this object's concrete class, passes the stream as one local
		/// reference and frees it after the call.
		/// </summary>
		public unsafe void FirmwareHandler (global::System.IO.Stream p0)
		{
			if (id_firmwareHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_firmwareHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "firmwareHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (this.Handle, id_firmwareHandler_Ljava_io_InputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_settingsHandler_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for settingsHandler, filled on first request.
		/// </summary>
		static Delegate GetSettingsHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_settingsHandler_Ljava_io_InputStream_ == null)
				cb_settingsHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SettingsHandler_Ljava_io_InputStream_);
			return cb_settingsHandler_Ljava_io_InputStream_;
		}

		static void n_SettingsHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SettingsHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_settingsHandler_Ljava_io_InputStream_;
		/// <summary>
		/// Converts the stream, calls settingsHandler through the cached ID, then deletes the
		/// temporary reference.
		/// </summary>
		public unsafe void SettingsHandler (global::System.IO.Stream p0)
		{
			if (id_settingsHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_settingsHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "settingsHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (this.Handle, id_settingsHandler_Ljava_io_InputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_supplementHandler_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for supplementHandler, filled on first request.
		/// </summary>
		static Delegate GetSupplementHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_supplementHandler_Ljava_io_InputStream_ == null)
				cb_supplementHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SupplementHandler_Ljava_io_InputStream_);
			return cb_supplementHandler_Ljava_io_InputStream_;
		}

		static void n_SupplementHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SupplementHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_supplementHandler_Ljava_io_InputStream_;
		/// <summary>
		/// Same conversion and cleanup order as the other single-stream handlers, targeting
		/// supplementHandler.
		/// </summary>
		public unsafe void SupplementHandler (global::System.IO.Stream p0)
		{
			if (id_supplementHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_supplementHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "supplementHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (this.Handle, id_supplementHandler_Ljava_io_InputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Public managed peer of the Java progress-monitor class; managed subclasses can override
	/// UpdateProgress.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/device/internal/NullProgressMonitor", DoNotGenerateAcw=true)]
	public class NullProgressMonitor : global::Java.Lang.Object, global::Zebra.Sdk.Device.IProgressMonitor {
		/// <summary>
		/// Filled on the first class_ref access by the FindClass overload that takes a ref, so
		/// later accesses reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/internal/NullProgressMonitor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NullProgressMonitor); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, taking the given
		/// reference under the stated ownership.
		/// </summary>
		protected NullProgressMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static because the constructor ID depends only on the fixed Java class, not on the
		/// instance.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe NullProgressMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating another one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java type, so the instance
				// is created from GetType() and the Java side can call back into the subclass's
				// overrides.
				if (GetType () != typeof (NullProgressMonitor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Exact type: the no-argument constructor of the fixed class is used, and its ID
				// is looked up once and cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static Delegate cb_updateProgress_II;
#pragma warning disable 0169
		static Delegate GetUpdateProgress_IIHandler ()
		{
			if (cb_updateProgress_II == null)
				cb_updateProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdateProgress_II);
			return cb_updateProgress_II;
		}

		/// <summary>
		/// Called from Java; forwards to the virtual UpdateProgress, so a managed override receives
		/// the two ints.
		/// </summary>
		static void n_UpdateProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Zebra.Sdk.Device.Internal.NullProgressMonitor __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.NullProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateProgress (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_updateProgress_II;
		[global::Android.Runtime.RegisterAttribute ("updateProgress", "(II)V", "GetUpdateProgress_IIHandler")]
		public virtual unsafe void UpdateProgress (int p0, int p1)
		{
			// Static cache, valid because it is looked up against the fixed class_ref.
			if (id_updateProgress_II == IntPtr.Zero)
				id_updateProgress_II = JNIEnv.GetMethodID (class_ref, "updateProgress", "(II)V");
			// p0 and p1 fill slots 0 and 1, matching the two ints in "(II)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For the exact type a virtual Java call is enough. For a subclass, a nonvirtual call
			// on the base Java class runs the Java implementation instead of dispatching back into
			// the managed override. For example, an override calling base.UpdateProgress(3, 10)
			// sees GetType() != ThresholdType and calls the class's own updateProgress with 3 and
			// 10.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateProgress_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateProgress", "(II)V"), __args);
		}

	}
}
