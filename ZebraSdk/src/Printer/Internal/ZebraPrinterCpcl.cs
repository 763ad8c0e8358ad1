/*
 * Exposes a Java printer class as a .NET type that can be built and subclassed from managed code.
 * Calls run both ways. The properties call into Java, and the static n_ callbacks, returned by the
 * handler methods named in each Register attribute, let Java calls reach managed overrides. Method
 * IDs and callback delegates are created lazily and cached in static fields. When the runtime type
 * is a managed subclass, calls go non-virtually to ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterCpcl", DoNotGenerateAcw=true)]
	public class ZebraPrinterCpcl : global::Zebra.Sdk.Printer.Internal.ZebraPrinterA {
		/// <summary>
		/// Holds the class reference cached by FindClass. The new modifier hides the base members,
		/// so lookups here resolve this class and not ZebraPrinterA.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterCpcl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the non-virtual calls below target when a
		/// managed subclass is in play.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterCpcl); }
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists; it creates no Java object.
		/// </summary>
		protected ZebraPrinterCpcl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterCpcl (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so creating another would
			// orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V";
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type, found through GetType() and the signature. That lets Java-side calls
				// reach the subclass overrides.
				if (GetType () != typeof (ZebraPrinterCpcl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Exact type: the constructor ID is looked up once and reused on later
				// constructions.
				if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			} finally {
				// Runs in finally so both arguments stay reachable until the Java constructor has
				// finished, even if it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate created on first request and then reused for every later binding of
		/// getConnection.
		/// </summary>
		static Delegate cb_getConnection;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the Connection getter; supplies the delegate that the
		/// runtime binds to the Java method so Java calls land in n_GetConnection.
		/// </summary>
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Entry point from Java. It finds the existing managed peer without taking ownership of
		/// the borrowed this reference. It reads Connection, possibly a managed override, and
		/// returns a new local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
#pragma warning restore 0169

		static Delegate cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_setConnection_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnection_Lcom_zebra_sdk_comm_Connection_);
			return cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Both incoming references are borrowed from the Java caller, hence DoNotTransfer for
		/// each, and the value is routed through the managed setter.
		/// </summary>
		static void n_SetConnection_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connection = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getConnection;
		static IntPtr id_setConnection_Lcom_zebra_sdk_comm_Connection_;
		public override unsafe global::Zebra.Sdk.Comm.IConnection Connection {
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get {
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = JNIEnv.GetMethodID (class_ref, "getConnection", "()Lcom/zebra/sdk/comm/Connection;");
				// On this exact type a virtual call is correct. For a subclass, a virtual call
				// would go back to the subclass's Java peer and from there into its managed
				// override, so a base call from that override would recurse. The non-virtual call
				// on ThresholdClass reaches this class's Java implementation instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection>(JNIEnv.CallObjectMethod  (Handle, id_getConnection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnection", "()Lcom/zebra/sdk/comm/Connection;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")]
			set {
				if (id_setConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
					id_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: exact type calls virtually, subclasses call
				// ThresholdClass non-virtually to avoid looping back into overrides.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConnection_Lcom_zebra_sdk_comm_Connection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V"), __args);
				// Keeps value alive past the Java call on both branches.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getCurrentStatus;
#pragma warning disable 0169
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		/// <summary>
		/// Same callback pattern as n_GetConnection: borrowed this, managed property read, new
		/// local reference returned to Java.
		/// </summary>
		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentStatus;
		public override unsafe global::Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get {
				if (id_getCurrentStatus == IntPtr.Zero)
					id_getCurrentStatus = JNIEnv.GetMethodID (class_ref, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;");
				// Read-only in Java terms: only a getter is registered, with the same exact-type
				// versus subclass split as Connection.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterStatus>(JNIEnv.CallObjectMethod  (Handle, id_getCurrentStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrinterControlLanguage;
#pragma warning disable 0169
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Java entry for getPrinterControlLanguage; routes into the managed property so a subclass
		/// override answers Java callers too.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}
#pragma warning restore 0169

		static IntPtr id_getPrinterControlLanguage;
		public override unsafe global::Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get {
				if (id_getPrinterControlLanguage == IntPtr.Zero)
					id_getPrinterControlLanguage = JNIEnv.GetMethodID (class_ref, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;");
				// Exact type calls virtually with the cached ID; a subclass gets a non-virtual
				// call with a freshly resolved ID, and the returned local reference is released
				// after wrapping.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage>(JNIEnv.CallObjectMethod  (Handle, id_getPrinterControlLanguage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
