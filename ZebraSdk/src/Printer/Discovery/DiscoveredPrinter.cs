/*
 * Wraps the abstract Java DiscoveredPrinter class as an abstract managed peer, with a concrete
 * invoker subclass the runtime can instantiate for Java objects whose exact class has no binding
 * of its own.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='DiscoveredPrinter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	public abstract partial class DiscoveredPrinter : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinter); }
		}

		protected DiscoveredPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	internal partial class DiscoveredPrinterInvoker : DiscoveredPrinter {

		public DiscoveredPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker as the managed type, while the inherited ThresholdClass keeps the
		/// Java class at DiscoveredPrinter.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterInvoker); }
		}
	}
}
