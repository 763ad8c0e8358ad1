/*
 * Wraps Java com/zebra/sdk/printer/StorageInfo objects; apart from the class lookup, the threshold
 * pair and an adopting constructor, nothing of the Java class is bound.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/StorageInfo", DoNotGenerateAcw=true)]
	public partial class StorageInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/StorageInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used when a managed subclass makes nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StorageInfo); }
		}

		protected StorageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
