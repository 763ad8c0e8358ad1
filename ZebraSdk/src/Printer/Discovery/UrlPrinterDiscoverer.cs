/*
 * Forwards two static C# overloads to the Java class
 * com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer through JNI. Unlike the network methods,
 * the string comes first and the IDiscoveryHandler second. Each call caches its method ID on first
 * use, turns p0 into a Java string local reference, invokes the static Java method, then frees
 * that reference and keeps the managed objects alive until Java returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UrlPrinterDiscoverer']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer", DoNotGenerateAcw=true)]
	public partial class UrlPrinterDiscoverer : global::Java.Lang.Object {
		/// <summary>
		/// One cached method ID per findPrinters overload. Each is zero until its method's first
		/// call performs the lookup.
		/// </summary>
		static IntPtr id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Landroid_content_Context_;
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (UrlPrinterDiscoverer); }
		}
		protected UrlPrinterDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UrlPrinterDiscoverer']/method[@name='findPrinters' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler']]"
		[global::Android.Runtime.Register ("findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (string p0, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			// Looks up the (String, DiscoveryHandler) overload once, then reuses the stored ID.
			if (id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
				id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
			// The string is in slot 0 here, so its local reference is named native_p0 and freed in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The handler is passed directly as a Java object reference with no conversion.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Only p1 needs keeping alive, because p0 exists on the Java side as the
				// separately freed string reference.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UrlPrinterDiscoverer']/method[@name='findPrinters' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Landroid/content/Context;)V", "")]
		public static unsafe void FindPrinters (string p0, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1, global::Android.Content.Context p2)
		{
			if (id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Landroid_content_Context_ == IntPtr.Zero)
				id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Landroid/content/Context;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The Android Context p2 goes through as its existing Java handle, which is why it
				// needs a KeepAlive rather than a DeleteLocalRef.
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
#pragma warning restore 1591
