/*
 * Wraps Java com/zebra/sdk/util/internal/PrinterFileMetadata objects, the type that
 * StreamDecoratorBase's PrinterFileMetadata property returns. No Java members are bound, so the
 * value can be passed along but not inspected here.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileMetadata']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/PrinterFileMetadata", DoNotGenerateAcw=true)]
	public partial class PrinterFileMetadata : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/PrinterFileMetadata", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterFileMetadata); }
		}

		/// <summary>
		/// transfer decides whether the wrapper takes over the Java reference it is given.
		/// </summary>
		protected PrinterFileMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
