/*
 * Wraps a Java ConnectionReestablisherBase object, given by its JNI handle, so managed code can
 * call its reestablishConnection method. The JNI method ID is looked up on the first call and
 * cached in a static field for later calls.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='ConnectionReestablisherBase']"
    [global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", DoNotGenerateAcw=true)]
    internal class ConnectionReestablisherBaseInvoker : global::Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase {
        /// <summary>
        /// Stays zero until the first ReestablishConnection call fills it.
        /// </summary>
        static IntPtr id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0649
        /// <summary>
        /// Adopts an existing Java reference; transfer says who owns and releases it.
        /// </summary>
        public ConnectionReestablisherBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {} 

        /// <summary>
        /// Tells the binding base class that this invoker is the type being dispatched.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (ConnectionReestablisherBaseInvoker); }
        }
#pragma warning restore 0649

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='ConnectionReestablisherBase']/method[@name='reestablishConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterReconnectionHandler']]"
        [Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
        public override unsafe void ReestablishConnection (global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
        {
            if (id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == IntPtr.Zero)
                id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNIEnv.GetMethodID (class_ref, "reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V");
            // One slot, matching the single parameter in the JNI signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue ((IJavaObject) p0);
            // A virtual JNI call, so any Java subclass override of reestablishConnection runs.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_, __args);
            // Only p0's handle went into the argument array, so p0 must stay reachable until the
            // Java call returns.
            global::System.GC.KeepAlive (p0);
        }

    }
}
