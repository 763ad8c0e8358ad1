/*
 * Gives managed code a handle-based wrapper for a Java ColorCMYK. No Java methods are bound here,
 * so the object can only be stored or passed on.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Color {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorCMYK']"
	[global::Android.Runtime.Register ("org/apache/sanselan/color/ColorCMYK", DoNotGenerateAcw=true)]
	public partial class ColorCMYK : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorCMYK", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorCMYK); }
		}

		/// <summary>
		/// Attaches to an existing Java reference, with transfer deciding who owns it afterward.
		/// </summary>
		protected ColorCMYK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
