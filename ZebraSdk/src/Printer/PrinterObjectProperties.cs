/*
 * Wraps Java com/zebra/sdk/printer/PrinterObjectProperties objects. Only the cached class lookup,
 * the threshold pair used for call dispatch and a constructor that adopts a reference are present,
 * so no properties of the Java object can be reached from here.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterObjectProperties']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterObjectProperties", DoNotGenerateAcw=true)]
	public partial class PrinterObjectProperties : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterObjectProperties", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterObjectProperties); }
		}

		protected PrinterObjectProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
