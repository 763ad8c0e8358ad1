/*
 * Binds the Java class com/zebra/sdk/printer/discovery/UsbDiscoverer for C#: a public
 * parameterless constructor and three static methods reached through JNI. Each static method
 * caches its method ID on first call, passes its Java object arguments as handles, and keeps them
 * alive until Java returns. IsZebraUsbDevice is the only one that returns a result, a Java
 * boolean. The constructor creates the Java peer in two phases, allocating the object and then
 * running its constructor, so that subclasses get a Java instance of their own type.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UsbDiscoverer']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/UsbDiscoverer", DoNotGenerateAcw=true)]
	public partial class UsbDiscoverer : global::Java.Lang.Object {
		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is used only when the exact
		/// UsbDiscoverer type is being constructed, not for subclasses.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_;
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/UsbDiscoverer", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (UsbDiscoverer); }
		}
		protected UsbDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UsbDiscoverer']/constructor[@name='UsbDiscoverer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public UsbDiscoverer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists and is attached, so creating a
			// second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the subclass's own type, so Java
			// instantiates the matching Java type rather than the base class.
			if (GetType () != typeof (UsbDiscoverer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle has attached the new handle, so the
				// managed peer is already registered when the Java constructor executes.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up once under the JNI name <init> with signature ()V.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// StartCreateInstance instead of leaving it for the caller to free.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UsbDiscoverer']/method[@name='findPrinters' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler']]"
		[global::Android.Runtime.Register ("findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Content.Context p0, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			if (id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
				id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
			// The Context goes in slot 0 and the handler in slot 1. Neither needs conversion, so
			// there is no try/finally.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UsbDiscoverer']/method[@name='findPrinters' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbManager'] and parameter[2][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler']]"
		[global::Android.Runtime.Register ("findPrinters", "(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Hardware.Usb.UsbManager p0, global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			if (id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
				id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
			// This overload takes a UsbManager instead of a Context and has a separate cached ID,
			// because the two signatures differ in their first parameter type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UsbDiscoverer']/method[@name='isZebraUsbDevice' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
		[global::Android.Runtime.Register ("isZebraUsbDevice", "(Landroid/hardware/usb/UsbDevice;)Z", "")]
		public static unsafe bool IsZebraUsbDevice (global::Android.Hardware.Usb.UsbDevice p0)
		{
			if (id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
				id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetStaticMethodID (class_ref, "isZebraUsbDevice", "(Landroid/hardware/usb/UsbDevice;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The boolean the Java method returns is captured before KeepAlive and returned
			// afterwards, so p0 stays reachable for the whole Java call.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_, __args);
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
#pragma warning restore 1591
