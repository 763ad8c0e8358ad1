/*
 * Wraps values of the Java enum com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType. No
 * constants are bound, so managed code can only hold and pass values it receives as Java
 * references.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Util.FileConversion.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType", DoNotGenerateAcw=true)]
	public sealed partial class PrinterWrappingType : global::Java.Lang.Enum {
		/// <summary>
		/// The new modifier separates these from like-named members of the enum base type; the
		/// handle cached here is this enum's own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterWrappingType); }
		}

		protected PrinterWrappingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
