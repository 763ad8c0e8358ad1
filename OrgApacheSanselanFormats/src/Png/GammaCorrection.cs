/*
 * Wraps an existing Java GammaCorrection object for managed code; the binding holds only the class
 * lookup and the constructor that adopts a Java reference.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='GammaCorrection']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/GammaCorrection", DoNotGenerateAcw=true)]
	public partial class GammaCorrection : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/GammaCorrection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GammaCorrection); }
		}

		/// <summary>
		/// transfer tells the base class whether this wrapper takes over the given reference or
		/// must make its own.
		/// </summary>
		protected GammaCorrection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
