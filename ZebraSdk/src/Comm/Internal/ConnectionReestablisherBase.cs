/*
 * Wraps an abstract Java class whose one bound method, reestablishConnection, is called over JNI
 * with a printer reconnection handler. The Java class reference and the method ID are each
 * resolved on first use and cached in static fields. The constructor only adopts an existing Java
 * object handle.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='ConnectionReestablisherBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", DoNotGenerateAcw=true)]
	public abstract partial class ConnectionReestablisherBase : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class reference in java_class_handle, so later reads reuse
		/// it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionReestablisherBase); }
		}

		protected ConnectionReestablisherBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		[Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
		public virtual unsafe void ReestablishConnection (global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
		    if (id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == IntPtr.Zero)
		        id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNIEnv.GetMethodID (class_ref, "reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V");
		    // The single argument lives in a stack buffer that is valid only for this call.
		    // KeepAlive below holds p0's wrapper, and therefore its handle, until Java returns.
		    JValue* __args = stackalloc JValue [1];
		    __args [0] = new JValue ((IJavaObject) p0);
		    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_, __args);
		    global::System.GC.KeepAlive (p0);
		}
	}
}
