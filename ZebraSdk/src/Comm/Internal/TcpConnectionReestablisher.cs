/*
 * Exposes a Java class that re-establishes a TCP printer connection, plus two nested Java
 * discovery handlers, to managed code through JNI, with each managed object acting as a peer that
 * holds a Java handle. Managed-to-Java calls look up and cache method or field IDs on first use,
 * turn strings and objects into JNI local references, invoke the Java member and then free those
 * temporaries. Java-to-managed calls into overridable members arrive through the static n_
 * callbacks, which find the managed peer and run its virtual member. Outer-class members compare
 * the runtime type with ThresholdType, so a managed subclass still reaches the Java implementation
 * through a nonvirtual call.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher", DoNotGenerateAcw=true)]
	public class TcpConnectionReestablisher : global::Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase, global::Zebra.Sdk.Comm.IConnectionReestablisher {

		/// <summary>
		/// Cached Java class reference, filled in on the first read of class_ref. It hides the base
		/// class field, so this class caches its own Java class instead of its base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// stores the result through the ref argument, so later reads reuse the stored
				// handle.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where Java behaviour ends and managed-subclass
		/// behaviour begins. Every overridable member below compares GetType() with ThresholdType
		/// and, when they differ, calls the ThresholdClass implementation nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TcpConnectionReestablisher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating a new one. The transfer value
		/// decides whether this peer takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected TcpConnectionReestablisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java constructor method ID. It is looked up once and reused by every later direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/constructor[@name='TcpConnectionReestablisher' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe TcpConnectionReestablisher (global::Zebra.Sdk.Comm.IConnection p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer is already bound to a Java object, for example when
			// Java created the object and the runtime is activating its managed peer. Creating a
			// second Java instance must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments follow the Java signature (Connection, long): slot 0 carries the
			// connection's Java handle and slot 1 the long value. The stackalloc buffer lives on
			// the stack until the method returns, so nothing has to be freed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, Java must build the subclass's own Java peer rather than
			// this class. Creation therefore goes by runtime type and signature string instead of
			// the cached constructor ID.
			if (GetType () != typeof (TcpConnectionReestablisher)) {
				// StartCreateInstance only allocates the Java object, and FinishCreateInstance
				// runs its constructor afterwards. Because SetHandle binds this peer in between,
				// Java callbacks made during construction can already find the managed object.
				// TransferLocalRef hands the new local reference over to the peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;J)V", __args);
				return;
			}

			// The constructor ID is fetched only on the first direct construction. Later
			// constructions skip this lookup.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_J == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_J, __args);
			// Keeps the managed connection wrapper reachable until the Java constructor has
			// returned, so the handle copied into __args stays valid while Java uses it.
			GC.KeepAlive (p0);
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_getConnectionAddress;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed callback for getConnectionAddress on first request and
		/// caches it in the static field. The Register attribute on ConnectionAddress names this
		/// method, so the runtime can bind Java's call to a managed override. CreateDelegate wraps
		/// n_GetConnectionAddress so that managed exceptions are handled by the runtime instead of
		/// unwinding through JNI.
		/// </summary>
		static Delegate GetGetConnectionAddressHandler ()
		{
			if (cb_getConnectionAddress == null)
				cb_getConnectionAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionAddress);
			return cb_getConnectionAddress;
		}

		/// <summary>
		/// Runs when Java calls getConnectionAddress on an object whose managed type overrides
		/// ConnectionAddress. DoNotTransfer leaves native__this owned by Java, and NewString hands
		/// back a fresh local reference as the Java return value.
		/// </summary>
		static IntPtr n_GetConnectionAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionAddress;
		/// <summary>
		/// Protected and virtual so a managed subclass can replace the address. Java reaches such
		/// an override through the connector named in Register.
		/// </summary>
		protected virtual unsafe string ConnectionAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getConnectionAddress' and count(parameter)=0]"
			[Register ("getConnectionAddress", "()Ljava/lang/String;", "GetGetConnectionAddressHandler")]
			get {
				// The method ID is cached the first time the getter runs. The returned Java
				// string's local reference is released by GetString because of TransferLocalRef.
				if (id_getConnectionAddress == IntPtr.Zero)
					id_getConnectionAddress = JNIEnv.GetMethodID (class_ref, "getConnectionAddress", "()Ljava/lang/String;");
				// For a plain instance, GetType() equals ThresholdType and the call is virtual.
				// For a managed subclass a virtual call would land in the subclass's Java
				// override, come back through n_GetConnectionAddress into the managed override
				// and, if that calls base, loop forever. The nonvirtual call on ThresholdClass
				// runs this class's Java body instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_getConnectionPortNumber;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, once-only callback creation as for the address, here bound to the port-number
		/// getter.
		/// </summary>
		static Delegate GetGetConnectionPortNumberHandler ()
		{
			if (cb_getConnectionPortNumber == null)
				cb_getConnectionPortNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionPortNumber);
			return cb_getConnectionPortNumber;
		}

		/// <summary>
		/// Java receives the port as a new local string reference built from the managed override's
		/// result.
		/// </summary>
		static IntPtr n_GetConnectionPortNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionPortNumber);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionPortNumber;
		/// <summary>
		/// The port number travels as a string in both directions, not as a number. Parsing it is
		/// left to whoever reads the value.
		/// </summary>
		protected virtual unsafe string ConnectionPortNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getConnectionPortNumber' and count(parameter)=0]"
			[Register ("getConnectionPortNumber", "()Ljava/lang/String;", "GetGetConnectionPortNumberHandler")]
			get {
				// The method ID is cached on first use. The branch below picks a virtual or
				// nonvirtual call by the same threshold rule as ConnectionAddress.
				if (id_getConnectionPortNumber == IntPtr.Zero)
					id_getConnectionPortNumber = JNIEnv.GetMethodID (class_ref, "getConnectionPortNumber", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionPortNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionPortNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_getNewConnection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for getNewConnection once, so Java can reach a managed override of
		/// GetNewConnection.
		/// </summary>
		static Delegate GetGetNewConnection_Ljava_lang_String_Handler ()
		{
			if (cb_getNewConnection_Ljava_lang_String_ == null)
				cb_getNewConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNewConnection_Ljava_lang_String_);
			return cb_getNewConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read with DoNotTransfer because the local reference belongs
		/// to the calling Java frame.
		/// </summary>
		static IntPtr n_GetNewConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// connection, which Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.GetNewConnection (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getNewConnection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getNewConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNewConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;", "GetGetNewConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Zebra.Sdk.Comm.IConnection GetNewConnection (string p0)
		{
			if (id_getNewConnection_Ljava_lang_String_ == IntPtr.Zero)
				id_getNewConnection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getNewConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;");
			// The Java string created here is a local reference owned by this method. The finally
			// block deletes it whether the call returns or throws, so repeated calls do not grow
			// the thread's local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject with TransferLocalRef lets the returned peer take ownership of the
				// result's local reference, so this method does not release it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getNewConnection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_getPrinterMacAddressViaDiscovery_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for the long-argument MAC lookup. The delegate type (IntPtr,
		/// IntPtr, long) returning IntPtr matches JNI's (J)Ljava/lang/String; signature.
		/// </summary>
		static Delegate GetGetPrinterMacAddressViaDiscovery_JHandler ()
		{
			if (cb_getPrinterMacAddressViaDiscovery_J == null)
				cb_getPrinterMacAddressViaDiscovery_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetPrinterMacAddressViaDiscovery_J);
			return cb_getPrinterMacAddressViaDiscovery_J;
		}

		/// <summary>
		/// The long arrives as a plain value rather than a reference, so it is passed to the
		/// managed override unchanged.
		/// </summary>
		static IntPtr n_GetPrinterMacAddressViaDiscovery_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPrinterMacAddressViaDiscovery (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getPrinterMacAddressViaDiscovery_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getPrinterMacAddressViaDiscovery' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getPrinterMacAddressViaDiscovery", "(J)Ljava/lang/String;", "GetGetPrinterMacAddressViaDiscovery_JHandler")]
		protected virtual unsafe string GetPrinterMacAddressViaDiscovery (long p0)
		{
			if (id_getPrinterMacAddressViaDiscovery_J == IntPtr.Zero)
				id_getPrinterMacAddressViaDiscovery_J = JNIEnv.GetMethodID (class_ref, "getPrinterMacAddressViaDiscovery", "(J)Ljava/lang/String;");
			// The long argument is stored by value in the JValue. Unlike the string-taking
			// methods, there is no local reference to free, so no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrinterMacAddressViaDiscovery_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterMacAddressViaDiscovery", "(J)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_getUpdatedFwVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for getUpdatedFwVersion once and caches it in the static field.
		/// </summary>
		static Delegate GetGetUpdatedFwVersion_Ljava_lang_String_Handler ()
		{
			if (cb_getUpdatedFwVersion_Ljava_lang_String_ == null)
				cb_getUpdatedFwVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpdatedFwVersion_Ljava_lang_String_);
			return cb_getUpdatedFwVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking ownership, then
		/// returns the managed override's result as a new Java string.
		/// </summary>
		static IntPtr n_GetUpdatedFwVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetUpdatedFwVersion (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getUpdatedFwVersion_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getUpdatedFwVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUpdatedFwVersion", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetUpdatedFwVersion_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetUpdatedFwVersion (string p0)
		{
			if (id_getUpdatedFwVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_getUpdatedFwVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUpdatedFwVersion", "(Ljava/lang/String;)Ljava/lang/String;");
			// The local reference for the argument is freed in finally. The result's reference is
			// freed by GetString with TransferLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUpdatedFwVersion_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedFwVersion", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for reestablishConnection once. The delegate is an Action because
		/// the Java method returns void.
		/// </summary>
		static Delegate GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler ()
		{
			if (cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == null)
				cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_);
			return cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		}

		static void n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handler argument is resolved as an IPrinterReconnectionHandler peer with
			// DoNotTransfer, because Java still owns native_p0 for the duration of the call.
			global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IPrinterReconnectionHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReestablishConnection (p0);
		}
#pragma warning restore 0169

		static IntPtr id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='reestablishConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterReconnectionHandler']]"
		[Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
		public override unsafe void ReestablishConnection (global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
			if (id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == IntPtr.Zero)
				id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNIEnv.GetMethodID (class_ref, "reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V");
			// Slot 0 holds the handler's Java handle. A null handler becomes a null JNI object in
			// the JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V"), __args);
			// Keeps the handler peer alive until the Java call has returned, so its handle stays
			// valid throughout the reconnection call.
			GC.KeepAlive (p0);
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_waitForConnectionToSucceed_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the void-returning callback for waitForConnectionToSucceed.
		/// </summary>
		static Delegate GetWaitForConnectionToSucceed_Ljava_lang_String_Handler ()
		{
			if (cb_waitForConnectionToSucceed_Ljava_lang_String_ == null)
				cb_waitForConnectionToSucceed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WaitForConnectionToSucceed_Ljava_lang_String_);
			return cb_waitForConnectionToSucceed_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the Java string through to the managed override. Nothing is returned to Java.
		/// </summary>
		static void n_WaitForConnectionToSucceed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WaitForConnectionToSucceed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_waitForConnectionToSucceed_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='waitForConnectionToSucceed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("waitForConnectionToSucceed", "(Ljava/lang/String;)V", "GetWaitForConnectionToSucceed_Ljava_lang_String_Handler")]
		protected virtual unsafe void WaitForConnectionToSucceed (string p0)
		{
			if (id_waitForConnectionToSucceed_Ljava_lang_String_ == IntPtr.Zero)
				id_waitForConnectionToSucceed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "waitForConnectionToSucceed", "(Ljava/lang/String;)V");
			// The string's local reference is deleted in finally even if the Java call throws, so
			// a failed wait does not leak a reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_waitForConnectionToSucceed_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForConnectionToSucceed", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// NOTE: This class declares more than 1 methods
		static Delegate cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the string-returning callback for the SNMP and subnet discovery wait.
		/// </summary>
		static Delegate GetWaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_Handler ()
		{
			if (cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ == null)
				cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_);
			return cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument is converted without ownership, and the managed result becomes a new local
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery (p0));
		}
#pragma warning restore 0169

		static IntPtr id_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery", "(Ljava/lang/String;)Ljava/lang/String;", "GetWaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_Handler")]
		protected virtual unsafe string WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery (string p0)
		{
			if (id_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ == IntPtr.Zero)
				id_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery", "(Ljava/lang/String;)Ljava/lang/String;");
			// Same ownership pattern as the other string-in, string-out calls: the argument's
			// reference is freed in finally, and the result's reference is released by GetString.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']"
		[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher$FullSubnetDiscoveryHandler", DoNotGenerateAcw=true)]
		public sealed class FullSubnetDiscoveryHandler : global::Java.Lang.Object, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler {

			/// <summary>
			/// Field ID for the Java field address, looked up on the first get or set and then
			/// reused by every instance.
			/// </summary>
			static IntPtr address_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']/field[@name='address']"
			[Register ("address")]
			public string Address {
				get {
					if (address_jfieldId == IntPtr.Zero)
						address_jfieldId = JNIEnv.GetFieldID (class_ref, "address", "Ljava/lang/String;");
					// Reads the field itself rather than calling a getter method. The field's
					// local reference is converted and released by GetString.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, address_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (address_jfieldId == IntPtr.Zero)
						address_jfieldId = JNIEnv.GetFieldID (class_ref, "address", "Ljava/lang/String;");
					// The Java object keeps its own reference to the stored string, so the
					// temporary local reference can be deleted as soon as SetField returns.
					IntPtr tmp_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, address_jfieldId, tmp_value);
					} finally {
						JNIEnv.DeleteLocalRef (tmp_value);
					}
				}
			}

			static IntPtr isFinished_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']/field[@name='isFinished']"
			[Register ("isFinished")]
			public bool IsFinished {
				get {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					// Z is the JNI type code for boolean. The value is read straight from the Java
					// field, so it reflects changes Java has made since the last read.
					return JNIEnv.GetBooleanField (Handle, isFinished_jfieldId);
				}
				set {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					JNIEnv.SetField (Handle, isFinished_jfieldId, value);
				}
			}

			/// <summary>
			/// Hides the outer class's class_ref so that field and method IDs here are resolved on
			/// the nested Java class and not on TcpConnectionReestablisher.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher$FullSubnetDiscoveryHandler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (FullSubnetDiscoveryHandler); }
			}

			/// <summary>
			/// Internal wrapper constructor used to bind a peer to an existing Java handler object.
			/// </summary>
			internal FullSubnetDiscoveryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_TcpConnectionReestablisher_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']/constructor[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.internal.TcpConnectionReestablisher'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/zebra/sdk/comm/internal/TcpConnectionReestablisher;Ljava/lang/String;)V", "")]
			public unsafe FullSubnetDiscoveryHandler (global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __self, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is already bound to a Java object, as in the outer
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Java's constructor for this inner class takes the enclosing
				// TcpConnectionReestablisher as its first parameter. So __self goes in slot 0 and
				// the address string, as a new local reference, in slot 1.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					if (GetType () != typeof (FullSubnetDiscoveryHandler)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V", __args);
						return;
					}

					// The constructor ID is cached on first direct construction. The signature
					// lists the outer class first, then the string.
					if (id_ctor_Lcom_zebra_sdk_comm_internal_TcpConnectionReestablisher_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_zebra_sdk_comm_internal_TcpConnectionReestablisher_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/internal/TcpConnectionReestablisher;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_TcpConnectionReestablisher_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_TcpConnectionReestablisher_Ljava_lang_String_, __args);
				} finally {
					// Frees the string's local reference and keeps __self alive until the Java
					// constructor has used its handle. Both run even if construction throws.
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (__self);
				}
			}

			static IntPtr id_discoveryError_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']/method[@name='discoveryError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("discoveryError", "(Ljava/lang/String;)V", "")]
			public unsafe void DiscoveryError (string p0)
			{
				if (id_discoveryError_Ljava_lang_String_ == IntPtr.Zero)
					id_discoveryError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "discoveryError", "(Ljava/lang/String;)V");
				// The local reference for the message string is released in finally after the Java
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod  (Handle, id_discoveryError_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for discoveryFinished, cached on first use. The call takes no arguments,
			/// so no JValue buffer is built.
			/// </summary>
			static IntPtr id_discoveryFinished;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']/method[@name='discoveryFinished' and count(parameter)=0]"
			[Register ("discoveryFinished", "()V", "")]
			public void DiscoveryFinished ()
			{
				if (id_discoveryFinished == IntPtr.Zero)
					id_discoveryFinished = JNIEnv.GetMethodID (class_ref, "discoveryFinished", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_discoveryFinished);
			}

			/// <summary>
			/// Method ID for foundPrinter, cached on first use and shared by all instances of this
			/// handler.
			/// </summary>
			static IntPtr id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.FullSubnetDiscoveryHandler']/method[@name='foundPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
			[Register ("foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
			public unsafe void FoundPrinter (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
			{
				if (id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ == IntPtr.Zero)
					id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ = JNIEnv.GetMethodID (class_ref, "foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the discovered printer's Java handle in slot 0 of the argument buffer.
				JNIEnv.CallVoidMethod  (Handle, id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args);
				// Keeps the printer peer reachable until Java has finished the call, so its handle
				// is not released mid-call.
				GC.KeepAlive (p0);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.SinglePrinterDiscoveryHandler']"
		[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher$SinglePrinterDiscoveryHandler", DoNotGenerateAcw=true)]
		public sealed class SinglePrinterDiscoveryHandler : global::Java.Lang.Object, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler {

			/// <summary>
			/// Field ID for isFinished on this nested class. It is kept separate from the other
			/// handler's ID because each is looked up on its own class_ref.
			/// </summary>
			static IntPtr isFinished_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.SinglePrinterDiscoveryHandler']/field[@name='isFinished']"
			[Register ("isFinished")]
			public bool IsFinished {
				get {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					// Reads the Java boolean field directly each time, with no managed copy kept.
					return JNIEnv.GetBooleanField (Handle, isFinished_jfieldId);
				}
				set {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					JNIEnv.SetField (Handle, isFinished_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the printer field, looked up on first access.
			/// </summary>
			static IntPtr printer_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.SinglePrinterDiscoveryHandler']/field[@name='printer']"
			[Register ("printer")]
			public global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter Printer {
				get {
					if (printer_jfieldId == IntPtr.Zero)
						printer_jfieldId = JNIEnv.GetFieldID (class_ref, "printer", "Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;");
					// GetObject with TransferLocalRef wraps the field value as a DiscoveredPrinter
					// peer, which takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter> (JNIEnv.GetObjectField (Handle, printer_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (printer_jfieldId == IntPtr.Zero)
						printer_jfieldId = JNIEnv.GetFieldID (class_ref, "printer", "Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;");
					// ToLocalJniHandle creates a temporary local reference to the printer's Java
					// object. The Java field keeps its own reference after SetField, so the
					// temporary is deleted in finally.
					IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, printer_jfieldId, tmp_value);
					} finally {
						JNIEnv.DeleteLocalRef (tmp_value);
					}
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves and caches this nested Java class separately from the outer class and the
			/// other handler.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher$SinglePrinterDiscoveryHandler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (SinglePrinterDiscoveryHandler); }
			}

			/// <summary>
			/// Managed code can only wrap an existing Java object of this type. The class exposes
			/// no constructor that creates one.
			/// </summary>
			internal SinglePrinterDiscoveryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_discoveryError_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.SinglePrinterDiscoveryHandler']/method[@name='discoveryError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("discoveryError", "(Ljava/lang/String;)V", "")]
			public unsafe void DiscoveryError (string p0)
			{
				if (id_discoveryError_Ljava_lang_String_ == IntPtr.Zero)
					id_discoveryError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "discoveryError", "(Ljava/lang/String;)V");
				// The message string's local reference is deleted in finally after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod  (Handle, id_discoveryError_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_discoveryFinished;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.SinglePrinterDiscoveryHandler']/method[@name='discoveryFinished' and count(parameter)=0]"
			[Register ("discoveryFinished", "()V", "")]
			public void DiscoveryFinished ()
			{
				if (id_discoveryFinished == IntPtr.Zero)
					id_discoveryFinished = JNIEnv.GetMethodID (class_ref, "discoveryFinished", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_discoveryFinished);
			}

			static IntPtr id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher.SinglePrinterDiscoveryHandler']/method[@name='foundPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
			[Register ("foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
			public unsafe void FoundPrinter (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
			{
				// The method ID is cached on first use, and the printer peer is kept alive until
				// the call returns.
				if (id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ == IntPtr.Zero)
					id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ = JNIEnv.GetMethodID (class_ref, "foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args);
				GC.KeepAlive (p0);
			}

		}
	}
}
