/*
 * Holds a Java ColorCIELab by reference. Only the class lookup, the type markers and the wrapping
 * constructor are defined, so the object is received from Java and passed on unchanged.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Color {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorCIELab']"
	[global::Android.Runtime.Register ("org/apache/sanselan/color/ColorCIELab", DoNotGenerateAcw=true)]
	public partial class ColorCIELab : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorCIELab", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets base-class members know which Java class to call through when a managed subclass is
		/// involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorCIELab); }
		}

		protected ColorCIELab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
