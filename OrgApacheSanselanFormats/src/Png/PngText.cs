/*
 * Wraps an existing Java PngText object so managed code can hold it and pass it on; the binding
 * declares no members of its own.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngText']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/PngText", DoNotGenerateAcw=true)]
	public partial class PngText : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// java_class_handle is passed by ref, so FindClass looks the class up once and reuses the
		/// stored handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngText", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PngText); }
		}

		protected PngText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
