/*
 * Wraps Java com/zebra/sdk/settings/Setting objects, the value type of the AllSettings maps and of
 * GetSetting. No Java fields or methods are bound here, so managed code can hold a Setting but not
 * read it.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Settings {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='Setting']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/Setting", DoNotGenerateAcw=true)]
	public partial class Setting : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/Setting", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Setting); }
		}

		protected Setting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
