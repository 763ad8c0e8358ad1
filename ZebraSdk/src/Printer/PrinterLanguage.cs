/*
 * Wraps values of the Java enum com/zebra/sdk/printer/PrinterLanguage; no constants or methods are
 * bound, so managed code can only hold and pass these values around.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterLanguage']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterLanguage", DoNotGenerateAcw=true)]
	public sealed partial class PrinterLanguage : global::Java.Lang.Enum {
		/// <summary>
		/// The new modifier keeps these apart from like-named members of the enum base type; the
		/// handle cached here belongs to this enum alone.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterLanguage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterLanguage); }
		}

		protected PrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
