/*
 * Wraps a Java printer object so managed code can read its connection, current status and control
 * language and can replace its connection. Each property resolves its Java method ID on first use,
 * caches it in a static field, and then calls the method virtually on the wrapped handle. Any
 * returned local reference is turned into a managed wrapper.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	/// <summary>
	/// DoNotGenerateAcw ties this type to the existing Java class instead of producing a new Java
	/// peer type for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterA", DoNotGenerateAcw=true)]
	internal class ZebraPrinterAInvoker : global::Zebra.Sdk.Printer.Internal.ZebraPrinterA {

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		public ZebraPrinterAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterAInvoker); }
		}

		static IntPtr id_getConnection;
		static IntPtr id_setConnection_Lcom_zebra_sdk_comm_Connection_;
		public override unsafe global::Zebra.Sdk.Comm.IConnection Connection {
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get {
				// IntPtr.Zero marks an ID not yet looked up, so the lookup runs only until the
				// first success and later calls reuse the cached ID.
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = JNIEnv.GetMethodID (class_ref, "getConnection", "()Lcom/zebra/sdk/comm/Connection;");
				// TransferLocalRef hands the JNI local reference to GetObject, which releases it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection>(JNIEnv.CallObjectMethod (Handle, id_getConnection), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")]
			set {
				if (id_setConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
					id_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setConnection_Lcom_zebra_sdk_comm_Connection_, __args);
				// Holds the managed value reachable until the Java call has returned, so its Java
				// handle cannot be collected mid-call.
				GC.KeepAlive (value);
			}
		}

		static IntPtr id_getCurrentStatus;
		public override unsafe global::Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get {
				if (id_getCurrentStatus == IntPtr.Zero)
					id_getCurrentStatus = JNIEnv.GetMethodID (class_ref, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallObjectMethod (Handle, id_getCurrentStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPrinterControlLanguage;
		public override unsafe global::Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get {
				if (id_getPrinterControlLanguage == IntPtr.Zero)
					id_getPrinterControlLanguage = JNIEnv.GetMethodID (class_ref, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.CallObjectMethod (Handle, id_getPrinterControlLanguage), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
