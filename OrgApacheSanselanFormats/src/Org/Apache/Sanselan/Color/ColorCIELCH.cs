/*
 * Wraps a Java ColorCIELCH object by its handle. It has no members beyond the class lookup and
 * type markers, so instances only arrive from Java and are passed along.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Color {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorCIELCH']"
	[global::Android.Runtime.Register ("org/apache/sanselan/color/ColorCIELCH", DoNotGenerateAcw=true)]
	public partial class ColorCIELCH : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorCIELCH", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorCIELCH); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, so managed code cannot create a
		/// new ColorCIELCH directly.
		/// </summary>
		protected ColorCIELCH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
