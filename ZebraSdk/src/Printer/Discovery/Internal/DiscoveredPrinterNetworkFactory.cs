/*
 * Forwards two static calls to a Java factory class over JNI. One turns a byte array into a
 * DiscoveredPrinterNetwork. The other passes a DiscoveredPrinter to Java's isLinkOsPrinter and
 * returns its boolean answer. Both resolve their method ID on first use, marshal the argument into
 * a JValue and call the static Java method through class_ref. Each then releases or keeps alive
 * its argument in a finally block.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterNetworkFactory']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory", DoNotGenerateAcw=true)]
	public class DiscoveredPrinterNetworkFactory : global::Java.Lang.Object {



		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterNetworkFactory); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance; callers otherwise use the static
		/// methods.
		/// </summary>
		protected DiscoveredPrinterNetworkFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getDiscoveredPrinterNetwork_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterNetworkFactory']/method[@name='getDiscoveredPrinterNetwork' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getDiscoveredPrinterNetwork", "([B)Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "")]
		public unsafe static global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork GetDiscoveredPrinterNetwork (byte[] p0)
		{
			if (id_getDiscoveredPrinterNetwork_arrayB == IntPtr.Zero)
				id_getDiscoveredPrinterNetwork_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getDiscoveredPrinterNetwork", "([B)Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;");
			// NewArray copies the managed bytes into a fresh Java byte[], so Java works on that
			// copy and not on p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDiscoveredPrinterNetwork_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the call the Java array is copied back into p0, so any change Java made to
				// the bytes shows up in the caller's array. The local reference is then freed.
				// With a null p0 there is nothing to copy back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the JNI call has returned.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_isLinkOsPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterNetworkFactory']/method[@name='isLinkOsPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
		[global::Android.Runtime.Register ("isLinkOsPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)Z", "")]
		public unsafe static bool IsLinkOsPrinter (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
		{
			if (id_isLinkOsPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ == IntPtr.Zero)
				id_isLinkOsPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ = JNIEnv.GetStaticMethodID (class_ref, "isLinkOsPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java handle of p0's peer, not a copy of the object.
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLinkOsPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args);
				return __ret;
			} finally {
				// Keeps the wrapper alive through the call, so its Java reference is not released
				// while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

	}
}
