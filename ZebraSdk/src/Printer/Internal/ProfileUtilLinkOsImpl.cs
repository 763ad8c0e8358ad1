/*
 * Wraps a Java profile and backup utility object so managed code can call its createBackup,
 * createProfile, loadBackup and loadProfile methods, and read or write its drivePrefix and
 * linkOsPrinter fields through JNI. Every method and field accessor resolves its JNI ID on first
 * use and caches it in a static, which all instances then share. Each public method turns managed
 * arguments into JNI values, calls the Java method, and releases any local references it made.
 * Java calls back into managed overrides only through the static n_ methods, whose delegates the
 * Get...Handler methods create once.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl", DoNotGenerateAcw=true)]
	public class ProfileUtilLinkOsImpl : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IProfileUtil {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/field[@name='drivePrefix']"
		[Register ("drivePrefix")]
		protected string DrivePrefix {
			// The field ID is looked up once and cached in the shared static. GetObjectField
			// returns a local reference, and TransferLocalRef lets GetString copy the Java string
			// into a managed string and then release that reference.
			get {
				if (drivePrefix_jfieldId == IntPtr.Zero)
					drivePrefix_jfieldId = JNIEnv.GetFieldID (class_ref, "drivePrefix", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, drivePrefix_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (drivePrefix_jfieldId == IntPtr.Zero)
					drivePrefix_jfieldId = JNIEnv.GetFieldID (class_ref, "drivePrefix", "Ljava/lang/String;");
				// NewString creates a local reference to a new Java string. SetField gives the
				// Java field its own reference, so the finally block can delete the local one even
				// if SetField throws, which stops local references from piling up in the current
				// JNI frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, drivePrefix_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Stays zero until DrivePrefix is first read or written, and is then reused by every
		/// instance.
		/// </summary>
		static IntPtr drivePrefix_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/field[@name='linkOsPrinter']"
		[Register ("linkOsPrinter")]
		protected Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl LinkOsPrinter {
			// Uses the same lazy field-ID caching as DrivePrefix. GetObject returns the managed
			// wrapper for the Java object the field holds, and TransferLocalRef hands it the local
			// reference from GetObjectField.
			get {
				if (linkOsPrinter_jfieldId == IntPtr.Zero)
					linkOsPrinter_jfieldId = JNIEnv.GetFieldID (class_ref, "linkOsPrinter", "Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;");
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (JNIEnv.GetObjectField (Handle, linkOsPrinter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (linkOsPrinter_jfieldId == IntPtr.Zero)
					linkOsPrinter_jfieldId = JNIEnv.GetFieldID (class_ref, "linkOsPrinter", "Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;");
				// ToLocalJniHandle gives a fresh local reference to the wrapper's Java object.
				// After SetField has stored it, the finally block deletes that reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, linkOsPrinter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr linkOsPrinter_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks up the Java class only while java_class_handle is still zero and stores
		/// the result there, so later calls return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this bound Java class. Each method compares
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileUtilLinkOsImpl); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the passed reference.
		/// </summary>
		protected ProfileUtilLinkOsImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_internal_ZebraPrinterLinkOsImpl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/constructor[@name='ProfileUtilLinkOsImpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.internal.ZebraPrinterLinkOsImpl']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V", "")]
		public unsafe ProfileUtilLinkOsImpl (global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was created first and the runtime is now
			// binding this wrapper to it, so no second Java object may be constructed.
			if (Handle != IntPtr.Zero)
				return;

			// JValue(p0) stores only p0's Java handle, not a managed reference, which is why p0 is
			// kept alive explicitly below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java instance must have the subclass's own generated
			// Java type, resolved from GetType() and the constructor signature. Only then can Java
			// calls reach the managed overrides.
			if (GetType () != typeof (ProfileUtilLinkOsImpl)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V", __args);
				return;
			}

			// When the type is exactly this class, the constructor of the bound Java class is
			// invoked through its cached method ID.
			if (id_ctor_Lcom_zebra_sdk_printer_internal_ZebraPrinterLinkOsImpl_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_internal_ZebraPrinterLinkOsImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_internal_ZebraPrinterLinkOsImpl_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_internal_ZebraPrinterLinkOsImpl_, __args);
			// Keeps p0 reachable until the Java constructor has returned. Otherwise the GC could
			// collect it while __args still holds its raw handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_createBackup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate named in the Register attribute on CreateBackup once, then returns
		/// it. It wraps n_CreateBackup so that Java calls to createBackup on a managed subclass are
		/// routed into managed code.
		/// </summary>
		static Delegate GetCreateBackup_Ljava_lang_String_Handler ()
		{
			if (cb_createBackup_Ljava_lang_String_ == null)
				cb_createBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateBackup_Ljava_lang_String_);
			return cb_createBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with handles that belong to the caller's JNI frame, hence
		/// DoNotTransfer. It finds the managed wrapper, converts the string and calls the virtual
		/// CreateBackup, so any managed override runs.
		/// </summary>
		static void n_CreateBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateBackup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_createBackup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='createBackup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createBackup", "(Ljava/lang/String;)V", "GetCreateBackup_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateBackup (string p0)
		{
			// Take a subclass whose override calls base.CreateBackup("a"). GetType() is the
			// subclass, not ThresholdType, so the else branch makes a nonvirtual call to this Java
			// class's createBackup. A virtual call would land back in the override and recurse.
			if (id_createBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_createBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createBackup", "(Ljava/lang/String;)V");
			// This local string reference lives only for the call and is deleted in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createBackup_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBackup", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_createProfile_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Works like the CreateBackup handler, but its target is the Stream overload of
		/// CreateProfile.
		/// </summary>
		static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createProfile_Ljava_io_OutputStream_ == null)
				cb_createProfile_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_io_OutputStream_);
			return cb_createProfile_Ljava_io_OutputStream_;
		}

		static void n_CreateProfile_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java OutputStream handle as a System.IO.Stream, so
			// a managed override can write to it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		static IntPtr id_createProfile_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='createProfile' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("createProfile", "(Ljava/io/OutputStream;)V", "GetCreateProfile_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void CreateProfile (global::System.IO.Stream p0)
		{
			if (id_createProfile_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_createProfile_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/io/OutputStream;)V");
			// OutputStreamAdapter exposes the managed Stream as a Java OutputStream, so whatever
			// the Java createProfile writes ends up in p0.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createProfile_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProfile", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p0 must outlive the Java call, because Java writes into it through the adapter
				// while only its handle is in __args.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_createProfile_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Both CreateProfile overloads keep their own cached delegate and method ID, since the
		/// Java signatures differ only by parameter type.
		/// </summary>
		static Delegate GetCreateProfile_Ljava_lang_String_Handler ()
		{
			if (cb_createProfile_Ljava_lang_String_ == null)
				cb_createProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_lang_String_);
			return cb_createProfile_Ljava_lang_String_;
		}

		static void n_CreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		static IntPtr id_createProfile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='createProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createProfile", "(Ljava/lang/String;)V", "GetCreateProfile_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateProfile (string p0)
		{
			if (id_createProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_createProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The same dispatch choice as CreateBackup: a virtual call for the exact type, a
				// nonvirtual call when a managed subclass is calling base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createProfile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProfile", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadBackup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The one-argument and two-argument forms of loadBackup each get their own delegate,
		/// because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate GetLoadBackup_Ljava_lang_String_Handler ()
		{
			if (cb_loadBackup_Ljava_lang_String_ == null)
				cb_loadBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadBackup_Ljava_lang_String_);
			return cb_loadBackup_Ljava_lang_String_;
		}

		static void n_LoadBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadBackup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadBackup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadBackup", "(Ljava/lang/String;)V", "GetLoadBackup_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadBackup (string p0)
		{
			if (id_loadBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadBackup_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadBackup", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadBackup_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_ZHandler ()
		{
			if (cb_loadBackup_Ljava_lang_String_Z == null)
				cb_loadBackup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoadBackup_Ljava_lang_String_Z);
			return cb_loadBackup_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a plain bool, so only the string handle needs converting.
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_loadBackup_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadBackup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("loadBackup", "(Ljava/lang/String;Z)V", "GetLoadBackup_Ljava_lang_String_ZHandler")]
		public virtual unsafe void LoadBackup (string p0, bool p1)
		{
			// The cached ID is for the (String, boolean) overload. It is separate from
			// id_loadBackup_Ljava_lang_String_ used by the one-argument form.
			if (id_loadBackup_Ljava_lang_String_Z == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool is passed by value, so only native_p0 needs a local reference released
				// afterwards.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadBackup_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadBackup", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadProfile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Handler ()
		{
			if (cb_loadProfile_Ljava_lang_String_ == null)
				cb_loadProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadProfile_Ljava_lang_String_);
			return cb_loadProfile_Ljava_lang_String_;
		}

		static void n_LoadProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadProfile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadProfile", "(Ljava/lang/String;)V", "GetLoadProfile_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadProfile (string p0)
		{
			// Same pattern as the other string-only methods: cache the ID, make a local string,
			// dispatch, then delete the reference.
			if (id_loadProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadProfile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProfile", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler ()
		{
			if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
				cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
			return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		}

		static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The FileDeletionOption handle is turned into its managed wrapper before the managed
			// LoadProfile is called.
			global::Zebra.Sdk.Printer.FileDeletionOption p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.FileDeletionOption> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadProfile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.FileDeletionOption'] and parameter[3][@type='boolean']]"
		[Register ("loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler")]
		public virtual unsafe void LoadProfile (string p0, global::Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
		{
			if (id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// JValue(p1) takes p1's existing handle rather than a new local reference, so only
				// native_p0 is deleted in the finally block.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed FileDeletionOption wrapper alive until the Java call has
				// returned, because __args holds only its handle.
				GC.KeepAlive (p1);
			}
		}

	}
}
