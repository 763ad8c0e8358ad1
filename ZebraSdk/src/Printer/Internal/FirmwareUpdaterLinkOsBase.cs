/*
 * Exposes a Java firmware-updater class and its nested discovery handler to managed code through
 * JNI. Each member looks up a JNI method or field id on first use and caches it in a static field.
 * It then converts managed arguments to JNI values, calls the Java object behind Handle, and frees
 * the local references it created. Overridable members are paired with a static connector and a
 * static n_ callback, so Java-side calls on a managed subclass reach the managed override.
 * Managed-side calls compare GetType with ThresholdType to choose between a virtual Java call and
 * a nonvirtual call into this class's own Java code.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase", DoNotGenerateAcw=true)]
	public class FirmwareUpdaterLinkOsBase : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs {
		/// <summary>
		/// JNI field id for the Java zebraPrinterConnection field. It stays zero until the
		/// ZebraPrinterConnection property first runs, and then the getter and setter both reuse
		/// it.
		/// </summary>
		static global::System.IntPtr zebraPrinterConnection_jfieldId;
		/// <summary>
		/// Filled in by JNIEnv.FindClass the first time class_ref is read. It hides the inherited
		/// field of the same name, so this type keeps its own class handle separate from its base
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// The first read resolves the Java class by its JNI name and stores the handle in
		/// java_class_handle; later reads return the stored handle. Every method-id and field-id
		/// lookup in the outer class goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type whose methods this
		/// class binds. Members compare GetType() against ThresholdType to find out whether a
		/// managed subclass is in play.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirmwareUpdaterLinkOsBase); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value tells
		/// the wrapper whether it takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected FirmwareUpdaterLinkOsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each bound Java method has up to two static caches. An id_ field holds the JNI method id
		/// looked up on the first managed call. A cb_ field holds the delegate built by the
		/// matching Get...Handler connector. Zero or null means the value has not been created yet.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		static Delegate cb_getConnectionAddress;
		static IntPtr id_getConnectionAddress;
		static Delegate cb_getConnectionPortNumber;
		static IntPtr id_getConnectionPortNumber;
		static Delegate cb_getConnectionString;
		static IntPtr id_getConnectionString;
		static Delegate cb_isTcpConnection;
		static IntPtr id_isTcpConnection;
		static Delegate cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_waitForPrinterToGoOffline_J;
		static IntPtr id_waitForPrinterToGoOffline_J;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/field[@name='zebraPrinterConnection']"
		[Register ("zebraPrinterConnection")]
		protected global::Zebra.Sdk.Comm.IConnection ZebraPrinterConnection {
			// On first access the getter resolves the field id using the Java type descriptor of
			// the connection interface. It reads the object field and wraps the returned local
			// reference. TransferLocalRef lets the wrapper take ownership, so the local reference
			// is released instead of piling up. A Java null yields a null interface.
			get {
				if (zebraPrinterConnection_jfieldId == IntPtr.Zero)
					zebraPrinterConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "zebraPrinterConnection", "Lcom/zebra/sdk/comm/Connection;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, zebraPrinterConnection_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a temporary local reference to the value. Once SetField has
			// stored it, the Java field holds its own reference, so the temporary one is deleted
			// in the finally block even if SetField throws.
			set {
				if (zebraPrinterConnection_jfieldId == IntPtr.Zero)
					zebraPrinterConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "zebraPrinterConnection", "Lcom/zebra/sdk/comm/Connection;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, zebraPrinterConnection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/constructor[@name='FirmwareUpdaterLinkOsBase' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinterLinkOs']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", "")]
		public unsafe FirmwareUpdaterLinkOsBase (global::Zebra.Sdk.Printer.IZebraPrinterLinkOs p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the Java object already exists and the runtime
			// is binding this managed peer to it. In that case the constructor returns without
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V";
			// A one-slot JValue array on the stack carries the Java reference of p0 into the Java
			// constructor. It lives only for the duration of this call.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the Java type that the
			// runtime maps to GetType(), not from this class. That way, Java calls to overridden
			// methods on the new instance come back to the managed overrides.
			if (GetType () != typeof (FirmwareUpdaterLinkOsBase)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same signature and
				// arguments after SetHandle has stored the new object. The handle is therefore
				// already valid while that constructor runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact-type path: cache the constructor id, allocate an instance of this Java class,
			// and take ownership of its local reference. FinishCreateInstance then invokes the
			// constructor on that instance.
			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, __args);
			// Keeps the p0 wrapper reachable until the Java constructor has returned. Without
			// this, its handle, which sits only as a raw value in __args, could be released
			// mid-call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Connector named by the Register attribute on ConnectionAddress; the runtime calls it
		/// when it registers native methods for a managed subclass. Storing the delegate in
		/// cb_getConnectionAddress means one delegate per method, and keeps it reachable while Java
		/// holds the function pointer built from it.
		/// </summary>
		static Delegate GetGetConnectionAddressHandler ()
		{
			if (cb_getConnectionAddress == null)
				cb_getConnectionAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionAddress);
			return cb_getConnectionAddress;
		}

		/// <summary>
		/// Entry point for Java calls to getConnectionAddress on a managed subclass. It finds the
		/// managed peer without taking the reference, because the Java frame owns it. It reads the
		/// virtual property so the override answers, and returns a new Java string local reference
		/// to the caller.
		/// </summary>
		static IntPtr n_GetConnectionAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionAddress);
		}

		protected virtual string ConnectionAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='getConnectionAddress' and count(parameter)=0]"
			[Register ("getConnectionAddress", "()Ljava/lang/String;", "GetGetConnectionAddressHandler")]
			get {
				// The id is cached for the virtual-call path only. The nonvirtual branch below
				// looks its id up again on every call.
				if (id_getConnectionAddress == IntPtr.Zero)
					id_getConnectionAddress = JNIEnv.GetMethodID (class_ref, "getConnectionAddress", "()Ljava/lang/String;");
				// If the object is exactly this type, a normal virtual Java call lets Java
				// dispatch choose the implementation. For a managed subclass, Java routes
				// getConnectionAddress back into the managed override, so a base call from that
				// override would loop. The nonvirtual call on ThresholdClass reaches this class's
				// Java code instead. GetString converts the result and releases its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectionAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for ConnectionPortNumber. It builds a delegate of the same shape as the
		/// address connector, since both Java methods take no arguments and return an object
		/// reference.
		/// </summary>
		static Delegate GetGetConnectionPortNumberHandler ()
		{
			if (cb_getConnectionPortNumber == null)
				cb_getConnectionPortNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionPortNumber);
			return cb_getConnectionPortNumber;
		}

		/// <summary>
		/// Java-to-managed callback for getConnectionPortNumber. The managed string from the
		/// override is turned into a new Java string local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetConnectionPortNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionPortNumber);
		}

		protected virtual string ConnectionPortNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='getConnectionPortNumber' and count(parameter)=0]"
			[Register ("getConnectionPortNumber", "()Ljava/lang/String;", "GetGetConnectionPortNumberHandler")]
			get {
				// Same two-path dispatch as ConnectionAddress. The Java method's descriptor
				// returns a String, not a numeric type, so the value arrives as text, and parsing
				// is up to callers.
				if (id_getConnectionPortNumber == IntPtr.Zero)
					id_getConnectionPortNumber = JNIEnv.GetMethodID (class_ref, "getConnectionPortNumber", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectionPortNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionPortNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for ConnectionString, looked up by the name given in the Register attribute on
		/// the property getter below.
		/// </summary>
		static Delegate GetGetConnectionStringHandler ()
		{
			if (cb_getConnectionString == null)
				cb_getConnectionString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionString);
			return cb_getConnectionString;
		}

		/// <summary>
		/// Java-to-managed callback for getConnectionString. It returns the override's string to
		/// Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetConnectionString (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionString);
		}

		protected virtual string ConnectionString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='getConnectionString' and count(parameter)=0]"
			[Register ("getConnectionString", "()Ljava/lang/String;", "GetGetConnectionStringHandler")]
			get {
				// The JNI id is cached on the first virtual call. Then the subclass check picks
				// between virtual and nonvirtual dispatch, and the returned local reference is
				// converted and released.
				if (id_getConnectionString == IntPtr.Zero)
					id_getConnectionString = JNIEnv.GetMethodID (class_ref, "getConnectionString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectionString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for IsTcpConnection. Its delegate returns bool because the Java descriptor is
		/// ()Z.
		/// </summary>
		static Delegate GetIsTcpConnectionHandler ()
		{
			if (cb_isTcpConnection == null)
				cb_isTcpConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTcpConnection);
			return cb_isTcpConnection;
		}

		/// <summary>
		/// Java-to-managed callback for isTcpConnection. The boolean from the managed property
		/// passes straight back, with no reference to create or free.
		/// </summary>
		static bool n_IsTcpConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTcpConnection;
		}

		protected virtual bool IsTcpConnection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='isTcpConnection' and count(parameter)=0]"
			[Register ("isTcpConnection", "()Z", "GetIsTcpConnectionHandler")]
			get {
				// The Java method returns a primitive boolean, so neither dispatch path has a
				// local reference to convert or delete.
				if (id_isTcpConnection == IntPtr.Zero)
					id_isTcpConnection = JNIEnv.GetMethodID (class_ref, "isTcpConnection", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isTcpConnection);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTcpConnection", "()Z"));
			}
		}

		/// <summary>
		/// Connector for DoFwDownload. The delegate is an Action because the Java method returns
		/// void, and the long parameter matches the J in the descriptor.
		/// </summary>
		static Delegate GetDoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_DoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Java-to-managed callback for doFwDownload. The string and handler references belong to
		/// the Java caller, so both are read with DoNotTransfer and never deleted here. Then the
		/// virtual method runs so a subclass override receives the call.
		/// </summary>
		static void n_DoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoFwDownload (p0, p1, p2);
		}

		/// <summary>
		/// Protected, so only this class and subclasses call it from managed code. It forwards a
		/// string, a Java long and a handler to the Java doFwDownload method.
		/// </summary>
		[Register ("doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetDoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		protected virtual unsafe void DoFwDownload (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// NewString creates a local reference for p0 before the try block, so if the
			// conversion itself fails there is nothing to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A Java exception raised by the call surfaces as a managed exception. The finally
				// block below still runs in that case.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			} finally {
				// Deleting the string's local reference keeps repeated calls from filling the JNI
				// local reference table. KeepAlive holds the handler wrapper until the call
				// returns, because only its raw handle is in __args.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Connector for the two-argument UpdateFirmware. It is kept apart from the three-argument
		/// overload's connector because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Java-to-managed callback for the two-argument updateFirmware. It converts the string and
		/// handler without taking their references and calls the managed overload with the same
		/// arity.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1);
		}

		[Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmware (string p0, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// The string's local reference is freed in finally; the handler only needs KeepAlive,
			// because JValue carries its existing handle rather than a new reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Subclass check as in the other members: virtual call for this exact type,
				// nonvirtual call on ThresholdClass when a managed subclass may override this
				// method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for the three-argument UpdateFirmware. It uses its own cb_ field because its
		/// delegate shape includes the long.
		/// </summary>
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Java-to-managed callback for the three-argument updateFirmware. The long arrives as a
		/// plain value and is passed on unchanged.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1, p2);
		}

		[Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmware (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// The string is converted to a local reference before the try block, and the
			// three-slot JValue array is filled in descriptor order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			} finally {
				// Cleanup mirrors the other overloads: delete the string reference and keep the
				// handler wrapper alive until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Connector for the two-argument UpdateFirmwareUnconditionally, named in the Register
		/// attribute of that overload.
		/// </summary>
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Java-to-managed callback for the two-argument updateFirmwareUnconditionally. It
		/// dispatches to the virtual managed overload so an override receives the call.
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}

		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmwareUnconditionally (string p0, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			// Same forwarding shape as the two-argument UpdateFirmware, but with its own cached id
			// for the updateFirmwareUnconditionally method.
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			} finally {
				// Frees the string's local reference and keeps p1 alive whether the Java call
				// returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for the three-argument UpdateFirmwareUnconditionally. Its delegate shape
		/// matches the (String, J, handler) descriptor.
		/// </summary>
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Java-to-managed callback for the three-argument updateFirmwareUnconditionally. It
		/// converts the references without taking ownership and passes the long through unchanged.
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}

		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmwareUnconditionally (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			// Looks up and caches the id for the (String, J, handler) overload, separately from
			// the two-argument form.
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Virtual call for this exact type; otherwise a nonvirtual call to this class's
				// Java implementation, whose id is looked up on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Connector for WaitForPrinterToGoOffline. Its delegate takes one long besides the JNI
		/// environment and the Java object.
		/// </summary>
		static Delegate GetWaitForPrinterToGoOffline_JHandler ()
		{
			if (cb_waitForPrinterToGoOffline_J == null)
				cb_waitForPrinterToGoOffline_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_WaitForPrinterToGoOffline_J);
			return cb_waitForPrinterToGoOffline_J;
		}

		/// <summary>
		/// Java-to-managed callback for waitForPrinterToGoOffline. It passes the long to the
		/// managed override unchanged.
		/// </summary>
		static void n_WaitForPrinterToGoOffline_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForPrinterToGoOffline (p0);
		}

		[Register ("waitForPrinterToGoOffline", "(J)V", "GetWaitForPrinterToGoOffline_JHandler")]
		protected virtual unsafe void WaitForPrinterToGoOffline (long p0)
		{
			// The only argument is a primitive long, so no local reference is created and no
			// finally block or KeepAlive is needed.
			if (id_waitForPrinterToGoOffline_J == IntPtr.Zero)
				id_waitForPrinterToGoOffline_J = JNIEnv.GetMethodID (class_ref, "waitForPrinterToGoOffline", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_waitForPrinterToGoOffline_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForPrinterToGoOffline", "(J)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']"
		[Register ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase$SinglePrinterDiscoveryHandler", DoNotGenerateAcw=true)]
		public sealed class SinglePrinterDiscoveryHandler : global::Java.Lang.Object, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler {
			/// <summary>
			/// Cached JNI field ids for the nested Java class's isFinished and printer fields. Each
			/// is resolved on the first get or set of its property.
			/// </summary>
			static global::System.IntPtr isFinished_jfieldId;
			static global::System.IntPtr printer_jfieldId;
			/// <summary>
			/// Separate class-handle cache for the nested Java class. It hides the outer type's
			/// field of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// The JNI name joins the outer and nested class names with $, the binary form Java
			/// uses for nested classes.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase$SinglePrinterDiscoveryHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// These overrides exist, but the methods of this sealed class always use virtual Java
			/// calls. No managed subclass can exist, so no threshold check is needed.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SinglePrinterDiscoveryHandler); }
			}

			/// <summary>
			/// Internal, so managed code outside this assembly cannot create a new Java instance.
			/// Instances come from the runtime wrapping Java objects passed in.
			/// </summary>
			internal SinglePrinterDiscoveryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ids only. Its Register attributes name no connectors, so there are no cb_
			/// fields and Java calls on this object never come back into managed code.
			/// </summary>
			static IntPtr id_discoveryError_Ljava_lang_String_;
			static IntPtr id_discoveryFinished;
			static IntPtr id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/field[@name='isFinished']"
			[Register ("isFinished")]
			public bool IsFinished {
				// Reads the Java boolean field on every access instead of keeping a managed copy,
				// so the value always reflects writes made on the Java side.
				get {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					return JNIEnv.GetBooleanField (Handle, isFinished_jfieldId);
				}
				// Writes the boolean straight into the Java field. A primitive needs no local
				// reference.
				set {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					JNIEnv.SetField (Handle, isFinished_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/field[@name='printer']"
			[Register ("printer")]
			public global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter Printer {
				// Wraps the field's local reference with TransferLocalRef so the wrapper releases
				// it. If the Java field is null, the property returns null.
				get {
					if (printer_jfieldId == IntPtr.Zero)
						printer_jfieldId = JNIEnv.GetFieldID (class_ref, "printer", "Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, printer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a temporary local reference into the Java field, then deletes that local
				// reference in finally; the field keeps its own reference.
				set {
					if (printer_jfieldId == IntPtr.Zero)
						printer_jfieldId = JNIEnv.GetFieldID (class_ref, "printer", "Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, printer_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/method[@name='discoveryError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("discoveryError", "(Ljava/lang/String;)V", "")]
			public unsafe void DiscoveryError (string p0)
			{
				// Forwards a string to the Java discoveryError method. The string's local
				// reference is deleted even if the call throws.
				if (id_discoveryError_Ljava_lang_String_ == IntPtr.Zero)
					id_discoveryError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "discoveryError", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod  (Handle, id_discoveryError_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/method[@name='discoveryFinished' and count(parameter)=0]"
			[Register ("discoveryFinished", "()V", "")]
			public void DiscoveryFinished ()
			{
				// Takes no arguments, so the call is made without a JValue array once the id is
				// cached.
				if (id_discoveryFinished == IntPtr.Zero)
					id_discoveryFinished = JNIEnv.GetMethodID (class_ref, "discoveryFinished", "()V");
				JNIEnv.CallVoidMethod (Handle, id_discoveryFinished);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/method[@name='foundPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
			[Register ("foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
			public unsafe void FoundPrinter (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
			{
				// Passes the discovered printer's handle to the Java foundPrinter method.
				// GC.KeepAlive after the call keeps p0's wrapper reachable until Java has finished
				// with the handle.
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
