/*
 * Exposes one static Java call that takes a connection and a string and returns a list of
 * TcpPortStatus as a .NET IList. The string is copied into a Java string for the call, and its
 * local reference is deleted in a finally block, so it is freed both on success and when the call
 * throws.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PortStatus']"
[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PortStatus", DoNotGenerateAcw=true)]
	public partial class PortStatus : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PortStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PortStatus); }
		}

		protected PortStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_;
		[Register ("getPortStatus", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.TcpPortStatus> GetPortStatus (global::Zebra.Sdk.Comm.IConnection p0, string p1)
		{
			// The static method ID is looked up once and kept for all later calls.
			if (id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_ == IntPtr.Zero)
				id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPortStatus", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The list wrapper takes over the call's local reference, so that reference must
				// not be deleted here.
				global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.TcpPortStatus> __ret = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 alive until the Java call has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
