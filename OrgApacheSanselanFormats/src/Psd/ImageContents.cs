/*
 * Wraps an existing Java ImageContents object for managed code; no members are bound beyond the
 * class lookup and the constructor that adopts a Java reference.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.psd']/class[@name='ImageContents']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/ImageContents", DoNotGenerateAcw=true)]
	public partial class ImageContents : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/ImageContents", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the runtime the Java class and the managed
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageContents); }
		}

		protected ImageContents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
