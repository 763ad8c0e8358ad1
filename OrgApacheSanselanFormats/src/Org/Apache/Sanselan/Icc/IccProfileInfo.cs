/*
 * Holds a Java IccProfileInfo through its JNI handle. No Java methods are bound, so the wrapper
 * serves only to carry the object between Java calls.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Icc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileInfo']"
	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccProfileInfo", DoNotGenerateAcw=true)]
	public partial class IccProfileInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/icc/IccProfileInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IccProfileInfo); }
		}

		/// <summary>
		/// The only way to get an instance is to wrap a reference that already exists; transfer
		/// states who owns it.
		/// </summary>
		protected IccProfileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
