/*
 * Represents a Java ColorCIELuv in managed code through its JNI handle. No operations are bound,
 * so the wrapper can only be received and handed back to Java.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Color {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorCIELuv']"
	[global::Android.Runtime.Register ("org/apache/sanselan/color/ColorCIELuv", DoNotGenerateAcw=true)]
	public partial class ColorCIELuv : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorCIELuv", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorCIELuv); }
		}

		/// <summary>
		/// There is no public constructor, so instances come only from wrapping references that
		/// already exist.
		/// </summary>
		protected ColorCIELuv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
