/*
 * Wraps instances of the Java class PrinterFilePropertiesList. No members are bound here beyond
 * the constructor used to wrap an existing Java handle.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterFilePropertiesList']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterFilePropertiesList", DoNotGenerateAcw=true)]
	public partial class PrinterFilePropertiesList : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class on first access
				// and return the stored value afterwards.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterFilePropertiesList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterFilePropertiesList); }
		}

		protected PrinterFilePropertiesList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
