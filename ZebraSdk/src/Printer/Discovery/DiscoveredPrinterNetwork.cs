/*
 * Binds the Java DiscoveredPrinterNetwork class as a managed subclass of DiscoveredPrinter with no
 * added members.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='DiscoveredPrinterNetwork']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork", DoNotGenerateAcw=true)]
	public partial class DiscoveredPrinterNetwork : global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter {
		/// <summary>
		/// The new modifier hides the base class's static handle and lookup, so this type caches
		/// its own Java class; sharing the base field would make it report DiscoveredPrinter
		/// instead.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterNetwork); }
		}

		protected DiscoveredPrinterNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
