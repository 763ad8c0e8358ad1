/*
 * Wraps a Java class over JNI so that .NET code can drive it. Each public method turns its .NET
 * arguments into Java local references, calls the Java method of the same name, and frees those
 * references afterwards. Calls also go the other way: every method is virtual and has a static n_
 * callback that Java uses to reach a managed override in a subclass. The Add methods pass their
 * streams as java.io.InputStream, Begin passes its stream as java.io.OutputStream, and End takes
 * no argument. Method IDs and callback delegates are static fields shared by all instances and
 * filled on first use, and this side checks no call order.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System.Collections;
using System.Collections.Generic;


namespace Zebra.Sdk.Device.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']"
	[global::Android.Runtime.Register ("com/zebra/sdk/device/internal/ProfileAssembler", DoNotGenerateAcw=true)]
	public class ProfileAssembler : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled by JNIEnv.FindClass the first time class_ref is read
		/// and reused after that; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/internal/ProfileAssembler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy, and
		/// every method below compares GetType() against ThresholdType to choose between a virtual
		/// and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileAssembler); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// tells the wrapper whether it takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected ProfileAssembler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once and shared by every instance of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/constructor[@name='ProfileAssembler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProfileAssembler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the runtime is building its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own generated Java type, so the
				// instance is built from GetType() and the "()V" signature rather than from this
				// class's cached constructor ID; a plain instance of this class could not dispatch
				// back into the subclass's overrides.
				if (GetType () != typeof (ProfileAssembler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives the new local reference to the wrapper. Allocation and
				// the Java constructor run as two steps, so Handle is already set on this object
				// while the constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed addAlerts callback, created once by the getter
		/// below.
		/// </summary>
		static Delegate cb_addAlerts_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// No C# code here calls this getter: the Register attribute on AddAlerts names it, and the
		/// runtime uses it when it registers native methods for a subclass that overrides
		/// AddAlerts.
		/// </summary>
		static Delegate GetAddAlerts_Ljava_io_InputStream_Handler ()
		{
			if (cb_addAlerts_Ljava_io_InputStream_ == null)
				cb_addAlerts_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAlerts_Ljava_io_InputStream_);
			return cb_addAlerts_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java calls this when it invokes addAlerts on an object with a managed peer. It finds the
		/// managed object for native__this, wraps the Java InputStream as a .NET Stream, and calls
		/// the virtual AddAlerts so that an override runs. DoNotTransfer leaves both references
		/// owned by the Java caller.
		/// </summary>
		static void n_AddAlerts_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAlerts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// addAlerts method ID, resolved against this class on first use and shared afterwards.
		/// </summary>
		static IntPtr id_addAlerts_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addAlerts' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("addAlerts", "(Ljava/io/InputStream;)V", "GetAddAlerts_Ljava_io_InputStream_Handler")]
		public virtual unsafe void AddAlerts (global::System.IO.Stream p0)
		{
			if (id_addAlerts_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addAlerts_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addAlerts", "(Ljava/io/InputStream;)V");
			// Adapts the .NET Stream to a java.io.InputStream local reference, which the finally
			// block frees.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An object of exactly this type gets a normal virtual call. A managed subclass
				// gets a nonvirtual call to this class's Java method instead, so an override that
				// calls base.AddAlerts reaches the Java implementation and is not sent back to
				// itself through Java. The method ID in the else branch is looked up on every call
				// and not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addAlerts_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAlerts", "(Ljava/io/InputStream;)V"), __args);
			} finally {
				// The local reference is freed even if the Java call throws, so repeated calls do
				// not fill the JNI local reference table; KeepAlive keeps p0 from being collected
				// before the Java call returns.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the addFiles callback, built the same way as the addAlerts one.
		/// </summary>
		static Delegate cb_addFiles_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetAddFiles_Ljava_util_Map_Handler ()
		{
			if (cb_addFiles_Ljava_util_Map_ == null)
				cb_addFiles_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFiles_Ljava_util_Map_);
			return cb_addFiles_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for addFiles: the incoming java.util.Map is exposed as an
		/// IDictionary of string to Stream before the virtual AddFiles runs.
		/// </summary>
		static void n_AddFiles_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::System.IO.Stream>? p0 = global::Android.Runtime.JavaDictionary<string, global::System.IO.Stream>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddFiles (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addFiles_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addFiles' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("addFiles", "(Ljava/util/Map;)V", "GetAddFiles_Ljava_util_Map_Handler")]
		public virtual unsafe void AddFiles (global::System.Collections.Generic.IDictionary<string, global::System.IO.Stream>? p0)
		{
			if (id_addFiles_Ljava_util_Map_ == IntPtr.Zero)
				id_addFiles_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addFiles", "(Ljava/util/Map;)V");
			// The dictionary crosses as a java.util.Map local reference typed by the same string
			// and Stream arguments, and the finally block frees it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::System.IO.Stream>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same virtual or nonvirtual choice as in AddAlerts, keyed on whether this is a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addFiles_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFiles", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the addFirmware callback; it takes four pointers because the Java
		/// method has two arguments besides the environment and this.
		/// </summary>
		static Delegate cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAddFirmware_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFirmware_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for addFirmware: the Java string is converted to a .NET string and
		/// the stream is wrapped, then the virtual AddFirmware runs.
		/// </summary>
		static void n_AddFirmware_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddFirmware (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addFirmware' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetAddFirmware_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void AddFirmware (string? p0, global::System.IO.Stream p1)
		{
			if (id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V");
			// Both arguments become local references, a new Java string for p0 and an InputStream
			// adapter for p1, and the finally block frees both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Only the stream gets KeepAlive, because NewString has already copied p0's
				// characters into the Java string.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the addSettings callback, the same single-stream scheme as
		/// addAlerts.
		/// </summary>
		static Delegate cb_addSettings_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAddSettings_Ljava_io_InputStream_Handler ()
		{
			if (cb_addSettings_Ljava_io_InputStream_ == null)
				cb_addSettings_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSettings_Ljava_io_InputStream_);
			return cb_addSettings_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for addSettings: wraps the Java InputStream and calls the virtual
		/// AddSettings so that an override runs.
		/// </summary>
		static void n_AddSettings_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSettings (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// addSettings method ID, resolved once against this class.
		/// </summary>
		static IntPtr id_addSettings_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addSettings' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("addSettings", "(Ljava/io/InputStream;)V", "GetAddSettings_Ljava_io_InputStream_Handler")]
		public virtual unsafe void AddSettings (global::System.IO.Stream p0)
		{
			if (id_addSettings_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addSettings_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addSettings", "(Ljava/io/InputStream;)V");
			// The settings stream crosses as a java.io.InputStream local reference, which is freed
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addSettings_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSettings", "(Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the addSupplement callback, the same single-stream scheme.
		/// </summary>
		static Delegate cb_addSupplement_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAddSupplement_Ljava_io_InputStream_Handler ()
		{
			if (cb_addSupplement_Ljava_io_InputStream_ == null)
				cb_addSupplement_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSupplement_Ljava_io_InputStream_);
			return cb_addSupplement_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for addSupplement, which dispatches to the virtual AddSupplement.
		/// </summary>
		static void n_AddSupplement_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSupplement (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addSupplement_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addSupplement' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("addSupplement", "(Ljava/io/InputStream;)V", "GetAddSupplement_Ljava_io_InputStream_Handler")]
		public virtual unsafe void AddSupplement (global::System.IO.Stream p0)
		{
			if (id_addSupplement_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addSupplement_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addSupplement", "(Ljava/io/InputStream;)V");
			// The supplement stream crosses as a java.io.InputStream local reference and is freed
			// in finally.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addSupplement_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSupplement", "(Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the begin callback; unlike the Add callbacks, its argument is an
		/// output stream.
		/// </summary>
		static Delegate cb_begin_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetBegin_Ljava_io_OutputStream_Handler ()
		{
			if (cb_begin_Ljava_io_OutputStream_ == null)
				cb_begin_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Begin_Ljava_io_OutputStream_);
			return cb_begin_Ljava_io_OutputStream_;
		}

		static void n_Begin_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker wraps the Java OutputStream, so an override receives a writable
			// .NET Stream.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Begin (p0);
		}
#pragma warning restore 0169

		static IntPtr id_begin_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='begin' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("begin", "(Ljava/io/OutputStream;)V", "GetBegin_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void Begin (global::System.IO.Stream p0)
		{
			if (id_begin_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_begin_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "begin", "(Ljava/io/OutputStream;)V");
			// Adapts the .NET Stream to a java.io.OutputStream, the opposite direction from the
			// Add methods' input streams.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_begin_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "begin", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the end callback; it takes only two pointers because end has no
		/// arguments.
		/// </summary>
		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		/// <summary>
		/// Java-to-managed entry for end, which finds the managed peer and calls the virtual End.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		static IntPtr id_end;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			// With no arguments there are no local references to free, so this method has no
			// try/finally.
			if (id_end == IntPtr.Zero)
				id_end = JNIEnv.GetMethodID (class_ref, "end", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_end);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "end", "()V"));
		}

	}
}
